/*
 * Maps a material record with several dozen fields. They cover identification, the units for
 * purchase, stock, consumption, scrap and sale, tax data, planning and replenishment settings,
 * per-module display flags, and a block of dangerous-goods and emergency texts. The class only
 * stores values: every getter calls a typed reader of the base class with the field's name
 * constant, and every setter calls SetSProperty or, for linked entities, SetObject. No conversion,
 * tax or lot calculation happens here, so callers apply FatorConversao, LoteMinimo or the tax
 * figures themselves.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Material; FatorConversao da unidade de compra para a de estoque (tabela materiais).</summary>
	public class Material : BrabevexPersistentObject
	{
		/// <summary>
		/// These strings are the field names that every property below and the Materiais filter,
		/// sort and select helpers pass to the base class; changing one changes the field name for
		/// all of them.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string FatorConversao_Name = "FatorConversao";
		public const string UnidadeCompra_Name = "UnidadeCompra";
		public const string UnidadeEstoque_Name = "UnidadeEstoque";
		public const string Descricao_Name = "Descricao";
		public const string Grupo_Name = "Grupo";
		public const string FabricanteMaterial_Name = "FabricanteMaterial";
		public const string ForaUso_Name = "ForaUso";
		public const string Descontinuado_Name = "Descontinuado";
		public const string Abreviatura_Name = "Abreviatura";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string TipoItem_Name = "TipoItem";
		public const string ClassificacaoFiscalMaterial_Name = "ClassificacaoFiscalMaterial";
		public const string CodigoAnpProduto_Name = "CodigoAnpProduto";
		public const string PercentualAproximadoTributos_Name = "PercentualAproximadoTributos";
		public const string ValorAproximadoTributos_Name = "ValorAproximadoTributos";
		public const string CodigoBarra_Name = "CodigoBarra";
		public const string Modelo_Name = "Modelo";
		public const string Tipo_Name = "Tipo";
		public const string MoedaPrecoMedio_Name = "MoedaPrecoMedio";
		public const string TempoProcessamento_Name = "TempoProcessamento";
		public const string TipoFabricacaoMaterial_Name = "TipoFabricacaoMaterial";
		public const string ExibirPOCompras_Name = "ExibirPOCompras";
		public const string ExibirPOEstoque_Name = "ExibirPOEstoque";
		public const string ExibirPOPlanejamento_Name = "ExibirPOPlanejamento";
		public const string ExibirPOProducao_Name = "ExibirPOProducao";
		public const string ExibirPOVendas_Name = "ExibirPOVendas";
		public const string TempoProcessamentoCompra_Name = "TempoProcessamentoCompra";
		public const string LocalArmazenamento_Name = "LocalArmazenamento";
		public const string TipoRessuprimentoMaterial_Name = "TipoRessuprimentoMaterial";
		public const string LoteMinimo_Name = "LoteMinimo";
		public const string LoteMultiplo_Name = "LoteMultiplo";
		public const string TempoProcessamentoProducao_Name = "TempoProcessamentoProducao";
		public const string UnidadeConsumoProducao_Name = "UnidadeConsumoProducao";
		public const string UnidadeRefugoProducao_Name = "UnidadeRefugoProducao";
		public const string ObservacaoPadraoOP_Name = "ObservacaoPadraoOP";
		public const string UnidadeVenda_Name = "UnidadeVenda";
		public const string EstadoFisico_Name = "EstadoFisico";
		public const string ClassificacaoNBR_Name = "ClassificacaoNBR";
		public const string RiscoProdutoPerigoso_Name = "RiscoProdutoPerigoso";
		public const string CodigoONU_Name = "CodigoONU";
		public const string GrupoEmbalagemProdutoPerigoso_Name = "GrupoEmbalagemProdutoPerigoso";
		public const string TipoTratamentoProdutoPerigoso_Name = "TipoTratamentoProdutoPerigoso";
		public const string TextoEmergenciaAspecto_Name = "TextoEmergenciaAspecto";
		public const string TextoEmergenciaEPI_Name = "TextoEmergenciaEPI";
		public const string TextoEmergenciaRiscoFogo_Name = "TextoEmergenciaRiscoFogo";
		public const string TextoEmergenciaRiscoSaude_Name = "TextoEmergenciaRiscoSaude";
		public const string TextoEmergenciaRiscoAmbiente_Name = "TextoEmergenciaRiscoAmbiente";
		public const string TextoEmergenciaAcidenteVazar_Name = "TextoEmergenciaAcidenteVazar";
		public const string TextoEmergenciaAcidenteFogo_Name = "TextoEmergenciaAcidenteFogo";
		public const string TextoEmergenciaAcidentePoluica_Name = "TextoEmergenciaAcidentePoluica";
		public const string TextoEmergenciaAcidentePessoas_Name = "TextoEmergenciaAcidentePessoas";
		public const string TextoEmergenciaAcidenteMedico_Name = "TextoEmergenciaAcidenteMedico";

		/// <summary>
		/// One static definition serves every Material instance. It names the Materiais store and
		/// declares no key, so unlike in Modelo, Codigo is not marked here as the identity.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Materiais");

		public Material(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used; every caller gets the same definition, as with Def.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is the field Materiais sorts on with SortByCodigo and returns with SelectCodigo.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// FatorConversao is a plain stored decimal. This class never multiplies or divides by it
		/// and stores a zero as given, so callers converting between UnidadeCompra and
		/// UnidadeEstoque must handle that value.
		/// </summary>
		public decimal FatorConversao { get { return GetDecimal(FatorConversao_Name); } set { SetSProperty(FatorConversao_Name, value); } }
		/// <summary>
		/// UnidadeCompra and UnidadeEstoque are separate Unidade links, and nothing here checks
		/// whether they differ or whether FatorConversao is set when they do.
		/// </summary>
		public Unidade UnidadeCompra { get { return GetObject<Unidade>(UnidadeCompra_Name); } set { SetObject(UnidadeCompra_Name, value); } }
		public Unidade UnidadeEstoque { get { return GetObject<Unidade>(UnidadeEstoque_Name); } set { SetObject(UnidadeEstoque_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Links to GrupoMateriais, the same type MarkupGrupoProduto uses for group markups, and is
		/// the field Materiais.FilterByGrupo filters on.
		/// </summary>
		public GrupoMateriais Grupo { get { return GetObject<GrupoMateriais>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
		public Fabricante FabricanteMaterial { get { return GetObject<Fabricante>(FabricanteMaterial_Name); } set { SetObject(FabricanteMaterial_Name, value); } }
		/// <summary>
		/// ForaUso and Descontinuado are independent flags, so a material can carry either, both or
		/// neither, and Materiais has a filter for each.
		/// </summary>
		public bool ForaUso { get { return GetBool(ForaUso_Name); } set { SetSProperty(ForaUso_Name, value); } }
		public bool Descontinuado { get { return GetBool(Descontinuado_Name); } set { SetSProperty(Descontinuado_Name, value); } }
		public string Abreviatura { get { return GetString(Abreviatura_Name); } set { SetSProperty(Abreviatura_Name, value); } }
		/// <summary>
		/// AliquotaICMS, PercentualAproximadoTributos and ValorAproximadoTributos are stored
		/// decimals; the value is not derived from the percentage here, so the caller must write
		/// both.
		/// </summary>
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		/// <summary>
		/// TipoItem is free text read with GetString, while Tipo below is a link to a TipoMaterial
		/// record; they are distinct fields.
		/// </summary>
		public string TipoItem { get { return GetString(TipoItem_Name); } set { SetSProperty(TipoItem_Name, value); } }
		/// <summary>
		/// Links to a ClassificacaoFiscal record rather than holding a code as text.
		/// </summary>
		public ClassificacaoFiscal ClassificacaoFiscalMaterial { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscalMaterial_Name); } set { SetObject(ClassificacaoFiscalMaterial_Name, value); } }
		public string CodigoAnpProduto { get { return GetString(CodigoAnpProduto_Name); } set { SetSProperty(CodigoAnpProduto_Name, value); } }
		public decimal PercentualAproximadoTributos { get { return GetDecimal(PercentualAproximadoTributos_Name); } set { SetSProperty(PercentualAproximadoTributos_Name, value); } }
		public decimal ValorAproximadoTributos { get { return GetDecimal(ValorAproximadoTributos_Name); } set { SetSProperty(ValorAproximadoTributos_Name, value); } }
		public string CodigoBarra { get { return GetString(CodigoBarra_Name); } set { SetSProperty(CodigoBarra_Name, value); } }
		public string Modelo { get { return GetString(Modelo_Name); } set { SetSProperty(Modelo_Name, value); } }
		public TipoMaterial Tipo { get { return GetObject<TipoMaterial>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		/// <summary>
		/// Written with its full namespace because this file imports only System and the Brabevex
		/// namespaces.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Moeda MoedaPrecoMedio { get { return GetObject<PelsaZa.OfficeManager.Entidade.Moeda>(MoedaPrecoMedio_Name); } set { SetObject(MoedaPrecoMedio_Name, value); } }
		/// <summary>
		/// The three processing times are ints read with GetInt, while the lot sizes are decimals;
		/// this class does not fix the unit of these times.
		/// </summary>
		public int TempoProcessamento { get { return GetInt(TempoProcessamento_Name); } set { SetSProperty(TempoProcessamento_Name, value); } }
		public string TipoFabricacaoMaterial { get { return GetString(TipoFabricacaoMaterial_Name); } set { SetSProperty(TipoFabricacaoMaterial_Name, value); } }
		/// <summary>
		/// Five independent display flags, one per module suffix, each stored on its own and read
		/// with GetBool.
		/// </summary>
		public bool ExibirPOCompras { get { return GetBool(ExibirPOCompras_Name); } set { SetSProperty(ExibirPOCompras_Name, value); } }
		public bool ExibirPOEstoque { get { return GetBool(ExibirPOEstoque_Name); } set { SetSProperty(ExibirPOEstoque_Name, value); } }
		public bool ExibirPOPlanejamento { get { return GetBool(ExibirPOPlanejamento_Name); } set { SetSProperty(ExibirPOPlanejamento_Name, value); } }
		public bool ExibirPOProducao { get { return GetBool(ExibirPOProducao_Name); } set { SetSProperty(ExibirPOProducao_Name, value); } }
		public bool ExibirPOVendas { get { return GetBool(ExibirPOVendas_Name); } set { SetSProperty(ExibirPOVendas_Name, value); } }
		public int TempoProcessamentoCompra { get { return GetInt(TempoProcessamentoCompra_Name); } set { SetSProperty(TempoProcessamentoCompra_Name, value); } }
		/// <summary>
		/// Links to an Almoxarifado, the same type LoteProducao uses for its warehouse fields.
		/// </summary>
		public Almoxarifado LocalArmazenamento { get { return GetObject<Almoxarifado>(LocalArmazenamento_Name); } set { SetObject(LocalArmazenamento_Name, value); } }
		public string TipoRessuprimentoMaterial { get { return GetString(TipoRessuprimentoMaterial_Name); } set { SetSProperty(TipoRessuprimentoMaterial_Name, value); } }
		/// <summary>
		/// LoteMinimo and LoteMultiplo are stored as decimals with no check between them; rounding
		/// a quantity up to a minimum or a multiple is left to the code that reads them.
		/// </summary>
		public decimal LoteMinimo { get { return GetDecimal(LoteMinimo_Name); } set { SetSProperty(LoteMinimo_Name, value); } }
		public decimal LoteMultiplo { get { return GetDecimal(LoteMultiplo_Name); } set { SetSProperty(LoteMultiplo_Name, value); } }
		public int TempoProcessamentoProducao { get { return GetInt(TempoProcessamentoProducao_Name); } set { SetSProperty(TempoProcessamentoProducao_Name, value); } }
		/// <summary>
		/// The consumption, scrap and sale units are further Unidade links, each stored under its
		/// own field and independent of UnidadeEstoque.
		/// </summary>
		public Unidade UnidadeConsumoProducao { get { return GetObject<Unidade>(UnidadeConsumoProducao_Name); } set { SetObject(UnidadeConsumoProducao_Name, value); } }
		public Unidade UnidadeRefugoProducao { get { return GetObject<Unidade>(UnidadeRefugoProducao_Name); } set { SetObject(UnidadeRefugoProducao_Name, value); } }
		public string ObservacaoPadraoOP { get { return GetString(ObservacaoPadraoOP_Name); } set { SetSProperty(ObservacaoPadraoOP_Name, value); } }
		public Unidade UnidadeVenda { get { return GetObject<Unidade>(UnidadeVenda_Name); } set { SetObject(UnidadeVenda_Name, value); } }
		public string EstadoFisico { get { return GetString(EstadoFisico_Name); } set { SetSProperty(EstadoFisico_Name, value); } }
		/// <summary>
		/// From here on the fields describe dangerous-goods handling: classification texts, an ONU
		/// code, the packing group and treatment as strings, and a link to a RiscoProdutoPerigoso
		/// record.
		/// </summary>
		public string ClassificacaoNBR { get { return GetString(ClassificacaoNBR_Name); } set { SetSProperty(ClassificacaoNBR_Name, value); } }
		/// <summary>
		/// The property and its type share the name RiscoProdutoPerigoso; as a type argument in
		/// GetObject the name still resolves to the type.
		/// </summary>
		public RiscoProdutoPerigoso RiscoProdutoPerigoso { get { return GetObject<RiscoProdutoPerigoso>(RiscoProdutoPerigoso_Name); } set { SetObject(RiscoProdutoPerigoso_Name, value); } }
		public string CodigoONU { get { return GetString(CodigoONU_Name); } set { SetSProperty(CodigoONU_Name, value); } }
		public string GrupoEmbalagemProdutoPerigoso { get { return GetString(GrupoEmbalagemProdutoPerigoso_Name); } set { SetSProperty(GrupoEmbalagemProdutoPerigoso_Name, value); } }
		public string TipoTratamentoProdutoPerigoso { get { return GetString(TipoTratamentoProdutoPerigoso_Name); } set { SetSProperty(TipoTratamentoProdutoPerigoso_Name, value); } }
		/// <summary>
		/// Ten separate emergency text fields, each read and written on its own with no length or
		/// content check here.
		/// </summary>
		public string TextoEmergenciaAspecto { get { return GetString(TextoEmergenciaAspecto_Name); } set { SetSProperty(TextoEmergenciaAspecto_Name, value); } }
		public string TextoEmergenciaEPI { get { return GetString(TextoEmergenciaEPI_Name); } set { SetSProperty(TextoEmergenciaEPI_Name, value); } }
		public string TextoEmergenciaRiscoFogo { get { return GetString(TextoEmergenciaRiscoFogo_Name); } set { SetSProperty(TextoEmergenciaRiscoFogo_Name, value); } }
		public string TextoEmergenciaRiscoSaude { get { return GetString(TextoEmergenciaRiscoSaude_Name); } set { SetSProperty(TextoEmergenciaRiscoSaude_Name, value); } }
		public string TextoEmergenciaRiscoAmbiente { get { return GetString(TextoEmergenciaRiscoAmbiente_Name); } set { SetSProperty(TextoEmergenciaRiscoAmbiente_Name, value); } }
		public string TextoEmergenciaAcidenteVazar { get { return GetString(TextoEmergenciaAcidenteVazar_Name); } set { SetSProperty(TextoEmergenciaAcidenteVazar_Name, value); } }
		public string TextoEmergenciaAcidenteFogo { get { return GetString(TextoEmergenciaAcidenteFogo_Name); } set { SetSProperty(TextoEmergenciaAcidenteFogo_Name, value); } }
		public string TextoEmergenciaAcidentePoluica { get { return GetString(TextoEmergenciaAcidentePoluica_Name); } set { SetSProperty(TextoEmergenciaAcidentePoluica_Name, value); } }
		public string TextoEmergenciaAcidentePessoas { get { return GetString(TextoEmergenciaAcidentePessoas_Name); } set { SetSProperty(TextoEmergenciaAcidentePessoas_Name, value); } }
		public string TextoEmergenciaAcidenteMedico { get { return GetString(TextoEmergenciaAcidenteMedico_Name); } set { SetSProperty(TextoEmergenciaAcidenteMedico_Name, value); } }
	}
}
