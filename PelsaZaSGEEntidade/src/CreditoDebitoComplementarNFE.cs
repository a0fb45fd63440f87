/*
 * Attaches one complementary credit or debit amount to a NotaFiscalEntrada. The direction is held
 * as a string and the amount as a decimal, both through the base accessors keyed by the _Name
 * constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Crédito (C) ou débito (D) complementar de uma nota fiscal de entrada (tabela creditosdebitoscomplementaresnfe).</summary>
	public class CreditoDebitoComplementarNFE : BrabevexPersistentObject
	{
		public const string NFEOrigem_Name = "NFEOrigem";
		public const string TipoCreditoDebito_Name = "TipoCreditoDebito";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CreditosDebitosComplementaresNFE");

		public CreditoDebitoComplementarNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalEntrada NFEOrigem { get { return GetObject<NotaFiscalEntrada>(NFEOrigem_Name); } set { SetObject(NFEOrigem_Name, value); } }
		/// <summary>
		/// Free string. The setter does not restrict it to particular letters, so callers must
		/// write only the codes that readers of this field expect.
		/// </summary>
		public string TipoCreditoDebito { get { return GetString(TipoCreditoDebito_Name); } set { SetSProperty(TipoCreditoDebito_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
