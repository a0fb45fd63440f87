/*
 * Attaches one complementary credit or debit to a NotaFiscalSaida. It links the row to a
 * TipoCDComplementar and stores a direction string and an amount through the base accessors keyed
 * by the _Name constants. CreditosDebitosComplementaresNFS picks these rows for each note through
 * the NotaFiscalSaida key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Crédito (C) ou débito (D) complementar de uma nota fiscal de saída (tabela creditosdebitoscomplementaresnfs): soma ou abate do total da nota.</summary>
	public class CreditoDebitoComplementarNFS : BrabevexPersistentObject
	{
		public const string NotaFiscalSaida_Name = "NotaFiscalSaida";
		public const string CreditoDebitoComplementar_Name = "CreditoDebitoComplementar";
		public const string TipoCreditoDebito_Name = "TipoCreditoDebito";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CreditosDebitosComplementaresNFS");

		public CreditoDebitoComplementarNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NotaFiscalSaida { get { return GetObject<NotaFiscalSaida>(NotaFiscalSaida_Name); } set { SetObject(NotaFiscalSaida_Name, value); } }
		/// <summary>
		/// CreditoDebitoComplementar and TipoCreditoDebito are stored independently. Nothing here
		/// copies the direction from the linked type or checks that the two agree.
		/// </summary>
		public TipoCDComplementar CreditoDebitoComplementar { get { return GetObject<TipoCDComplementar>(CreditoDebitoComplementar_Name); } set { SetObject(CreditoDebitoComplementar_Name, value); } }
		public string TipoCreditoDebito { get { return GetString(TipoCreditoDebito_Name); } set { SetSProperty(TipoCreditoDebito_Name, value); } }
		/// <summary>
		/// Stored as given, whether positive or negative; TipoCreditoDebito does not affect its
		/// sign here.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
