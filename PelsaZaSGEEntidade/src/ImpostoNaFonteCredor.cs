/*
 * Persistent entity tying a Credor to an ImpostoNaFonte, bound to the static
 * "ImpostosNaFonteCredor" definition. It holds a percentage for that creditor. The three
 * properties read and write through the base class by their _Name keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Imposto retido na fonte de um credor; PercentualPadrao 0 = o do imposto (tabela impostosnafontecredor).</summary>
	public class ImpostoNaFonteCredor : BrabevexPersistentObject
	{
		public const string CredorImposto_Name = "CredorImposto";
		public const string ImpostoCredor_Name = "ImpostoCredor";
		/// <summary>
		/// This is the same key text as ImpostoNaFonte.PercentualPadrao_Name but on a different
		/// definition, so the two are stored apart.
		/// </summary>
		public const string PercentualPadrao_Name = "PercentualPadrao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosNaFonteCredor");

		public ImpostoNaFonteCredor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Credor CredorImposto { get { return GetObject<Credor>(CredorImposto_Name); } set { SetObject(CredorImposto_Name, value); } }
		public ImpostoNaFonte ImpostoCredor { get { return GetObject<ImpostoNaFonte>(ImpostoCredor_Name); } set { SetObject(ImpostoCredor_Name, value); } }
		/// <summary>
		/// The class returns the stored decimal unchanged. It does not substitute the tax's
		/// percentage when this value is zero.
		/// </summary>
		public decimal PercentualPadrao { get { return GetDecimal(PercentualPadrao_Name); } set { SetSProperty(PercentualPadrao_Name, value); } }
	}
}
