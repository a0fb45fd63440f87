/*
 * Maps a record of the UnidadesEmpreendimento definition to typed properties. Four of them,
 * Empreendimento, Quadra, Regiao and Situacao, are references to other entities read with
 * GetObject and written with SetObject; the rest are strings, a date and decimals written with
 * SetSProperty. The UnidadesEmpreendimento collection filters and selects on keys declared here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Unidade de um empreendimento (tabela unidadesempreendimento).</summary>
	public class UnidadeEmpreendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are shared with UnidadesEmpreendimento, whose helpers pass them to
		/// FilterBy and Select, so renaming one changes both sides.
		/// </summary>
		public const string Empreendimento_Name = "Empreendimento";
		public const string Identificacao_Name = "Identificacao";
		public const string DataRealizadaEntrega_Name = "DataRealizadaEntrega";
		public const string Quadra_Name = "Quadra";
		public const string Codigo_Name = "Codigo";
		public const string AreaUtil_Name = "AreaUtil";
		public const string Regiao_Name = "Regiao";
		public const string Situacao_Name = "Situacao";
		public const string ValorTabela_Name = "ValorTabela";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("UnidadesEmpreendimento");

		public UnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The unit points to its Empreendimento object; in UnidadeImobiliariaVendida, by contrast,
		/// Empreendimento is a plain string.
		/// </summary>
		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		public string Identificacao { get { return GetString(Identificacao_Name); } set { SetSProperty(Identificacao_Name, value); } }
		public DateTime DataRealizadaEntrega { get { return GetDate(DataRealizadaEntrega_Name); } set { SetSProperty(DataRealizadaEntrega_Name, value); } }
		/// <summary>
		/// Quadra is typed as a GrupoUnidadesEmpreendimento reference, not as a string.
		/// </summary>
		public GrupoUnidadesEmpreendimento Quadra { get { return GetObject<GrupoUnidadesEmpreendimento>(Quadra_Name); } set { SetObject(Quadra_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public decimal AreaUtil { get { return GetDecimal(AreaUtil_Name); } set { SetSProperty(AreaUtil_Name, value); } }
		public Regiao Regiao { get { return GetObject<Regiao>(Regiao_Name); } set { SetObject(Regiao_Name, value); } }
		public SituacaoUnidadeEmpreendimento Situacao { get { return GetObject<SituacaoUnidadeEmpreendimento>(Situacao_Name); } set { SetObject(Situacao_Name, value); } }
		/// <summary>
		/// ValorTabela and AreaUtil are stored decimals; nothing in this class derives one from the
		/// other.
		/// </summary>
		public decimal ValorTabela { get { return GetDecimal(ValorTabela_Name); } set { SetSProperty(ValorTabela_Name, value); } }
	}
}
