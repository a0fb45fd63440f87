/*
 * Persistent entity for one withheld tax line on a NotaFiscalSaida, bound to the static
 * "ImpostosNFS" definition. It links to the note and to the ImpostoNaFonte type. Alongside the
 * value and the percentage, it stores both a base percentage and a base amount, all as decimals
 * accessed through the base class by name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Imposto retido numa nota fiscal de saída (tabela impostosnfs).</summary>
	public class ImpostoNFS : BrabevexPersistentObject
	{
		public const string NFSOrigem_Name = "NFSOrigem";
		public const string ImpostoNota_Name = "ImpostoNota";
		public const string Valor_Name = "Valor";
		public const string Percentual_Name = "Percentual";
		/// <summary>
		/// This field is not on ImpostoNFE; the outgoing-note line keeps a base percentage as well
		/// as the base amount.
		/// </summary>
		public const string PercentualBaseCalculo_Name = "PercentualBaseCalculo";
		public const string ValorBaseCalculo_Name = "ValorBaseCalculo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosNFS");

		public ImpostoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NFSOrigem { get { return GetObject<NotaFiscalSaida>(NFSOrigem_Name); } set { SetObject(NFSOrigem_Name, value); } }
		public ImpostoNaFonte ImpostoNota { get { return GetObject<ImpostoNaFonte>(ImpostoNota_Name); } set { SetObject(ImpostoNota_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		/// <summary>
		/// It is stored as it is given, and nothing in this class links it to ValorBaseCalculo.
		/// </summary>
		public decimal PercentualBaseCalculo { get { return GetDecimal(PercentualBaseCalculo_Name); } set { SetSProperty(PercentualBaseCalculo_Name, value); } }
		/// <summary>
		/// The base amount is kept in its own field, separate from the base percentage.
		/// </summary>
		public decimal ValorBaseCalculo { get { return GetDecimal(ValorBaseCalculo_Name); } set { SetSProperty(ValorBaseCalculo_Name, value); } }
	}
}
