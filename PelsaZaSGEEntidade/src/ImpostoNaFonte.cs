/*
 * Persistent entity for a tax withheld at source, bound to the static "ImpostosNaFonte"
 * definition. It holds a code, an identification text, a default percentage and a link to a
 * CodigoRecolhimentoIR. The note, document and creditor tax lines link to records of this type.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Imposto retido na fonte (tabela impostosnafonte).</summary>
	public class ImpostoNaFonte : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string PercentualPadrao_Name = "PercentualPadrao";
		public const string CodigoRecolhimento_Name = "CodigoRecolhimento";
		public const string Identificacao_Name = "Identificacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosNaFonte");

		public ImpostoNaFonte(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// The default rate as a decimal. Other entities in this set keep their own percentages
		/// alongside a link to this record.
		/// </summary>
		public decimal PercentualPadrao { get { return GetDecimal(PercentualPadrao_Name); } set { SetSProperty(PercentualPadrao_Name, value); } }
		/// <summary>
		/// The collection code here is a link to CodigoRecolhimentoIR, not text. ImpostoRecebido
		/// stores its own link of the same type.
		/// </summary>
		public CodigoRecolhimentoIR CodigoRecolhimento { get { return GetObject<CodigoRecolhimentoIR>(CodigoRecolhimento_Name); } set { SetObject(CodigoRecolhimento_Name, value); } }
		public string Identificacao { get { return GetString(Identificacao_Name); } set { SetSProperty(Identificacao_Name, value); } }
	}
}
