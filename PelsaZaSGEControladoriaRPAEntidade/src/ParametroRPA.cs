/*
 * Persistent per-company RPA configuration. Most properties are typed object references: tax
 * tables, provider types, a payable document type, a payment condition and four withheld-tax
 * entries. FiltroEmpresa and CaminhoRPA are stored as text. Each property reads or writes one
 * field through base-class accessors keyed by the constants below. ParamentrosRPA selects these
 * rows by company.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Configuração do RPA de uma empresa: impostos calculados, tipos de prestador do frete, documento a pagar gerado e impostos retidos da DIRF (tabela paramentrosrpa).</summary>
	public class ParametroRPA : BrabevexPersistentObject
	{
		/// <summary>
		/// Every constant is the key its property passes to the accessors; changing a string
		/// changes the stored field that the property maps to.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string INSS_Name = "INSS";
		public const string INSSRetido_Name = "INSSRetido";
		public const string IRRF_Name = "IRRF";
		public const string SESTSENAT_Name = "SESTSENAT";
		public const string ISS_Name = "ISS";
		public const string TipoPrestadorServico_Name = "TipoPrestadorServico";
		public const string TipoPrestadorServicoMunicipio_Name = "TipoPrestadorServicoMunicipio";
		public const string TipoDocumentoContaPagar_Name = "TipoDocumentoContaPagar";
		public const string CondicaoPagamento_Name = "CondicaoPagamento";
		public const string CaminhoRPA_Name = "CaminhoRPA";
		public const string IRRFCP_Name = "IRRFCP";
		public const string PISCP_Name = "PISCP";
		public const string COFINSCP_Name = "COFINSCP";
		public const string CSLLCP_Name = "CSLLCP";

		/// <summary>
		/// Shared by all instances and returned by MetaDef and Def; as in the other RPA entities,
		/// the Reference ties FiltroEmpresa to Empresa.Codigo.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParamentrosRPA").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public ParametroRPA(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// INSS and INSSRetido are separate TabelaImposto references, so the calculated INSS and
		/// the retained INSS can point to different tables.
		/// </summary>
		public TabelaImposto INSS { get { return GetObject<TabelaImposto>(INSS_Name); } set { SetObject(INSS_Name, value); } }
		public TabelaImposto INSSRetido { get { return GetObject<TabelaImposto>(INSSRetido_Name); } set { SetObject(INSSRetido_Name, value); } }
		public TabelaImposto IRRF { get { return GetObject<TabelaImposto>(IRRF_Name); } set { SetObject(IRRF_Name, value); } }
		public TabelaImposto SESTSENAT { get { return GetObject<TabelaImposto>(SESTSENAT_Name); } set { SetObject(SESTSENAT_Name, value); } }
		public TabelaImposto ISS { get { return GetObject<TabelaImposto>(ISS_Name); } set { SetObject(ISS_Name, value); } }
		/// <summary>
		/// Two provider types are held, TipoPrestadorServico and TipoPrestadorServicoMunicipio, and
		/// both refer to the same TipoPrestadorServico entity type.
		/// </summary>
		public TipoPrestadorServico TipoPrestadorServico { get { return GetObject<TipoPrestadorServico>(TipoPrestadorServico_Name); } set { SetObject(TipoPrestadorServico_Name, value); } }
		public TipoPrestadorServico TipoPrestadorServicoMunicipio { get { return GetObject<TipoPrestadorServico>(TipoPrestadorServicoMunicipio_Name); } set { SetObject(TipoPrestadorServicoMunicipio_Name, value); } }
		public TipoDocumento TipoDocumentoContaPagar { get { return GetObject<TipoDocumento>(TipoDocumentoContaPagar_Name); } set { SetObject(TipoDocumentoContaPagar_Name, value); } }
		public CondicaoPagamento CondicaoPagamento { get { return GetObject<CondicaoPagamento>(CondicaoPagamento_Name); } set { SetObject(CondicaoPagamento_Name, value); } }
		public string CaminhoRPA { get { return GetString(CaminhoRPA_Name); } set { SetSProperty(CaminhoRPA_Name, value); } }
		/// <summary>
		/// The four CP properties hold ImpostoNaFonte objects rather than TabelaImposto, an entity
		/// distinct from the tax tables above.
		/// </summary>
		public ImpostoNaFonte IRRFCP { get { return GetObject<ImpostoNaFonte>(IRRFCP_Name); } set { SetObject(IRRFCP_Name, value); } }
		public ImpostoNaFonte PISCP { get { return GetObject<ImpostoNaFonte>(PISCP_Name); } set { SetObject(PISCP_Name, value); } }
		public ImpostoNaFonte COFINSCP { get { return GetObject<ImpostoNaFonte>(COFINSCP_Name); } set { SetObject(COFINSCP_Name, value); } }
		public ImpostoNaFonte CSLLCP { get { return GetObject<ImpostoNaFonte>(CSLLCP_Name); } set { SetObject(CSLLCP_Name, value); } }
	}
}
