/*
 * Maps one NotasFiscaisSaida record onto typed properties. Scalars are read with GetString,
 * GetInt, GetShort, GetDecimal, GetDate or GetBool and written with SetSProperty, while links to
 * customers, companies, municipalities, people and other notes use GetObject<T> and SetObject,
 * each under its _Name constant. The single static definition has no Key; the static constructor
 * adds ChaveAcessoNFe as an alternate key once, before any instance or MetaDef call can see the
 * definition. Product and service items are not held on the object but rebuilt by filtering their
 * collections on this note. Each setter writes only its own column, so no total, tax or transport
 * value is derived from another here.
 */
using PelsaZa.OfficeManager.Entidade;
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de saída (tabela notasfiscaissaida).</summary>
	public class NotaFiscalSaida : BrabevexPersistentObject
	{
		/// <summary>
		/// Each string constant is what the matching getter and setter pass, so the string, not the
		/// property name, ties a property to its stored value.
		/// </summary>
		public const string Numero_Name = "Numero";
		public const string DataEmissao_Name = "DataEmissao";
		public const string ValorTotalNota_Name = "ValorTotalNota";
		public const string AgenteComercialNota_Name = "AgenteComercialNota";
		public const string TipoOperacaoNota_Name = "TipoOperacaoNota";
		public const string ClienteNota_Name = "ClienteNota";
		public const string EmpresaNota_Name = "EmpresaNota";
		public const string Serie_Name = "Serie";
		public const string ModeloDocumento_Name = "ModeloDocumento";
		public const string SituacaoFiscal_Name = "SituacaoFiscal";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string Cancelada_Name = "Cancelada";
		public const string ChaveAcessoNFe_Name = "ChaveAcessoNFe";
		public const string DataExecucaoServico_Name = "DataExecucaoServico";
		/// <summary>
		/// The stored name here is "CfopNota", while NotaFiscalEntrada uses "CFOPNota"; code
		/// building names for both classes must take each class's own constant.
		/// </summary>
		public const string CfopNota_Name = "CfopNota";
		public const string CondicaoPagamentoNota_Name = "CondicaoPagamentoNota";
		public const string ResponsavelFrete_Name = "ResponsavelFrete";
		public const string ValorTotalServicos_Name = "ValorTotalServicos";
		public const string ValorTotalDescontoComercial_Name = "ValorTotalDescontoComercial";
		public const string ValorTotalICMSDesoneracao_Name = "ValorTotalICMSDesoneracao";
		public const string ValorFrete_Name = "ValorFrete";
		public const string ValorSeguro_Name = "ValorSeguro";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorTotalICMS_Name = "ValorTotalICMS";
		public const string ValorTotalIPI_Name = "ValorTotalIPI";
		public const string ValorTotalISS_Name = "ValorTotalISS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorTotalPIS_Name = "ValorTotalPIS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string ValorTotalCOFINS_Name = "ValorTotalCOFINS";
		public const string Observacoes_Name = "Observacoes";
		public const string Despesas_Name = "Despesas";
		public const string ImportadaEF_Name = "ImportadaEF";
		public const string TransportadorNota_Name = "TransportadorNota";
		public const string EnderecoEntrega_Name = "EnderecoEntrega";
		public const string NotaFiscalEntradaNota_Name = "NotaFiscalEntradaNota";
		public const string AliquotaICMSFrete_Name = "AliquotaICMSFrete";
		public const string BaseCalculoSubstituicao_Name = "BaseCalculoSubstituicao";
		public const string ValorICMSSubstituicao_Name = "ValorICMSSubstituicao";
		public const string ValorTotalProdutos_Name = "ValorTotalProdutos";
		public const string ContingenciaData_Name = "ContingenciaData";
		public const string ContingenciaJustificativa_Name = "ContingenciaJustificativa";
		public const string DataSaida_Name = "DataSaida";
		public const string HoraSaida_Name = "HoraSaida";
		public const string DescricaoCFOP_Name = "DescricaoCFOP";
		public const string EmbarqueLocal_Name = "EmbarqueLocal";
		public const string EmbarqueUF_Name = "EmbarqueUF";
		public const string EmpresaDestino_Name = "EmpresaDestino";
		public const string Fornecedor_Name = "Fornecedor";
		public const string FornecedorNFE_Name = "FornecedorNFE";
		public const string Especie_Name = "Especie";
		public const string Marca_Name = "Marca";
		public const string NumeroVolumes_Name = "NumeroVolumes";
		public const string QuantidadeVolumes_Name = "QuantidadeVolumes";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string Placa_Name = "Placa";
		public const string UFPlacaTransportador_Name = "UFPlacaTransportador";
		public const string TransportadorNome_Name = "TransportadorNome";
		public const string MunicipioPrestacaoServico_Name = "MunicipioPrestacaoServico";
		public const string ObservacaoNotasFilhas_Name = "ObservacaoNotasFilhas";
		public const string OrdemCompraCliente_Name = "OrdemCompraCliente";
		public const string MeioPagamentoNota_Name = "MeioPagamentoNota";

		/// <summary>
		/// The names in this group are passed verbatim too, including spellings such as
		/// AtoConcessiorioDrawback and CosignatarioFretePago; correcting a spelling in the string
		/// alone would change the name the property reads and writes.
		/// </summary>
		public const string AlmoxarifadoDestino_Name = "AlmoxarifadoDestino";
		public const string AreaNegocioNota_Name = "AreaNegocioNota";
		public const string AtoConcessiorioDrawback_Name = "AtoConcessiorioDrawback";
		public const string BaseCalculoICMSFrete_Name = "BaseCalculoICMSFrete";
		public const string CTRB_Name = "CTRB";
		public const string CaracteristicaAdicionalServico_Name = "CaracteristicaAdicionalServico";
		public const string CaracteristicaAdicionalTranspo_Name = "CaracteristicaAdicionalTranspo";
		public const string ChaveAcessoNFeExportIndireta_Name = "ChaveAcessoNFeExportIndireta";
		public const string CodigoOrigemTransporte_Name = "CodigoOrigemTransporte";
		public const string Coleta_Name = "Coleta";
		public const string ComissaoAgenteComercial_Name = "ComissaoAgenteComercial";
		public const string ComissaoCoordenador_Name = "ComissaoCoordenador";
		public const string CosignatarioFretePago_Name = "CosignatarioFretePago";
		public const string DataFaturamento_Name = "DataFaturamento";
		public const string DataFinalProgramadaEntrega_Name = "DataFinalProgramadaEntrega";
		public const string DataPrevistaEntregaTransporte_Name = "DataPrevistaEntregaTransporte";
		public const string DataProgramadaEntrega_Name = "DataProgramadaEntrega";
		public const string DeclaracaoExportacao_Name = "DeclaracaoExportacao";
		public const string Destinatario_Name = "Destinatario";
		public const string DetalhesRetirada_Name = "DetalhesRetirada";
		public const string Empreiteiro_Name = "Empreiteiro";
		public const string EmpreiteiroCentroResultado_Name = "EmpreiteiroCentroResultado";
		public const string EmpreiteiroContaApuracao_Name = "EmpreiteiroContaApuracao";
		public const string EmpreiteiroData_Name = "EmpreiteiroData";
		public const string EmpreiteiroPesoDescarregado_Name = "EmpreiteiroPesoDescarregado";
		public const string EmpreiteiroValorCTRC_Name = "EmpreiteiroValorCTRC";
		public const string EmpreiteiroValorTotal_Name = "EmpreiteiroValorTotal";
		public const string EmpreiteiroValorUnitarioPeso_Name = "EmpreiteiroValorUnitarioPeso";
		public const string EmpreiteiroValorUnitarioVolume_Name = "EmpreiteiroValorUnitarioVolume";
		public const string EmpreiteiroVolumeDescarregado_Name = "EmpreiteiroVolumeDescarregado";
		public const string Entrega_Name = "Entrega";
		public const string ExpedidorCarga_Name = "ExpedidorCarga";
		public const string FormaPagamento_Name = "FormaPagamento";
		public const string FreteAliquotaICMSST_Name = "FreteAliquotaICMSST";
		public const string FreteBaseCalculoICMSST_Name = "FreteBaseCalculoICMSST";
		public const string FreteValorICMSST_Name = "FreteValorICMSST";
		public const string FreteValorST_Name = "FreteValorST";
		public const string HoraFinalProgramadaEntrega_Name = "HoraFinalProgramadaEntrega";
		public const string HoraProgramadaEntrega_Name = "HoraProgramadaEntrega";
		public const string LocalEntrega_Name = "LocalEntrega";
		public const string Lotacao_Name = "Lotacao";
		public const string LoteExportacaoNota_Name = "LoteExportacaoNota";
		public const string MotivoCancelamento_Name = "MotivoCancelamento";
		public const string MotoristaTransporte_Name = "MotoristaTransporte";
		public const string MunicipioDestinoCalculoFrete_Name = "MunicipioDestinoCalculoFrete";
		public const string MunicipioOrigemCalculoFrete_Name = "MunicipioOrigemCalculoFrete";
		public const string MunicipioPlaca_Name = "MunicipioPlaca";
		public const string Natureza_Name = "Natureza";
		public const string NaturezaCarga_Name = "NaturezaCarga";
		public const string NaturezaExportacao_Name = "NaturezaExportacao";
		public const string NotaMae_Name = "NotaMae";
		public const string ObservacaoCTe_Name = "ObservacaoCTe";
		public const string ObservacaoGeralNota_Name = "ObservacaoGeralNota";
		public const string OutrasCaracteristicasCarga_Name = "OutrasCaracteristicasCarga";
		public const string ProdutoPredominanteTransporte_Name = "ProdutoPredominanteTransporte";
		public const string RNTRC_Name = "RNTRC";
		public const string RecebedorCarga_Name = "RecebedorCarga";
		public const string Redespacho_Name = "Redespacho";
		public const string RedespachoFretePago_Name = "RedespachoFretePago";
		public const string RegistroExportacao_Name = "RegistroExportacao";
		public const string Remetente_Name = "Remetente";
		public const string ResponsavelCancelamento_Name = "ResponsavelCancelamento";
		public const string Retirada_Name = "Retirada";
		public const string SerieCTRB_Name = "SerieCTRB";
		public const string TipoDataProgramadaEntrega_Name = "TipoDataProgramadaEntrega";
		public const string TipoEquipamentoTransporte_Name = "TipoEquipamentoTransporte";
		public const string TipoHoraProgramadaEntrega_Name = "TipoHoraProgramadaEntrega";
		public const string TipoServicoTransporteNota_Name = "TipoServicoTransporteNota";
		public const string ValorDespacho_Name = "ValorDespacho";
		public const string ValorEmbalagem_Name = "ValorEmbalagem";
		public const string ValorICMSFrete_Name = "ValorICMSFrete";
		public const string ValorOutros_Name = "ValorOutros";
		public const string ValorPedagio_Name = "ValorPedagio";
		public const string ValorSECCAT_Name = "ValorSECCAT";
		public const string ValorTotalFcpDestino_Name = "ValorTotalFcpDestino";
		public const string ValorTotalIcmsDestino_Name = "ValorTotalIcmsDestino";
		public const string ValorTotalIcmsRemetente_Name = "ValorTotalIcmsRemetente";
		public const string Observacao2_Name = "Observacao2";

		/// <summary>
		/// No Key is chained here; the static constructor adds the alternate key. C# runs static
		/// field initializers before the static constructor body, so def already exists when
		/// AlternateKey is called on it, and every instance shares that one modified definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisSaida");

		/// <summary>A typed access key names its invoice too (136/139's referenced-invoice fields).</summary>
		static NotaFiscalSaida() { def.AlternateKey(ChaveAcessoNFe_Name); }

		/// <summary>
		/// The broker goes to the base; the item collection properties build their sets on the
		/// inherited brabevexPb field.
		/// </summary>
		public NotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Referencing this static method triggers the static constructor first, so a caller that
		/// only asks for the metadata still receives the definition with its alternate key. The
		/// thread argument is unused.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Numero is an int; unlike NotaFiscalEntrada, this definition passes no columns to Key, so
		/// Numero, Serie and EmpresaNota form no key tuple here.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		/// <summary>
		/// ValorTotalNota is stored as assigned. With ValorTotalProdutos 1000, ValorFrete 50 and
		/// ValorTotalDescontoComercial 20, it keeps its old value until the caller sets it, for
		/// example to 1030.
		/// </summary>
		public decimal ValorTotalNota { get { return GetDecimal(ValorTotalNota_Name); } set { SetSProperty(ValorTotalNota_Name, value); } }
		/// <summary>
		/// Reference properties such as this use GetObject&lt;T&gt; and SetObject; changing one to
		/// a scalar, or the reverse, means switching both calls.
		/// </summary>
		public AgenteComercial AgenteComercialNota { get { return GetObject<AgenteComercial>(AgenteComercialNota_Name); } set { SetObject(AgenteComercialNota_Name, value); } }
		public TipoOperacaoNF TipoOperacaoNota { get { return GetObject<TipoOperacaoNF>(TipoOperacaoNota_Name); } set { SetObject(TipoOperacaoNota_Name, value); } }
		public Cliente ClienteNota { get { return GetObject<Cliente>(ClienteNota_Name); } set { SetObject(ClienteNota_Name, value); } }
		public Empresa EmpresaNota { get { return GetObject<Empresa>(EmpresaNota_Name); } set { SetObject(EmpresaNota_Name, value); } }
		/// <summary>
		/// Serie is a SerieNotaFiscal reference here but a string on NotaFiscalEntrada, so values
		/// cannot be copied straight between the two.
		/// </summary>
		public SerieNotaFiscal Serie { get { return GetObject<SerieNotaFiscal>(Serie_Name); } set { SetObject(Serie_Name, value); } }
		public ModeloDocumentoFiscal ModeloDocumento { get { return GetObject<ModeloDocumentoFiscal>(ModeloDocumento_Name); } set { SetObject(ModeloDocumento_Name, value); } }
		public string SituacaoFiscal { get { return GetString(SituacaoFiscal_Name); } set { SetSProperty(SituacaoFiscal_Name, value); } }
		/// <summary>
		/// The setter takes a short; an int needs an explicit cast, as in (short)1.
		/// </summary>
		public short FinalidadeEmissao { get { return GetShort(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		/// <summary>
		/// Cancelada, MotivoCancelamento and ResponsavelCancelamento are three separate columns;
		/// setting Cancelada to true fills neither of the other two.
		/// </summary>
		public bool Cancelada { get { return GetBool(Cancelada_Name); } set { SetSProperty(Cancelada_Name, value); } }
		/// <summary>
		/// This is the column the static constructor registers as alternate key;
		/// ChaveAcessoNFeExportIndireta is a separate string that is not registered.
		/// </summary>
		public string ChaveAcessoNFe { get { return GetString(ChaveAcessoNFe_Name); } set { SetSProperty(ChaveAcessoNFe_Name, value); } }
		public DateTime DataExecucaoServico { get { return GetDate(DataExecucaoServico_Name); } set { SetSProperty(DataExecucaoServico_Name, value); } }
		/// <summary>
		/// Assigning CfopNota does not update DescricaoCFOP, which is its own string column.
		/// </summary>
		public CFOp CfopNota { get { return GetObject<CFOp>(CfopNota_Name); } set { SetObject(CfopNota_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNota_Name); } set { SetObject(CondicaoPagamentoNota_Name, value); } }
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		/// <summary>
		/// Each total is an independent decimal column; nothing here sums item values into
		/// ValorTotalServicos or the other totals.
		/// </summary>
		public decimal ValorTotalServicos { get { return GetDecimal(ValorTotalServicos_Name); } set { SetSProperty(ValorTotalServicos_Name, value); } }
		public decimal ValorTotalDescontoComercial { get { return GetDecimal(ValorTotalDescontoComercial_Name); } set { SetSProperty(ValorTotalDescontoComercial_Name, value); } }
		public decimal ValorTotalICMSDesoneracao { get { return GetDecimal(ValorTotalICMSDesoneracao_Name); } set { SetSProperty(ValorTotalICMSDesoneracao_Name, value); } }
		/// <summary>
		/// ValorFrete, ValorSeguro and Despesas are stored as given and not folded into
		/// ValorTotalNota.
		/// </summary>
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public decimal ValorSeguro { get { return GetDecimal(ValorSeguro_Name); } set { SetSProperty(ValorSeguro_Name, value); } }
		/// <summary>
		/// Tax bases and tax values are stored apart; a BaseCalculoICMS of 1000 produces no
		/// ValorTotalICMS unless the caller assigns one.
		/// </summary>
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorTotalICMS { get { return GetDecimal(ValorTotalICMS_Name); } set { SetSProperty(ValorTotalICMS_Name, value); } }
		public decimal ValorTotalIPI { get { return GetDecimal(ValorTotalIPI_Name); } set { SetSProperty(ValorTotalIPI_Name, value); } }
		public decimal ValorTotalISS { get { return GetDecimal(ValorTotalISS_Name); } set { SetSProperty(ValorTotalISS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorTotalPIS { get { return GetDecimal(ValorTotalPIS_Name); } set { SetSProperty(ValorTotalPIS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal ValorTotalCOFINS { get { return GetDecimal(ValorTotalCOFINS_Name); } set { SetSProperty(ValorTotalCOFINS_Name, value); } }
		/// <summary>
		/// Observacoes is a plain string, while ObservacaoGeralNota and Observacao2 are Observacao
		/// references.
		/// </summary>
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
		public decimal Despesas { get { return GetDecimal(Despesas_Name); } set { SetSProperty(Despesas_Name, value); } }
		public bool ImportadaEF { get { return GetBool(ImportadaEF_Name); } set { SetSProperty(ImportadaEF_Name, value); } }
		/// <summary>
		/// Each read creates a new ItensNFSProduto on the broker, filters it on this note and calls
		/// LoadSet. Keep the returned collection if it is needed more than once, since a second
		/// read repeats all three steps. There is no setter.
		/// </summary>
		public ItensNFSProduto NotaFiscalDoItem { get { ItensNFSProduto c = new ItensNFSProduto(brabevexPb); c.FilterByNFSItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// TransportadorNota is a Credor; TransportadorNome, Placa and UFPlacaTransportador are
		/// separate strings that assigning it leaves unchanged.
		/// </summary>
		public Credor TransportadorNota { get { return GetObject<Credor>(TransportadorNota_Name); } set { SetObject(TransportadorNota_Name, value); } }
		public EnderecoEntrega EnderecoEntrega { get { return GetObject<EnderecoEntrega>(EnderecoEntrega_Name); } set { SetObject(EnderecoEntrega_Name, value); } }
		/// <summary>
		/// Links this exit note to a NotaFiscalEntrada record; only the reference is stored, and
		/// NotaFiscalEntrada has no property leading back to exit notes.
		/// </summary>
		public NotaFiscalEntrada NotaFiscalEntradaNota { get { return GetObject<NotaFiscalEntrada>(NotaFiscalEntradaNota_Name); } set { SetObject(NotaFiscalEntradaNota_Name, value); } }
		/// <summary>
		/// AliquotaICMSFrete, BaseCalculoICMSFrete and ValorICMSFrete are three independent
		/// columns: a rate of 12 on a base of 1000 does not set ValorICMSFrete to 120; the caller
		/// must assign it.
		/// </summary>
		public decimal AliquotaICMSFrete { get { return GetDecimal(AliquotaICMSFrete_Name); } set { SetSProperty(AliquotaICMSFrete_Name, value); } }
		/// <summary>
		/// The substitution base and ICMS value are also stored apart from each other and from the
		/// freight ST fields.
		/// </summary>
		public decimal BaseCalculoSubstituicao { get { return GetDecimal(BaseCalculoSubstituicao_Name); } set { SetSProperty(BaseCalculoSubstituicao_Name, value); } }
		public decimal ValorICMSSubstituicao { get { return GetDecimal(ValorICMSSubstituicao_Name); } set { SetSProperty(ValorICMSSubstituicao_Name, value); } }
		public decimal ValorTotalProdutos { get { return GetDecimal(ValorTotalProdutos_Name); } set { SetSProperty(ValorTotalProdutos_Name, value); } }
		/// <summary>
		/// ContingenciaData and ContingenciaJustificativa are independent; neither setter checks or
		/// fills the other.
		/// </summary>
		public DateTime ContingenciaData { get { return GetDate(ContingenciaData_Name); } set { SetSProperty(ContingenciaData_Name, value); } }
		public string ContingenciaJustificativa { get { return GetString(ContingenciaJustificativa_Name); } set { SetSProperty(ContingenciaJustificativa_Name, value); } }
		/// <summary>
		/// DataSaida is a DateTime and HoraSaida a separate string, so no combined timestamp exists
		/// on the object.
		/// </summary>
		public DateTime DataSaida { get { return GetDate(DataSaida_Name); } set { SetSProperty(DataSaida_Name, value); } }
		public string HoraSaida { get { return GetString(HoraSaida_Name); } set { SetSProperty(HoraSaida_Name, value); } }
		public string DescricaoCFOP { get { return GetString(DescricaoCFOP_Name); } set { SetSProperty(DescricaoCFOP_Name, value); } }
		public string EmbarqueLocal { get { return GetString(EmbarqueLocal_Name); } set { SetSProperty(EmbarqueLocal_Name, value); } }
		/// <summary>
		/// EmbarqueUF is an Estado reference, whereas UFPlacaTransportador is plain text.
		/// </summary>
		public Estado EmbarqueUF { get { return GetObject<Estado>(EmbarqueUF_Name); } set { SetObject(EmbarqueUF_Name, value); } }
		/// <summary>
		/// EmpresaDestino is a second Empresa reference beside EmpresaNota; the two are read and
		/// written independently.
		/// </summary>
		public Empresa EmpresaDestino { get { return GetObject<Empresa>(EmpresaDestino_Name); } set { SetObject(EmpresaDestino_Name, value); } }
		/// <summary>
		/// Fornecedor and FornecedorNFE are both Credor references kept in separate columns.
		/// </summary>
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public Credor FornecedorNFE { get { return GetObject<Credor>(FornecedorNFE_Name); } set { SetObject(FornecedorNFE_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string Marca { get { return GetString(Marca_Name); } set { SetSProperty(Marca_Name, value); } }
		public string NumeroVolumes { get { return GetString(NumeroVolumes_Name); } set { SetSProperty(NumeroVolumes_Name, value); } }
		/// <summary>
		/// QuantidadeVolumes is a string here but an int on NotaFiscalEntrada, so copying between
		/// them needs a conversion; NumeroVolumes is a string in both.
		/// </summary>
		public string QuantidadeVolumes { get { return GetString(QuantidadeVolumes_Name); } set { SetSProperty(QuantidadeVolumes_Name, value); } }
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		/// <summary>
		/// The plate is stored under "Placa", not the "PlacaTransportador" name NotaFiscalEntrada
		/// uses.
		/// </summary>
		public string Placa { get { return GetString(Placa_Name); } set { SetSProperty(Placa_Name, value); } }
		public string UFPlacaTransportador { get { return GetString(UFPlacaTransportador_Name); } set { SetSProperty(UFPlacaTransportador_Name, value); } }
		public string TransportadorNome { get { return GetString(TransportadorNome_Name); } set { SetSProperty(TransportadorNome_Name, value); } }
		/// <summary>
		/// MunicipioPrestacaoServico is one of several Municipio references, alongside Coleta,
		/// Entrega, MunicipioPlaca and the two freight-calculation municipalities.
		/// </summary>
		public Municipio MunicipioPrestacaoServico { get { return GetObject<Municipio>(MunicipioPrestacaoServico_Name); } set { SetObject(MunicipioPrestacaoServico_Name, value); } }
		public string ObservacaoNotasFilhas { get { return GetString(ObservacaoNotasFilhas_Name); } set { SetSProperty(ObservacaoNotasFilhas_Name, value); } }
		public string OrdemCompraCliente { get { return GetString(OrdemCompraCliente_Name); } set { SetSProperty(OrdemCompraCliente_Name, value); } }
		/// <summary>
		/// Same build, filter and load pattern as NotaFiscalDoItem, with ItensNFSServico; a fresh
		/// collection comes back on each read.
		/// </summary>
		public ItensNFSServico NotaFiscalDoItemServico { get { ItensNFSServico c = new ItensNFSServico(brabevexPb); c.FilterByNFSItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Payment appears three ways: MeioPagamentoNota as a TipoDocumento reference,
		/// CondicaoPagamentoNota as a CondicaoPagamento reference and FormaPagamento as a string.
		/// Each is set on its own.
		/// </summary>
		public TipoDocumento MeioPagamentoNota { get { return GetObject<TipoDocumento>(MeioPagamentoNota_Name); } set { SetObject(MeioPagamentoNota_Name, value); } }
			/// <summary>
			/// AlmoxarifadoDestino is an Almoxarifado reference set independently of
			/// EmpresaDestino.
			/// </summary>
			public Almoxarifado AlmoxarifadoDestino { get { return GetObject<Almoxarifado>(AlmoxarifadoDestino_Name); } set { SetObject(AlmoxarifadoDestino_Name, value); } }
		/// <summary>
		/// AreaNegocioNota and Natureza are both Natureza references, stored under different names.
		/// </summary>
		public Natureza AreaNegocioNota { get { return GetObject<Natureza>(AreaNegocioNota_Name); } set { SetObject(AreaNegocioNota_Name, value); } }
		public string AtoConcessiorioDrawback { get { return GetString(AtoConcessiorioDrawback_Name); } set { SetSProperty(AtoConcessiorioDrawback_Name, value); } }
		public decimal BaseCalculoICMSFrete { get { return GetDecimal(BaseCalculoICMSFrete_Name); } set { SetSProperty(BaseCalculoICMSFrete_Name, value); } }
		public string CTRB { get { return GetString(CTRB_Name); } set { SetSProperty(CTRB_Name, value); } }
		public string CaracteristicaAdicionalServico { get { return GetString(CaracteristicaAdicionalServico_Name); } set { SetSProperty(CaracteristicaAdicionalServico_Name, value); } }
		public string CaracteristicaAdicionalTranspo { get { return GetString(CaracteristicaAdicionalTranspo_Name); } set { SetSProperty(CaracteristicaAdicionalTranspo_Name, value); } }
		/// <summary>
		/// Only ChaveAcessoNFe is registered as alternate key; this export access key is ordinary
		/// text.
		/// </summary>
		public string ChaveAcessoNFeExportIndireta { get { return GetString(ChaveAcessoNFeExportIndireta_Name); } set { SetSProperty(ChaveAcessoNFeExportIndireta_Name, value); } }
		public string CodigoOrigemTransporte { get { return GetString(CodigoOrigemTransporte_Name); } set { SetSProperty(CodigoOrigemTransporte_Name, value); } }
		public Municipio Coleta { get { return GetObject<Municipio>(Coleta_Name); } set { SetObject(Coleta_Name, value); } }
		/// <summary>
		/// Commission values are stored as assigned; nothing here derives them from ValorTotalNota
		/// or from the agent.
		/// </summary>
		public decimal ComissaoAgenteComercial { get { return GetDecimal(ComissaoAgenteComercial_Name); } set { SetSProperty(ComissaoAgenteComercial_Name, value); } }
		public decimal ComissaoCoordenador { get { return GetDecimal(ComissaoCoordenador_Name); } set { SetSProperty(ComissaoCoordenador_Name, value); } }
		/// <summary>
		/// The freight-paid flags for the consignee and for Redespacho are separate bools.
		/// </summary>
		public bool CosignatarioFretePago { get { return GetBool(CosignatarioFretePago_Name); } set { SetSProperty(CosignatarioFretePago_Name, value); } }
		/// <summary>
		/// These dates are DateTime values, so none can hold null; the matching
		/// HoraProgramadaEntrega and HoraFinalProgramadaEntrega times are kept as strings.
		/// </summary>
		public DateTime DataFaturamento { get { return GetDate(DataFaturamento_Name); } set { SetSProperty(DataFaturamento_Name, value); } }
		public DateTime DataFinalProgramadaEntrega { get { return GetDate(DataFinalProgramadaEntrega_Name); } set { SetSProperty(DataFinalProgramadaEntrega_Name, value); } }
		public DateTime DataPrevistaEntregaTransporte { get { return GetDate(DataPrevistaEntregaTransporte_Name); } set { SetSProperty(DataPrevistaEntregaTransporte_Name, value); } }
		public DateTime DataProgramadaEntrega { get { return GetDate(DataProgramadaEntrega_Name); } set { SetSProperty(DataProgramadaEntrega_Name, value); } }
		public string DeclaracaoExportacao { get { return GetString(DeclaracaoExportacao_Name); } set { SetSProperty(DeclaracaoExportacao_Name, value); } }
		/// <summary>
		/// Destinatario, ExpedidorCarga, LocalEntrega, RecebedorCarga, Redespacho and Remetente are
		/// all Pessoa references, distinct from ClienteNota.
		/// </summary>
		public Pessoa Destinatario { get { return GetObject<Pessoa>(Destinatario_Name); } set { SetObject(Destinatario_Name, value); } }
		public string DetalhesRetirada { get { return GetString(DetalhesRetirada_Name); } set { SetSProperty(DetalhesRetirada_Name, value); } }
		/// <summary>
		/// Empreiteiro is a Credor, and its weight, volume, unit and total values are independent
		/// decimals. EmpreiteiroPesoDescarregado 10 and EmpreiteiroValorUnitarioPeso 5 leave
		/// EmpreiteiroValorTotal as the caller last set it, not 50.
		/// </summary>
		public Credor Empreiteiro { get { return GetObject<Credor>(Empreiteiro_Name); } set { SetObject(Empreiteiro_Name, value); } }
		/// <summary>
		/// EmpreiteiroCentroResultado and EmpreiteiroContaApuracao are their own references, not
		/// taken from Empreiteiro.
		/// </summary>
		public CentroResultado EmpreiteiroCentroResultado { get { return GetObject<CentroResultado>(EmpreiteiroCentroResultado_Name); } set { SetObject(EmpreiteiroCentroResultado_Name, value); } }
		public ContaDeApuracao EmpreiteiroContaApuracao { get { return GetObject<ContaDeApuracao>(EmpreiteiroContaApuracao_Name); } set { SetObject(EmpreiteiroContaApuracao_Name, value); } }
		public DateTime EmpreiteiroData { get { return GetDate(EmpreiteiroData_Name); } set { SetSProperty(EmpreiteiroData_Name, value); } }
		public decimal EmpreiteiroPesoDescarregado { get { return GetDecimal(EmpreiteiroPesoDescarregado_Name); } set { SetSProperty(EmpreiteiroPesoDescarregado_Name, value); } }
		public decimal EmpreiteiroValorCTRC { get { return GetDecimal(EmpreiteiroValorCTRC_Name); } set { SetSProperty(EmpreiteiroValorCTRC_Name, value); } }
		public decimal EmpreiteiroValorTotal { get { return GetDecimal(EmpreiteiroValorTotal_Name); } set { SetSProperty(EmpreiteiroValorTotal_Name, value); } }
		public decimal EmpreiteiroValorUnitarioPeso { get { return GetDecimal(EmpreiteiroValorUnitarioPeso_Name); } set { SetSProperty(EmpreiteiroValorUnitarioPeso_Name, value); } }
		public decimal EmpreiteiroValorUnitarioVolume { get { return GetDecimal(EmpreiteiroValorUnitarioVolume_Name); } set { SetSProperty(EmpreiteiroValorUnitarioVolume_Name, value); } }
		public decimal EmpreiteiroVolumeDescarregado { get { return GetDecimal(EmpreiteiroVolumeDescarregado_Name); } set { SetSProperty(EmpreiteiroVolumeDescarregado_Name, value); } }
		public Municipio Entrega { get { return GetObject<Municipio>(Entrega_Name); } set { SetObject(Entrega_Name, value); } }
		public Pessoa ExpedidorCarga { get { return GetObject<Pessoa>(ExpedidorCarga_Name); } set { SetObject(ExpedidorCarga_Name, value); } }
		public string FormaPagamento { get { return GetString(FormaPagamento_Name); } set { SetSProperty(FormaPagamento_Name, value); } }
		/// <summary>
		/// The freight ST rate, base and value follow the same rule: each column holds only what is
		/// assigned.
		/// </summary>
		public decimal FreteAliquotaICMSST { get { return GetDecimal(FreteAliquotaICMSST_Name); } set { SetSProperty(FreteAliquotaICMSST_Name, value); } }
		public decimal FreteBaseCalculoICMSST { get { return GetDecimal(FreteBaseCalculoICMSST_Name); } set { SetSProperty(FreteBaseCalculoICMSST_Name, value); } }
		public decimal FreteValorICMSST { get { return GetDecimal(FreteValorICMSST_Name); } set { SetSProperty(FreteValorICMSST_Name, value); } }
		public decimal FreteValorST { get { return GetDecimal(FreteValorST_Name); } set { SetSProperty(FreteValorST_Name, value); } }
		public string HoraFinalProgramadaEntrega { get { return GetString(HoraFinalProgramadaEntrega_Name); } set { SetSProperty(HoraFinalProgramadaEntrega_Name, value); } }
		public string HoraProgramadaEntrega { get { return GetString(HoraProgramadaEntrega_Name); } set { SetSProperty(HoraProgramadaEntrega_Name, value); } }
		public Pessoa LocalEntrega { get { return GetObject<Pessoa>(LocalEntrega_Name); } set { SetObject(LocalEntrega_Name, value); } }
		/// <summary>
		/// Lotacao and Retirada are plain bools; DetalhesRetirada is a separate string that
		/// Retirada does not fill.
		/// </summary>
		public bool Lotacao { get { return GetBool(Lotacao_Name); } set { SetSProperty(Lotacao_Name, value); } }
		/// <summary>
		/// LoteExportacaoNota links to a LoteExportacao record; RegistroExportacao,
		/// DeclaracaoExportacao and NaturezaExportacao are separate strings.
		/// </summary>
		public LoteExportacao LoteExportacaoNota { get { return GetObject<LoteExportacao>(LoteExportacaoNota_Name); } set { SetObject(LoteExportacaoNota_Name, value); } }
		public string MotivoCancelamento { get { return GetString(MotivoCancelamento_Name); } set { SetSProperty(MotivoCancelamento_Name, value); } }
		/// <summary>
		/// MotoristaTransporte and TipoEquipamentoTransporte are references to Motorista and
		/// TipoVeiculo records.
		/// </summary>
		public Motorista MotoristaTransporte { get { return GetObject<Motorista>(MotoristaTransporte_Name); } set { SetObject(MotoristaTransporte_Name, value); } }
		/// <summary>
		/// The origin and destination municipalities for freight calculation are stored as
		/// references only; no distance or value is computed from them here.
		/// </summary>
		public Municipio MunicipioDestinoCalculoFrete { get { return GetObject<Municipio>(MunicipioDestinoCalculoFrete_Name); } set { SetObject(MunicipioDestinoCalculoFrete_Name, value); } }
		public Municipio MunicipioOrigemCalculoFrete { get { return GetObject<Municipio>(MunicipioOrigemCalculoFrete_Name); } set { SetObject(MunicipioOrigemCalculoFrete_Name, value); } }
		public Municipio MunicipioPlaca { get { return GetObject<Municipio>(MunicipioPlaca_Name); } set { SetObject(MunicipioPlaca_Name, value); } }
		public Natureza Natureza { get { return GetObject<Natureza>(Natureza_Name); } set { SetObject(Natureza_Name, value); } }
		public string NaturezaCarga { get { return GetString(NaturezaCarga_Name); } set { SetSProperty(NaturezaCarga_Name, value); } }
		public string NaturezaExportacao { get { return GetString(NaturezaExportacao_Name); } set { SetSProperty(NaturezaExportacao_Name, value); } }
		/// <summary>
		/// NotaMae refers to another record of this same type, read and written like any other
		/// reference; ObservacaoNotasFilhas is separate text that is not updated when NotaMae is
		/// set.
		/// </summary>
		public NotaFiscalSaida NotaMae { get { return GetObject<NotaFiscalSaida>(NotaMae_Name); } set { SetObject(NotaMae_Name, value); } }
		public string ObservacaoCTe { get { return GetString(ObservacaoCTe_Name); } set { SetSProperty(ObservacaoCTe_Name, value); } }
		public Observacao ObservacaoGeralNota { get { return GetObject<Observacao>(ObservacaoGeralNota_Name); } set { SetObject(ObservacaoGeralNota_Name, value); } }
		public string OutrasCaracteristicasCarga { get { return GetString(OutrasCaracteristicasCarga_Name); } set { SetSProperty(OutrasCaracteristicasCarga_Name, value); } }
		/// <summary>
		/// ProdutoPredominanteTransporte is a Material reference, while NaturezaCarga and
		/// OutrasCaracteristicasCarga stay free text.
		/// </summary>
		public Material ProdutoPredominanteTransporte { get { return GetObject<Material>(ProdutoPredominanteTransporte_Name); } set { SetObject(ProdutoPredominanteTransporte_Name, value); } }
		public string RNTRC { get { return GetString(RNTRC_Name); } set { SetSProperty(RNTRC_Name, value); } }
		public Pessoa RecebedorCarga { get { return GetObject<Pessoa>(RecebedorCarga_Name); } set { SetObject(RecebedorCarga_Name, value); } }
		public Pessoa Redespacho { get { return GetObject<Pessoa>(Redespacho_Name); } set { SetObject(Redespacho_Name, value); } }
		public bool RedespachoFretePago { get { return GetBool(RedespachoFretePago_Name); } set { SetSProperty(RedespachoFretePago_Name, value); } }
		public string RegistroExportacao { get { return GetString(RegistroExportacao_Name); } set { SetSProperty(RegistroExportacao_Name, value); } }
		public Pessoa Remetente { get { return GetObject<Pessoa>(Remetente_Name); } set { SetObject(Remetente_Name, value); } }
		/// <summary>
		/// ResponsavelCancelamento is a Responsavel reference; assigning it does not change
		/// Cancelada.
		/// </summary>
		public Responsavel ResponsavelCancelamento { get { return GetObject<Responsavel>(ResponsavelCancelamento_Name); } set { SetObject(ResponsavelCancelamento_Name, value); } }
		public bool Retirada { get { return GetBool(Retirada_Name); } set { SetSProperty(Retirada_Name, value); } }
		public string SerieCTRB { get { return GetString(SerieCTRB_Name); } set { SetSProperty(SerieCTRB_Name, value); } }
		/// <summary>
		/// The type codes for the programmed date and hour are strings, with no check against any
		/// set of values in this class.
		/// </summary>
		public string TipoDataProgramadaEntrega { get { return GetString(TipoDataProgramadaEntrega_Name); } set { SetSProperty(TipoDataProgramadaEntrega_Name, value); } }
		public TipoVeiculo TipoEquipamentoTransporte { get { return GetObject<TipoVeiculo>(TipoEquipamentoTransporte_Name); } set { SetObject(TipoEquipamentoTransporte_Name, value); } }
		public string TipoHoraProgramadaEntrega { get { return GetString(TipoHoraProgramadaEntrega_Name); } set { SetSProperty(TipoHoraProgramadaEntrega_Name, value); } }
		public string TipoServicoTransporteNota { get { return GetString(TipoServicoTransporteNota_Name); } set { SetSProperty(TipoServicoTransporteNota_Name, value); } }
		/// <summary>
		/// The remaining charges are independent decimals, none summed into ValorTotalNota here.
		/// </summary>
		public decimal ValorDespacho { get { return GetDecimal(ValorDespacho_Name); } set { SetSProperty(ValorDespacho_Name, value); } }
		public decimal ValorEmbalagem { get { return GetDecimal(ValorEmbalagem_Name); } set { SetSProperty(ValorEmbalagem_Name, value); } }
		public decimal ValorICMSFrete { get { return GetDecimal(ValorICMSFrete_Name); } set { SetSProperty(ValorICMSFrete_Name, value); } }
		public decimal ValorOutros { get { return GetDecimal(ValorOutros_Name); } set { SetSProperty(ValorOutros_Name, value); } }
		public decimal ValorPedagio { get { return GetDecimal(ValorPedagio_Name); } set { SetSProperty(ValorPedagio_Name, value); } }
		public decimal ValorSECCAT { get { return GetDecimal(ValorSECCAT_Name); } set { SetSProperty(ValorSECCAT_Name, value); } }
		/// <summary>
		/// The destination FCP and the destination and sender ICMS totals are stored separately;
		/// they are not added to ValorTotalICMS.
		/// </summary>
		public decimal ValorTotalFcpDestino { get { return GetDecimal(ValorTotalFcpDestino_Name); } set { SetSProperty(ValorTotalFcpDestino_Name, value); } }
		public decimal ValorTotalIcmsDestino { get { return GetDecimal(ValorTotalIcmsDestino_Name); } set { SetSProperty(ValorTotalIcmsDestino_Name, value); } }
		public decimal ValorTotalIcmsRemetente { get { return GetDecimal(ValorTotalIcmsRemetente_Name); } set { SetSProperty(ValorTotalIcmsRemetente_Name, value); } }
		/// <summary>
		/// Observacao2 is a second Observacao reference, separate from ObservacaoGeralNota and from
		/// the Observacoes string.
		/// </summary>
		public Observacao Observacao2 { get { return GetObject<Observacao>(Observacao2_Name); } set { SetObject(Observacao2_Name, value); } }
	}
}
