/*
 * Persistent entity for one withheld tax line on a NotaFiscalEntrada, bound to the static
 * "ImpostosNFE" definition. It links to the note and to the ImpostoNaFonte type, and it stores the
 * value, the percentage and the base amount as decimals. All of these are read and written through
 * the base class by their _Name keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Imposto retido numa nota fiscal de entrada (tabela impostosnfe).</summary>
	public class ImpostoNFE : BrabevexPersistentObject
	{
		public const string NFEOrigem_Name = "NFEOrigem";
		public const string ImpostoNota_Name = "ImpostoNota";
		public const string Valor_Name = "Valor";
		public const string Percentual_Name = "Percentual";
		public const string ValorBaseCalculo_Name = "ValorBaseCalculo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosNFE");

		public ImpostoNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Links back to the incoming note that owns this line, and ImpostosNFE filters on this
		/// link.
		/// </summary>
		public NotaFiscalEntrada NFEOrigem { get { return GetObject<NotaFiscalEntrada>(NFEOrigem_Name); } set { SetObject(NFEOrigem_Name, value); } }
		/// <summary>
		/// Points to the tax definition, where the default percentage and collection code are kept.
		/// </summary>
		public ImpostoNaFonte ImpostoNota { get { return GetObject<ImpostoNaFonte>(ImpostoNota_Name); } set { SetObject(ImpostoNota_Name, value); } }
		/// <summary>
		/// The value, percentage and base are each stored on their own, and no code here computes
		/// one from the others.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		public decimal ValorBaseCalculo { get { return GetDecimal(ValorBaseCalculo_Name); } set { SetSProperty(ValorBaseCalculo_Name, value); } }
	}
}
