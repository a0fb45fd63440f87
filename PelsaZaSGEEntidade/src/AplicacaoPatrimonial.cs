/*
 * Persists an equipment application with a wide set of fields. These are identification strings;
 * links to the company, maker, result center, type, category, nature, model, maintenance priority,
 * asset record and current movement; and the acquisition and deployment dates. Every property maps
 * to a public name constant, reading through GetString, GetDate or GetObject and writing through
 * SetSProperty or SetObject. Because AplicacaoPai has this class's own type, records can link into
 * a hierarchy of applications.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Aplicação patrimonial (modelo) de um equipamento (tabela aplicacoespatrimoniais).</summary>
	public class AplicacaoPatrimonial : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string FabricanteAplicacao_Name = "FabricanteAplicacao";
		public const string CentroResultado_Name = "CentroResultado";
		public const string Codigo_Name = "Codigo";
		public const string EmpresaAplicacao_Name = "EmpresaAplicacao";
		public const string AplicacaoPai_Name = "AplicacaoPai";
		public const string NumeroSerie_Name = "NumeroSerie";
		public const string TipoAplicacao_Name = "TipoAplicacao";
		public const string PrioridadeManutencao_Name = "PrioridadeManutencao";
		public const string Categoria_Name = "Categoria";
		public const string NaturezaAplicacaoPatrimonial_Name = "NaturezaAplicacaoPatrimonial";
		public const string ModeloAplicacao_Name = "ModeloAplicacao";
		public const string Placa_Name = "Placa";
		public const string AnoModelo_Name = "AnoModelo";
		public const string Garantia_Name = "Garantia";
		public const string DataAquisicao_Name = "DataAquisicao";
		public const string DataImplantacao_Name = "DataImplantacao";
		public const string TempoVidaUtil_Name = "TempoVidaUtil";
		public const string TempoOperacionalDia_Name = "TempoOperacionalDia";
		/// <summary>
		/// Obervarcao is the stored field name as written; changing the constant changes the name
		/// used for both reading and writing.
		/// </summary>
		public const string Obervarcao_Name = "Obervarcao";
		public const string NumeroPatrimonio_Name = "NumeroPatrimonio";
		/// <summary>The asset's current location: its latest movement (FrmMovimento).</summary>
		public const string Localizacao_Name = "Localizacao";

		/// <summary>
		/// Key is given EmpresaAplicacao first and then Codigo; unlike AgenteRecebedor, no
		/// Reference is chained for the company link.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AplicacoesPatrimoniais").Key(EmpresaAplicacao_Name, Codigo_Name);

		public AplicacaoPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// FabricanteAplicacao and CentroResultado link to separate entities;
		/// AplicacoesPatrimoniais exposes a Select helper on CentroResultado.
		/// </summary>
		public Fabricante FabricanteAplicacao { get { return GetObject<Fabricante>(FabricanteAplicacao_Name); } set { SetObject(FabricanteAplicacao_Name, value); } }
		public CentroResultado CentroResultado { get { return GetObject<CentroResultado>(CentroResultado_Name); } set { SetObject(CentroResultado_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Empresa EmpresaAplicacao { get { return GetObject<Empresa>(EmpresaAplicacao_Name); } set { SetObject(EmpresaAplicacao_Name, value); } }
		/// <summary>
		/// The setter stores the given AplicacaoPatrimonial instance through SetObject without any
		/// check on it.
		/// </summary>
		public AplicacaoPatrimonial AplicacaoPai { get { return GetObject<AplicacaoPatrimonial>(AplicacaoPai_Name); } set { SetObject(AplicacaoPai_Name, value); } }
		public string NumeroSerie { get { return GetString(NumeroSerie_Name); } set { SetSProperty(NumeroSerie_Name, value); } }
		public TipoAplicacao TipoAplicacao { get { return GetObject<TipoAplicacao>(TipoAplicacao_Name); } set { SetObject(TipoAplicacao_Name, value); } }
		/// <summary>Prioridade que as ordens de serviço da aplicação recebem.</summary>
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PrioridadeManutencao PrioridadeManutencao { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PrioridadeManutencao>(PrioridadeManutencao_Name); } set { SetObject(PrioridadeManutencao_Name, value); } }
		/// <summary>
		/// Categoria, NaturezaAplicacaoPatrimonial and ModeloAplicacao are further links, each
		/// resolved through GetObject with its own entity type.
		/// </summary>
		public CategoriaCtrlManutencao Categoria { get { return GetObject<CategoriaCtrlManutencao>(Categoria_Name); } set { SetObject(Categoria_Name, value); } }
		public NaturezaAplicacao NaturezaAplicacaoPatrimonial { get { return GetObject<NaturezaAplicacao>(NaturezaAplicacaoPatrimonial_Name); } set { SetObject(NaturezaAplicacaoPatrimonial_Name, value); } }
		public Modelo ModeloAplicacao { get { return GetObject<Modelo>(ModeloAplicacao_Name); } set { SetObject(ModeloAplicacao_Name, value); } }
		/// <summary>
		/// Placa, AnoModelo and Garantia are kept as strings, so no numeric or date validation
		/// happens when they are set here.
		/// </summary>
		public string Placa { get { return GetString(Placa_Name); } set { SetSProperty(Placa_Name, value); } }
		public string AnoModelo { get { return GetString(AnoModelo_Name); } set { SetSProperty(AnoModelo_Name, value); } }
		public string Garantia { get { return GetString(Garantia_Name); } set { SetSProperty(Garantia_Name, value); } }
		/// <summary>
		/// DataAquisicao and DataImplantacao are separate dates read through GetDate, and their
		/// order is not checked.
		/// </summary>
		public DateTime DataAquisicao { get { return GetDate(DataAquisicao_Name); } set { SetSProperty(DataAquisicao_Name, value); } }
		public DateTime DataImplantacao { get { return GetDate(DataImplantacao_Name); } set { SetSProperty(DataImplantacao_Name, value); } }
		/// <summary>
		/// TempoVidaUtil and TempoOperacionalDia are also strings, so any arithmetic on them needs
		/// parsing by the caller.
		/// </summary>
		public string TempoVidaUtil { get { return GetString(TempoVidaUtil_Name); } set { SetSProperty(TempoVidaUtil_Name, value); } }
		public string TempoOperacionalDia { get { return GetString(TempoOperacionalDia_Name); } set { SetSProperty(TempoOperacionalDia_Name, value); } }
		public string Obervarcao { get { return GetString(Obervarcao_Name); } set { SetSProperty(Obervarcao_Name, value); } }
		/// <summary>
		/// NumeroPatrimonio is, despite its name, a link to a BemPatrimonial entity, not a number.
		/// </summary>
		public PelsaZa.SGE.Controladoria.Patrimonio.Entidade.BemPatrimonial NumeroPatrimonio { get { return GetObject<PelsaZa.SGE.Controladoria.Patrimonio.Entidade.BemPatrimonial>(NumeroPatrimonio_Name); } set { SetObject(NumeroPatrimonio_Name, value); } }
		/// <summary>
		/// Localizacao is read and written like any other link; nothing in this class updates it
		/// when movements are recorded.
		/// </summary>
		public Movimento Localizacao { get { return GetObject<Movimento>(Localizacao_Name); } set { SetObject(Localizacao_Name, value); } }
	}
}
