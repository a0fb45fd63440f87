/*
 * Holds one record of the TiposUnidadeEmpreendimento definition: a string code and description
 * plus six decimal commission percentages. Every property reads and writes through the base object
 * by its matching _Name constant, so each constant is the key under which that value is stored and
 * read back.
 */
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de unidade de empreendimento, com os percentuais de comissão (frações) da venda (tabela tiposunidadeempreendimento).</summary>
	public class TipoUnidadeEmpreendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the exact key passed to both the getter and the setter; changing its
		/// text changes the key on both sides at once.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string PercentualComissaoCoordenador_Name = "PercentualComissaoCoordenador";
		public const string PercentualComissaoCorretor_Name = "PercentualComissaoCorretor";
		public const string PercentualComissaoCorretora_Name = "PercentualComissaoCorretora";
		public const string PercentualComissaoEmpreendmnto_Name = "PercentualComissaoEmpreendmnto";
		public const string PercentualComissaoOutro1_Name = "PercentualComissaoOutro1";
		public const string PercentualComissaoOutro2_Name = "PercentualComissaoOutro2";

		/// <summary>
		/// Built once for the type and shared by all instances; Def and MetaDef both return this
		/// same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposUnidadeEmpreendimento");

		public TipoUnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Gives callers the type's definition without an instance, and matches what the Def
		/// property returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The six percentage properties are plain decimals read with GetDecimal; this class
		/// applies no range or sum check to them.
		/// </summary>
		public decimal PercentualComissaoCoordenador { get { return GetDecimal(PercentualComissaoCoordenador_Name); } set { SetSProperty(PercentualComissaoCoordenador_Name, value); } }
		public decimal PercentualComissaoCorretor { get { return GetDecimal(PercentualComissaoCorretor_Name); } set { SetSProperty(PercentualComissaoCorretor_Name, value); } }
		public decimal PercentualComissaoCorretora { get { return GetDecimal(PercentualComissaoCorretora_Name); } set { SetSProperty(PercentualComissaoCorretora_Name, value); } }
		public decimal PercentualComissaoEmpreendmnto { get { return GetDecimal(PercentualComissaoEmpreendmnto_Name); } set { SetSProperty(PercentualComissaoEmpreendmnto_Name, value); } }
		public decimal PercentualComissaoOutro1 { get { return GetDecimal(PercentualComissaoOutro1_Name); } set { SetSProperty(PercentualComissaoOutro1_Name, value); } }
		public decimal PercentualComissaoOutro2 { get { return GetDecimal(PercentualComissaoOutro2_Name); } set { SetSProperty(PercentualComissaoOutro2_Name, value); } }
	}
}
