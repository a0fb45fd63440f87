/*
 * Declares the instance state of FrmTicket, a partial form class that derives from
 * FrmBrabevexDataEntry and implements IFrmBrabevexDataEntry. The state falls into four groups:
 * string constants used as column names and list keys, a long run of Brabevex components (scalar
 * values, grid columns and three grids), helper objects (an entry form, two controllers, a
 * configuration dataset and an event handler), and the WinForms controls, declared page by page
 * behind a tab control. Every reference field here starts out null, so whatever assigns them has
 * to run before anything reads them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;
using PelsaZa.SGE.DefinicoesGn;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmTicket : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// A single private const holds the key named as the error-message package. Every use in
        /// the class therefore shares one spelling, and editing the string changes it for all of
        /// those uses at once. Because it is a const, the value is fixed when the class is
        /// compiled.
        /// </summary>
        private const string PACOTE_MENSAGENS_ERRO = "TicketCl";
        /// <summary>
        /// Seventeen column-name strings share one const statement. The first twelve, Custo through
        /// DiscriminaNFE, carry the same suffixes as the componDgCustosAdicionais* column fields
        /// declared further down. The other five have no column field with a matching suffix in
        /// this class. The string value is what any comparison sees, not the constant's name:
        /// CAMPO_SOMATOTALPRODUTOSIMPRESSAONFE holds "SomarTotalProdutosImpressaoNFE", which has an
        /// r that the name lacks.
        /// </summary>
        private const string CAMPO_CUSTO = "Custo", CAMPO_INCIDENCIA = "Incidencia", CAMPO_VALOR = "Valor", CAMPO_TOTAL = "Total",
                             CAMPO_QUANTIDADE = "Quantidade", CAMPO_PAGARDESCONTAR = "PagarDescontar", CAMPO_CREDOR = "CredorPagamento",
                             CAMPO_COMPOENFE = "CompoeNFEntrada", CAMPO_COMPOECUSTO = "CompoeCustoCarvao", CAMPO_COMPOEBOLETIM = "CompoeBoletim",
                             CAMPO_TICKETCUSTO = "TicketCusto", CAMPO_DISCRIMINANFE = "DiscriminaNFE", CAMPO_PARTICIPABASECALCULO = "ParticipaBaseCalculoImpostos",
                             CAMPO_SOMATOTALPRODUTOSIMPRESSAONFE = "SomarTotalProdutosImpressaoNFE", CAMPO_VALOR_BASE_PARA_PERCENTUAL = "ValorBaseParaPercentual",
                             CAMPO_VALOROBTIDOFAIXAMEDIDA = "ValorObtidoFaixaMedida", CAMPO_MEDIDA = "Medida";
        /// <summary>
        /// Single-letter keys for two pairs of choices. P and D are named for paying versus
        /// discounting, and F and T for supplier versus carrier. By name, these two pairs line up
        /// with the PagarDescontar and CredorPagamento columns of the additional-costs grid.
        /// Ordinary string equality is case-sensitive, so a lower-case "p" matches neither key.
        /// </summary>
        private const string CHAVE_DROPDOWNLIST_PAGAR = "P", CHAVE_DROPDOWNLIST_DESCONTAR = "D", CHAVE_DROPDOWNLIST_FORNECEDOR = "F", CHAVE_DROPDOWNLIST_TRANSPORTADOR = "T";
        /// <summary>
        /// Three situation keys, B, F and Z, all distinct from each other. F is also the value of
        /// CHAVE_DROPDOWNLIST_FORNECEDOR on the line above. A key therefore only has meaning
        /// together with the list it came from. For example, a value "F" compares equal both to
        /// CHAVE_DROPDOWNLIST_SITUACAO_PRONTOPRAFATURAR and to CHAVE_DROPDOWNLIST_FORNECEDOR, so a
        /// check has to use the constant of the list the value was read from.
        /// </summary>
        private const string CHAVE_DROPDOWNLIST_SITUACAO_ABERTO = "B", CHAVE_DROPDOWNLIST_SITUACAO_PRONTOPRAFATURAR = "F", CHAVE_DROPDOWNLIST_SITUACAO_FATURADO = "Z";

        /// <summary>
        /// Each Brabevex field is written with its fully qualified type name, even though some of
        /// those namespaces are imported. The qualification makes each type unambiguous whatever
        /// the using directives bring in. It also lets BrabevexGrid resolve, because its namespace,
        /// Brabevex.Client.Component.Compounds, is not itself among the using directives; only its
        /// Forms child is.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexAction brabevexAction = null;

        /// <summary>
        /// Each compon* field below is the Brabevex component bound to the WinForms control of the
        /// same suffix: componNumero drives cpoNumero, and so on. All of them start as null. Any
        /// code that runs before they are assigned has to tolerate null.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componNumero = null;
        /// <summary>
        /// componSituacao is an app object, not a user object. The same holds for
        /// componAlturaMaisMenos, componProprioTerceiros and componTipoPlantio, the only other
        /// scalar BrabevexAppObject fields. Each of those four has a ComboBox with a matching
        /// suffix among the controls. Most BrabevexUserObject fields instead have a TextBox, a btn
        /// button and a PF label with a matching suffix.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacao = null;
        /// <summary>
        /// Vehicle plate, driver, supplier and carrier are the four references declared ahead of
        /// every tab-related field. On the control side, their TextBox, button and PF label groups
        /// are likewise declared before cpoTabs.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componPlacaVeiculo = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotoristaVeiculo = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedorCarvao = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componTransportadorCarvao = null;
        /// <summary>
        /// Entry date and entry hour are two separate components: a BrabevexDate and a BrabevexNum.
        /// The hour is numeric rather than a time type, so a full moment only exists by combining
        /// both fields. The same date-plus-number split repeats for the start and end of unloading
        /// and for the exit. The alarms grid is different: it uses one BrabevexDateTimeColumn.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataEntrada = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraEntrada = null;
        /// <summary>
        /// The entry side holds two numbered gross readings plus a third gross value. The exit side
        /// mirrors this with componTara1, componTara2 and componTara, and all six are BrabevexNum.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto1 = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto2 = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componBalanceiroEntrada = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoEntrada = null;
        /// <summary>
        /// componPesoEntradaAutomatico is one of six scalar BrabevexBoolean fields. Each has a
        /// CheckBox with the same suffix: PesoEntradaAutomatico, PesagemDescargaAutomatica,
        /// PesoSaidaAutomatico, BaixaGranulometria, CarvaoComprido and Alarmado.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPesoEntradaAutomatico = null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataEntradaDescarga = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraEntradaDescarga = null;
        /// <summary>
        /// The three dimensions are BrabevexNum. componDiferencaAltura is also numeric, while
        /// componAlturaMaisMenos, declared right after it, is an app object shown through a
        /// ComboBox. The difference and that choice are therefore stored as two separate values.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componAlturaMedida = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componLarguraMedida = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componComprimentoMedido = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDiferencaAltura = null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componAlturaMaisMenos = null;
        /// <summary>
        /// Each discount comes in a numeric field and a percent field (Tico and TicoPercentual,
        /// Terra and TerraPercentual). The terra discount has a third, weight-named field,
        /// componDescontoTerraPeso. The percent fields use BrabevexPercent, the same type as the
        /// quality readings declared below.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componDescontoTico = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercent componDescontoTicoPercentual = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDescontoTerra = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercent componDescontoTerraPercentual = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDescontoTerraPeso = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componMetragem = null;
        /// <summary>
        /// Moisture, ash, volatiles and fixed carbon are percent components. BrabevexPercent is used
        /// here instead of BrabevexNum, which matters for how their values are entered and shown.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexPercent componUmidade = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercent componCinza = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercent componVolateis = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercent componCarbonoFixo = null;
        /// <summary>
        /// The second unloading group holds the exit date and hour, four references (Metreiro,
        /// Caixoteiro, LoteOrigem and LoteDestino) and a note. Their controls are declared after
        /// cpoGrupo2, just as the first group's controls follow cpoGrupo1.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataSaidaDescarga = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraSaidaDescarga = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componMetreiro = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCaixoteiro = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componLoteOrigem = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componLoteDestino = null;
        /// <summary>
        /// componObervacaoDescarga, cpoObervacaoDescarga and lblObervacaoDescarga all share the
        /// spelling Obervacao. A text search for Observacao finds the other observation fields but
        /// not these three.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexText componObervacaoDescarga = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPesoInstantaneo = null;
        /// <summary>
        /// The weighings grid is made of three column components: an auto-number id, a user-object
        /// reference and a numeric weight. They are declared before the BrabevexGrid field
        /// componDgPesagens. Below them, total, average and count of weighings are three
        /// independent BrabevexNum fields, followed by the automatic-weighing flag.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPesagensAutoId = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPesagensValePesagem = null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPesagensPeso = null;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPesagens = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTotalPesagem = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componMediaPesagemDescarga = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNumeroPesagensDescarga = null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPesagemDescargaAutomatica = null;
        /// <summary>
        /// The exit group repeats the entry layout: a date, a numeric hour, two tare readings and a
        /// tare value, a user reference, a note and an automatic flag. It adds a net weight and
        /// three densities.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataSaida = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraSaida = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTara1 = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTara2 = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTara = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPesoLiquido = null;
        /// <summary>
        /// The wet, dry and moisture-free densities are three independent BrabevexNum fields, so
        /// none of them is tied to another by its type or declaration.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componDensidadeUmida = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDensidadeSeca = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDensidadeSemUmidade = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componBalanceiroSaida = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoSaida = null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPesoSaidaAutomatico = null;
        /// <summary>
        /// The charcoal-data group opens with a closing date, a numeric quality index and a
        /// reference to the received charcoal class. That class reference has its own TextBox,
        /// button and PF label.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataFechamento = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componIndiceQualidade = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componClasseCarvaoRecebido = null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componProprioTerceiros = null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoPlantio = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componInscricaoProdutorRural = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoOrigem = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componContrato = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componContrato2 = null;
        /// <summary>
        /// Two guide references, Guia and SegundaGuia, are followed by three document identifiers:
        /// SeloIEF, ProcessoDesmate and NumeroAPEF. All three are BrabevexText rather than numeric.
        /// The APEF due date is a separate BrabevexDate.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componGuia = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componSegundaGuia = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componSeloIEF = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componProcessoDesmate = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componNumeroAPEF = null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataVencimentoAPEF = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componRomaneioFazenda = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioDesmate = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componFazendaOrigem = null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componBaixaGranulometria = null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componCarvaoComprido = null;
        /// <summary>
        /// The supplier invoice fields come in two mirrored sets, NFF and NFF2, of fifteen
        /// components each. Both sets have the same types in the same order: number, series, issue
        /// date, supplier, volume, unit price, freight, ICMS base, ICMS rate, ICMS value, total,
        /// gross, tare, net and access key. A type change or an added field in one set leaves the
        /// two out of step unless it is repeated in the other.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFNumero = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componNFFSerie = null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componNFFDataEmissao = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFFFornecedor = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFVolume = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFPrecoUnitario = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFFrete = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFBaseCalculoICMS = null;
        /// <summary>
        /// In each invoice set, the ICMS rate is the only BrabevexPercent. The base and value on
        /// either side of it are BrabevexNum.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexPercent componNFFAliquotaICMS = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFValorICMS = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFValorTotal = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFPesoBruto = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFTara = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFFPesoLiquido = null;
        /// <summary>
        /// The access key is text while the invoice number is numeric, and the NFF2 set repeats
        /// that same split.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexText componNFFChaveAcessoNFe = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2Numero = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componNFF2Serie = null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componNFF2DataEmissao = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFF2Fornecedor = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2Volume = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2PrecoUnitario = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2Frete = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2BaseCalculoICMS = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercent componNFF2AliquotaICMS = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2ValorICMS = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2ValorTotal = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2PesoBruto = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2Tara = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNFF2PesoLiquido = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componNFF2ChaveAcessoNFe = null;
        /// <summary>
        /// Seven emitted-document references follow, all BrabevexUserObject: two generated entry
        /// invoices, complementary invoices for price and for volume, return invoices for price and
        /// for volume, and a standalone complementary invoice. Each has a TextBox, a button and a
        /// PF label declared under cpoTabNotasFiscais2.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEGerada = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEGerada2 = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEComplementarPreco = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEComplementarVolume = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSDevolucaoPreco = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSDevolucaoVolume = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEComplementarAvulsa = null;
        /// <summary>
        /// The payment group starts with a price reference and the invoice-side volume, unit price
        /// and total. Volume-based and weight-based prices sit in separate fields
        /// (PrecoUnitarioNota and PrecoUnitarioPeso), so both can hold values at the same time.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componReferenciaPreco = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componVolumeNota = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPrecoUnitarioNota = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalNota = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componCustoCarvao = null;
        /// <summary>
        /// The moisture tolerance for payment is a BrabevexPercent, the same type as componUmidade.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexPercent componToleranciaUmidadePgto = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componFaturista = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPesoPagamento = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPrecoUnitarioPeso = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componVolumeComplementar_OBSOLETO = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPrecoUnitarioComplem_OBSOLETO = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalComplement_OBSOLETO = null;
        /// <summary>
        /// componModoFaturamento is free text, not an app object. Its control cpoModoFaturamento is
        /// a TextBox rather than a ComboBox, so the control itself does not restrict the value to a
        /// fixed list.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexText componModoFaturamento = null;
        /// <summary>
        /// The additional-costs grid has thirteen column components. Apart from AutoId, every
        /// column shares its suffix with one of the first twelve CAMPO_* values at the top of the
        /// class.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgCustosAdicionaisAutoId = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCustosAdicionaisTicketCusto = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCustosAdicionaisCusto = null;
        /// <summary>
        /// Incidencia, PagarDescontar and CredorPagamento are app-object columns. Custo and
        /// TicketCusto are user-object columns. Quantidade, Valor and Total are numeric.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgCustosAdicionaisIncidencia = null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgCustosAdicionaisQuantidade = null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgCustosAdicionaisValor = null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgCustosAdicionaisTotal = null;
        /// <summary>
        /// PagarDescontar and CredorPagamento are the two columns whose names match the P/D and F/T
        /// key groups declared at the top.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgCustosAdicionaisPagarDescontar = null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgCustosAdicionaisCredorPagamento = null;
        /// <summary>
        /// Four Boolean columns follow: CompoeNFEntrada, CompoeBoletim, CompoeCustoCarvao and
        /// DiscriminaNFE. Each cost row therefore carries four independent flags of its own.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgCustosAdicionaisCompoeNFEntrada = null;
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgCustosAdicionaisCompoeBoletim = null;
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgCustosAdicionaisCompoeCustoCarvao = null;
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgCustosAdicionaisDiscriminaNFE = null;
        /// <summary>
        /// componDgCustosAdicionais is the second of the three BrabevexGrid fields; the other two
        /// hold weighings and alarms. Each grid field is declared after its column fields. Each
        /// also has, among the controls, a ListView with a dg prefix and a LinkLabel heading with
        /// the same suffix.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgCustosAdicionais = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoFaturamento = null;
        /// <summary>
        /// The carrier total, supplier total and net invoice total are three separate BrabevexNum
        /// fields. On the control side, their TextBoxes are declared just before
        /// btnFecharComNotaFornecedor.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componTotalTransportador = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTotalFornecedor = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTotalLiquidoNF = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componComissaoMotorista = null;
        /// <summary>
        /// In the creditor group, the driver commission is a number. The cotista and the two
        /// reimbursement documents are user-object references, each with a TextBox, button and PF
        /// label.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCotista = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoReembolsoICMS = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoOutrosReembolsos = null;
        /// <summary>
        /// The alarm state is held in a flag, a reference to the user who released the alarm, a
        /// note and a text history. The grid that follows holds the individual alarm rows.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componAlarmado = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componLiberadorAlarme = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoAlarme = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componHistoricoTabDensidadeUmidade = null;
        /// <summary>
        /// Each alarm row has an id, the alarmed voucher, a timestamp, a reason, measured and
        /// expected values, and variation and tolerance as percents. The timestamp is one
        /// BrabevexDateTimeColumn, unlike the ticket's own separate date and hour fields.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAlarmesAutoId = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAlarmesValeAlarmado = null;
        private Brabevex.Client.Component.Atomics.BrabevexDateTimeColumn componDgAlarmesDataHora = null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAlarmesMotivo = null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAlarmesValorMedido = null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAlarmesValorEsperado = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgAlarmesVariacao = null;
        private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgAlarmesTolerancia = null;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAlarmes = null;
        /// <summary>
        /// The route fields are itinerary text, two distances held as separate numbers (named as
        /// estimated and as measured) and a note.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexText componRoteiroTransporte = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDistanciaConsumidoraEstimada = null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componDistanciaConsumidoraAuferida = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoRota = null;
        /// <summary>
        /// Cancellation keeps a user reference and a free-text reason.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUsuarioCancelamento = null;
        private Brabevex.Client.Component.Atomics.BrabevexText componMotivoCancelamento = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaTicket = null;
        /// <summary>
        /// componAutoId is the only scalar BrabevexAutoNum; the three grids use
        /// BrabevexAutoNumColumn for their row ids. It is separate from componNumero, a
        /// BrabevexNum, so the ticket carries both an auto number and a number.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId = null;
        /// <summary>
        /// Two bulletin references, one for the supplier and one for the carrier. Their TextBox,
        /// button and PF label are the last controls declared in the class.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componBoletimFornecedor = null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componBoletimTransportador = null;
        /// <summary>
        /// componBrabevexFrm is typed as the compound BrabevexEntryForm. It is a field distinct
        /// from the FrmBrabevexDataEntry base class, and it is null until assigned.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm = null;
        /// <summary>
        /// _dadosConfig is the only configuration dataset field and the only field with a leading
        /// underscore. Its type ConfiguracaoCarvaoDataSet comes from DefinicoesGn, which is
        /// imported but still written out in full here. Any read of it requires it to have been
        /// assigned first.
        /// </summary>
        private PelsaZa.SGE.DefinicoesGn.ConfiguracaoCarvaoDataSet _dadosConfig = null;
        /// <summary>
        /// Two controller fields from ControleCl, one typed for tickets and one for additional
        /// costs. As separate fields, each can be assigned or replaced on its own.
        /// </summary>
        private PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleTicket ctrlTicket = null;
        private PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleCustoAdicional ctrlCusto = null;
        /// <summary>
        /// parametrizadorCustos stores a delegate instance, so one handler object can be kept and
        /// later used with an event's += and -=. It starts null, and invoking it directly while it
        /// is null throws NullReferenceException.
        /// </summary>
        private EventHandler parametrizadorCustos = null;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// cpoBrabevexRoot is a Panel and the first control declared.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox cpoNumero;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.ComboBox cpoSituacao;
        private System.Windows.Forms.Label lblPlacaVeiculo;
        private System.Windows.Forms.TextBox cpoPlacaVeiculo;
        private System.Windows.Forms.Button btnPlacaVeiculo;
        private System.Windows.Forms.Label lblPlacaVeiculoPF;
        private System.Windows.Forms.Label lblMotoristaVeiculo;
        private System.Windows.Forms.TextBox cpoMotoristaVeiculo;
        private System.Windows.Forms.Button btnMotoristaVeiculo;
        private System.Windows.Forms.Label lblMotoristaVeiculoPF;
        private System.Windows.Forms.Label lblFornecedorCarvao;
        private System.Windows.Forms.TextBox cpoFornecedorCarvao;
        private System.Windows.Forms.Button btnFornecedorCarvao;
        private System.Windows.Forms.Label lblFornecedorCarvaoPF;
        private System.Windows.Forms.Label lblTransportadorCarvao;
        private System.Windows.Forms.TextBox cpoTransportadorCarvao;
        private System.Windows.Forms.Button btnTransportadorCarvao;
        private System.Windows.Forms.Label lblTransportadorCarvaoPF;
        /// <summary>
        /// cpoTabs is the main TabControl. The TabPage fields declared after it are, in order:
        /// BalancaEntrada, Descarga, BalancaSaida, Carvao, NotasFiscais, NotasFiscais2, Pagamento,
        /// Credores, Alarmes, Rota and Cancelamento. Each page's labels and inputs are declared
        /// right after that page.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabs;
        private System.Windows.Forms.TabPage cpoTabBalancaEntrada;
        private System.Windows.Forms.Label lblDataEntrada;
        private System.Windows.Forms.TextBox cpoDataEntrada;
        private System.Windows.Forms.Label lblHoraEntrada;
        private System.Windows.Forms.TextBox cpoHoraEntrada;
        private System.Windows.Forms.Label lblPesoBruto1;
        private System.Windows.Forms.TextBox cpoPesoBruto1;
        private System.Windows.Forms.Label lblPesoBruto2;
        private System.Windows.Forms.TextBox cpoPesoBruto2;
        private System.Windows.Forms.Label lblPesoBruto;
        private System.Windows.Forms.TextBox cpoPesoBruto;
        private System.Windows.Forms.Label lblBalanceiroEntrada;
        private System.Windows.Forms.TextBox cpoBalanceiroEntrada;
        private System.Windows.Forms.Button btnBalanceiroEntrada;
        private System.Windows.Forms.Label lblBalanceiroEntradaPF;
        private System.Windows.Forms.Label lblObservacaoEntrada;
        private System.Windows.Forms.TextBox cpoObservacaoEntrada;
        private System.Windows.Forms.CheckBox cpoPesoEntradaAutomatico;
        private System.Windows.Forms.TabPage cpoTabDescarga;
        /// <summary>
        /// cpoTabsDescarga is a second TabControl, declared right after cpoTabDescarga. The pages
        /// cpoTabMetragem and cpoTabPesagem are declared after it and before cpoTabBalancaSaida.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabsDescarga;
        private System.Windows.Forms.TabPage cpoTabMetragem;
        private System.Windows.Forms.GroupBox cpoGrupo1;
        private System.Windows.Forms.Label lblDataEntradaDescarga;
        private System.Windows.Forms.TextBox cpoDataEntradaDescarga;
        private System.Windows.Forms.Label lblHoraEntradaDescarga;
        private System.Windows.Forms.TextBox cpoHoraEntradaDescarga;
        private System.Windows.Forms.Label lblAlturaMedida;
        private System.Windows.Forms.TextBox cpoAlturaMedida;
        private System.Windows.Forms.Label lblLarguraMedida;
        private System.Windows.Forms.TextBox cpoLarguraMedida;
        private System.Windows.Forms.Label lblComprimentoMedido;
        private System.Windows.Forms.TextBox cpoComprimentoMedido;
        private System.Windows.Forms.Label lblDiferencaAltura;
        private System.Windows.Forms.TextBox cpoDiferencaAltura;
        private System.Windows.Forms.Label lblAlturaMaisMenos;
        private System.Windows.Forms.ComboBox cpoAlturaMaisMenos;
        private System.Windows.Forms.Label lblDescontoTico;
        private System.Windows.Forms.TextBox cpoDescontoTico;
        private System.Windows.Forms.Label lblDescontoTicoPercentual;
        private System.Windows.Forms.TextBox cpoDescontoTicoPercentual;
        private System.Windows.Forms.Label lblDescontoTerra;
        private System.Windows.Forms.TextBox cpoDescontoTerra;
        private System.Windows.Forms.Label lblDescontoTerraPercentual;
        private System.Windows.Forms.TextBox cpoDescontoTerraPercentual;
        private System.Windows.Forms.Label lblDescontoTerraPeso;
        private System.Windows.Forms.TextBox cpoDescontoTerraPeso;
        private System.Windows.Forms.Label lblMetragem;
        private System.Windows.Forms.TextBox cpoMetragem;
        private System.Windows.Forms.Label lblUmidade;
        private System.Windows.Forms.TextBox cpoUmidade;
        private System.Windows.Forms.Label lblCinza;
        private System.Windows.Forms.TextBox cpoCinza;
        private System.Windows.Forms.Label lblVolateis;
        private System.Windows.Forms.TextBox cpoVolateis;
        private System.Windows.Forms.Label lblCarbonoFixo;
        private System.Windows.Forms.TextBox cpoCarbonoFixo;
        private System.Windows.Forms.GroupBox cpoGrupo2;
        private System.Windows.Forms.Label lblDataSaidaDescarga;
        private System.Windows.Forms.TextBox cpoDataSaidaDescarga;
        private System.Windows.Forms.Label lblHoraSaidaDescarga;
        private System.Windows.Forms.TextBox cpoHoraSaidaDescarga;
        private System.Windows.Forms.Label lblMetreiro;
        private System.Windows.Forms.TextBox cpoMetreiro;
        private System.Windows.Forms.Button btnMetreiro;
        private System.Windows.Forms.Label lblMetreiroPF;
        private System.Windows.Forms.Label lblCaixoteiro;
        private System.Windows.Forms.TextBox cpoCaixoteiro;
        private System.Windows.Forms.Button btnCaixoteiro;
        private System.Windows.Forms.Label lblCaixoteiroPF;
        private System.Windows.Forms.Label lblLoteOrigem;
        private System.Windows.Forms.TextBox cpoLoteOrigem;
        private System.Windows.Forms.Button btnLoteOrigem;
        private System.Windows.Forms.Label lblLoteOrigemPF;
        private System.Windows.Forms.Label lblLoteDestino;
        private System.Windows.Forms.TextBox cpoLoteDestino;
        private System.Windows.Forms.Button btnLoteDestino;
        private System.Windows.Forms.Label lblLoteDestinoPF;
        private System.Windows.Forms.Label lblObervacaoDescarga;
        private System.Windows.Forms.TextBox cpoObervacaoDescarga;
        private System.Windows.Forms.TabPage cpoTabPesagem;
        private System.Windows.Forms.Label lblPesoInstantaneo;
        private System.Windows.Forms.TextBox cpoPesoInstantaneo;
        /// <summary>
        /// lblPesagens is a LinkLabel, so it raises LinkClicked as well as Click. The same applies
        /// to lblCustosAdicionais and lblAlarmes, each of which is declared just before its
        /// ListView.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblPesagens;
        /// <summary>
        /// dgPesagens is a ListView, not a DataGridView. The form's three ListView controls
        /// (dgPesagens, dgCustosAdicionais and dgAlarmes) have the same suffixes as the three
        /// BrabevexGrid fields.
        /// </summary>
        private System.Windows.Forms.ListView dgPesagens;
        private System.Windows.Forms.Label lblTotalPesagem;
        private System.Windows.Forms.TextBox cpoTotalPesagem;
        private System.Windows.Forms.Label lblMediaPesagemDescarga;
        private System.Windows.Forms.TextBox cpoMediaPesagemDescarga;
        private System.Windows.Forms.Label lblNumeroPesagensDescarga;
        private System.Windows.Forms.TextBox cpoNumeroPesagensDescarga;
        private System.Windows.Forms.CheckBox cpoPesagemDescargaAutomatica;
        private System.Windows.Forms.TabPage cpoTabBalancaSaida;
        private System.Windows.Forms.Label lblDataSaida;
        private System.Windows.Forms.TextBox cpoDataSaida;
        private System.Windows.Forms.Label lblHoraSaida;
        private System.Windows.Forms.TextBox cpoHoraSaida;
        private System.Windows.Forms.Label lblTara1;
        private System.Windows.Forms.TextBox cpoTara1;
        private System.Windows.Forms.Label lblTara2;
        private System.Windows.Forms.TextBox cpoTara2;
        private System.Windows.Forms.Label lblTara;
        private System.Windows.Forms.TextBox cpoTara;
        private System.Windows.Forms.Label lblPesoLiquido;
        private System.Windows.Forms.TextBox cpoPesoLiquido;
        private System.Windows.Forms.Label lblDensidadeUmida;
        private System.Windows.Forms.TextBox cpoDensidadeUmida;
        private System.Windows.Forms.Label lblDensidadeSeca;
        private System.Windows.Forms.TextBox cpoDensidadeSeca;
        private System.Windows.Forms.Label lblDensidadeSemUmidade;
        private System.Windows.Forms.TextBox cpoDensidadeSemUmidade;
        private System.Windows.Forms.Label lblBalanceiroSaida;
        private System.Windows.Forms.TextBox cpoBalanceiroSaida;
        private System.Windows.Forms.Button btnBalanceiroSaida;
        private System.Windows.Forms.Label lblBalanceiroSaidaPF;
        private System.Windows.Forms.Label lblObservacaoSaida;
        private System.Windows.Forms.TextBox cpoObservacaoSaida;
        private System.Windows.Forms.CheckBox cpoPesoSaidaAutomatico;
        /// <summary>
        /// btnSobreDensidadeSemUmidade is declared as a Label despite its btn prefix. It offers
        /// Label members such as Click, and unlike a Button it is not selectable, so it cannot
        /// receive keyboard focus.
        /// </summary>
        private System.Windows.Forms.Label btnSobreDensidadeSemUmidade;
        private System.Windows.Forms.TabPage cpoTabCarvao;
        private System.Windows.Forms.Label lblDataFechamento;
        private System.Windows.Forms.TextBox cpoDataFechamento;
        private System.Windows.Forms.Label lblIndiceQualidade;
        private System.Windows.Forms.TextBox cpoIndiceQualidade;
        private System.Windows.Forms.Label lblClasseCarvaoRecebido;
        private System.Windows.Forms.TextBox cpoClasseCarvaoRecebido;
        private System.Windows.Forms.Button btnClasseCarvaoRecebido;
        private System.Windows.Forms.Label lblClasseCarvaoRecebidoPF;
        /// <summary>
        /// The form declares five ComboBoxes: cpoSituacao, cpoAlturaMaisMenos, cpoProprioTerceiros,
        /// cpoTipoPlantio and cpoInscricoesProdutorRural. The first four share suffixes with the
        /// four scalar app-object components.
        /// </summary>
        private System.Windows.Forms.Label lblProprioTerceiros;
        private System.Windows.Forms.ComboBox cpoProprioTerceiros;
        private System.Windows.Forms.Label lblTipoPlantio;
        private System.Windows.Forms.ComboBox cpoTipoPlantio;
        /// <summary>
        /// Two controls differ only in number: the ComboBox cpoInscricoesProdutorRural (plural) and
        /// the TextBox cpoInscricaoProdutorRural (singular). Only the singular name matches a
        /// component, componInscricaoProdutorRural, which is text.
        /// </summary>
        private System.Windows.Forms.Label lblInscricoesProdutorRural;
        private System.Windows.Forms.ComboBox cpoInscricoesProdutorRural;
        private System.Windows.Forms.Label lblInscricaoProdutorRural;
        private System.Windows.Forms.TextBox cpoInscricaoProdutorRural;
        private System.Windows.Forms.Label lblEnderecoOrigem;
        private System.Windows.Forms.TextBox cpoEnderecoOrigem;
        private System.Windows.Forms.Button btnEnderecoOrigem;
        private System.Windows.Forms.Label lblEnderecoOrigemPF;
        private System.Windows.Forms.Label lblContrato;
        private System.Windows.Forms.TextBox cpoContrato;
        private System.Windows.Forms.Button btnContrato;
        private System.Windows.Forms.Label lblContratoPF;
        private System.Windows.Forms.Label lblContrato2;
        private System.Windows.Forms.TextBox cpoContrato2;
        private System.Windows.Forms.Button btnContrato2;
        private System.Windows.Forms.Label lblContrato2PF;
        private System.Windows.Forms.Label lblGuia;
        private System.Windows.Forms.TextBox cpoGuia;
        private System.Windows.Forms.Button btnGuia;
        private System.Windows.Forms.Label lblGuiaPF;
        private System.Windows.Forms.Label lblSegundaGuia;
        private System.Windows.Forms.TextBox cpoSegundaGuia;
        private System.Windows.Forms.Button btnSegundaGuia;
        private System.Windows.Forms.Label lblSegundaGuiaPF;
        private System.Windows.Forms.Label lblSeloIEF;
        private System.Windows.Forms.TextBox cpoSeloIEF;
        private System.Windows.Forms.Label lblProcessoDesmate;
        private System.Windows.Forms.TextBox cpoProcessoDesmate;
        private System.Windows.Forms.Label lblNumeroAPEF;
        private System.Windows.Forms.TextBox cpoNumeroAPEF;
        private System.Windows.Forms.Label lblDataVencimentoAPEF;
        private System.Windows.Forms.TextBox cpoDataVencimentoAPEF;
        private System.Windows.Forms.Label lblRomaneioFazenda;
        private System.Windows.Forms.TextBox cpoRomaneioFazenda;
        private System.Windows.Forms.Button btnRomaneioFazenda;
        private System.Windows.Forms.Label lblRomaneioFazendaPF;
        private System.Windows.Forms.Label lblMunicipioDesmate;
        private System.Windows.Forms.TextBox cpoMunicipioDesmate;
        private System.Windows.Forms.Button btnMunicipioDesmate;
        private System.Windows.Forms.Label lblMunicipioDesmatePF;
        private System.Windows.Forms.Label lblFazendaOrigem;
        private System.Windows.Forms.TextBox cpoFazendaOrigem;
        private System.Windows.Forms.Button btnFazendaOrigem;
        private System.Windows.Forms.Label lblFazendaOrigemPF;
        private System.Windows.Forms.CheckBox cpoBaixaGranulometria;
        private System.Windows.Forms.CheckBox cpoCarvaoComprido;
        /// <summary>
        /// By declaration order, this page holds the two supplier invoice groups,
        /// cpoGrupoNotaFiscalFornecedor and then cpoGrupoNotaFiscalFornecedor2. Each group begins
        /// with its own import button, btnImportarNFe or btnImportarNFe2, followed by fifteen label
        /// and input pairs.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabNotasFiscais;
        private System.Windows.Forms.GroupBox cpoGrupoNotaFiscalFornecedor;
        private System.Windows.Forms.Button btnImportarNFe;
        private System.Windows.Forms.Label lblNFFNumero;
        private System.Windows.Forms.TextBox cpoNFFNumero;
        private System.Windows.Forms.Label lblNFFSerie;
        private System.Windows.Forms.TextBox cpoNFFSerie;
        private System.Windows.Forms.Label lblNFFDataEmissao;
        private System.Windows.Forms.TextBox cpoNFFDataEmissao;
        private System.Windows.Forms.Label lblNFFFornecedor;
        private System.Windows.Forms.TextBox cpoNFFFornecedor;
        private System.Windows.Forms.Button btnNFFFornecedor;
        private System.Windows.Forms.Label lblNFFFornecedorPF;
        private System.Windows.Forms.Label lblNFFVolume;
        private System.Windows.Forms.TextBox cpoNFFVolume;
        private System.Windows.Forms.Label lblNFFPrecoUnitario;
        private System.Windows.Forms.TextBox cpoNFFPrecoUnitario;
        private System.Windows.Forms.Label lblNFFFrete;
        private System.Windows.Forms.TextBox cpoNFFFrete;
        private System.Windows.Forms.Label lblNFFBaseCalculoICMS;
        private System.Windows.Forms.TextBox cpoNFFBaseCalculoICMS;
        private System.Windows.Forms.Label lblNFFAliquotaICMS;
        private System.Windows.Forms.TextBox cpoNFFAliquotaICMS;
        private System.Windows.Forms.Label lblNFFValorICMS;
        private System.Windows.Forms.TextBox cpoNFFValorICMS;
        private System.Windows.Forms.Label lblNFFValorTotal;
        private System.Windows.Forms.TextBox cpoNFFValorTotal;
        private System.Windows.Forms.Label lblNFFPesoBruto;
        private System.Windows.Forms.TextBox cpoNFFPesoBruto;
        private System.Windows.Forms.Label lblNFFTara;
        private System.Windows.Forms.TextBox cpoNFFTara;
        private System.Windows.Forms.Label lblNFFPesoLiquido;
        private System.Windows.Forms.TextBox cpoNFFPesoLiquido;
        private System.Windows.Forms.Label lblNFFChaveAcessoNFe;
        private System.Windows.Forms.TextBox cpoNFFChaveAcessoNFe;
        private System.Windows.Forms.GroupBox cpoGrupoNotaFiscalFornecedor2;
        private System.Windows.Forms.Button btnImportarNFe2;
        private System.Windows.Forms.Label lblNFF2Numero;
        private System.Windows.Forms.TextBox cpoNFF2Numero;
        private System.Windows.Forms.Label lblNFF2Serie;
        private System.Windows.Forms.TextBox cpoNFF2Serie;
        private System.Windows.Forms.Label lblNFF2DataEmissao;
        private System.Windows.Forms.TextBox cpoNFF2DataEmissao;
        private System.Windows.Forms.Label lblNFF2Fornecedor;
        private System.Windows.Forms.TextBox cpoNFF2Fornecedor;
        private System.Windows.Forms.Button btnNFF2Fornecedor;
        private System.Windows.Forms.Label lblNFF2FornecedorPF;
        private System.Windows.Forms.Label lblNFF2Volume;
        private System.Windows.Forms.TextBox cpoNFF2Volume;
        private System.Windows.Forms.Label lblNFF2PrecoUnitario;
        private System.Windows.Forms.TextBox cpoNFF2PrecoUnitario;
        private System.Windows.Forms.Label lblNFF2Frete;
        private System.Windows.Forms.TextBox cpoNFF2Frete;
        private System.Windows.Forms.Label lblNFF2BaseCalculoICMS;
        private System.Windows.Forms.TextBox cpoNFF2BaseCalculoICMS;
        private System.Windows.Forms.Label lblNFF2AliquotaICMS;
        private System.Windows.Forms.TextBox cpoNFF2AliquotaICMS;
        private System.Windows.Forms.Label lblNFF2ValorICMS;
        private System.Windows.Forms.TextBox cpoNFF2ValorICMS;
        private System.Windows.Forms.Label lblNFF2ValorTotal;
        private System.Windows.Forms.TextBox cpoNFF2ValorTotal;
        private System.Windows.Forms.Label lblNFF2PesoBruto;
        private System.Windows.Forms.TextBox cpoNFF2PesoBruto;
        private System.Windows.Forms.Label lblNFF2Tara;
        private System.Windows.Forms.TextBox cpoNFF2Tara;
        private System.Windows.Forms.Label lblNFF2PesoLiquido;
        private System.Windows.Forms.TextBox cpoNFF2PesoLiquido;
        private System.Windows.Forms.Label lblNFF2ChaveAcessoNFe;
        private System.Windows.Forms.TextBox cpoNFF2ChaveAcessoNFe;
        /// <summary>
        /// The second invoice page declares one group, cpoGrupoNotasFiscaisEmitidas. It holds the
        /// seven emitted-document references, each as a label, a TextBox, a button and a PF label.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabNotasFiscais2;
        private System.Windows.Forms.GroupBox cpoGrupoNotasFiscaisEmitidas;
        private System.Windows.Forms.Label lblNFEGerada;
        private System.Windows.Forms.TextBox cpoNFEGerada;
        private System.Windows.Forms.Button btnNFEGerada;
        private System.Windows.Forms.Label lblNFEGeradaPF;
        private System.Windows.Forms.Label lblNFEGerada2;
        private System.Windows.Forms.TextBox cpoNFEGerada2;
        private System.Windows.Forms.Button btnNFEGerada2;
        private System.Windows.Forms.Label lblNFEGerada2PF;
        private System.Windows.Forms.Label lblNFEComplementarPreco;
        private System.Windows.Forms.TextBox cpoNFEComplementarPreco;
        private System.Windows.Forms.Button btnNFEComplementarPreco;
        private System.Windows.Forms.Label lblNFEComplementarPrecoPF;
        private System.Windows.Forms.Label lblNFEComplementarVolume;
        private System.Windows.Forms.TextBox cpoNFEComplementarVolume;
        private System.Windows.Forms.Button btnNFEComplementarVolume;
        private System.Windows.Forms.Label lblNFEComplementarVolumePF;
        private System.Windows.Forms.Label lblNFSDevolucaoPreco;
        private System.Windows.Forms.TextBox cpoNFSDevolucaoPreco;
        private System.Windows.Forms.Button btnNFSDevolucaoPreco;
        private System.Windows.Forms.Label lblNFSDevolucaoPrecoPF;
        private System.Windows.Forms.Label lblNFSDevolucaoVolume;
        private System.Windows.Forms.TextBox cpoNFSDevolucaoVolume;
        private System.Windows.Forms.Button btnNFSDevolucaoVolume;
        private System.Windows.Forms.Label lblNFSDevolucaoVolumePF;
        private System.Windows.Forms.Label lblNFEComplementarAvulsa;
        private System.Windows.Forms.TextBox cpoNFEComplementarAvulsa;
        private System.Windows.Forms.Button btnNFEComplementarAvulsa;
        private System.Windows.Forms.Label lblNFEComplementarAvulsaPF;
        private System.Windows.Forms.TabPage cpoTabPagamento;
        private System.Windows.Forms.Label lblReferenciaPreco;
        private System.Windows.Forms.TextBox cpoReferenciaPreco;
        private System.Windows.Forms.Button btnReferenciaPreco;
        private System.Windows.Forms.Label lblReferenciaPrecoPF;
        private System.Windows.Forms.Label lblVolumeNota;
        private System.Windows.Forms.TextBox cpoVolumeNota;
        private System.Windows.Forms.Label lblPrecoUnitarioNota;
        private System.Windows.Forms.TextBox cpoPrecoUnitarioNota;
        private System.Windows.Forms.Label lblValorTotalNota;
        private System.Windows.Forms.TextBox cpoValorTotalNota;
        private System.Windows.Forms.Label lblToleranciaUmidadePgto;
        private System.Windows.Forms.TextBox cpoToleranciaUmidadePgto;
        private System.Windows.Forms.Label lblFaturista;
        private System.Windows.Forms.TextBox cpoFaturista;
        private System.Windows.Forms.Button btnFaturista;
        private System.Windows.Forms.Label lblFaturistaPF;
        private System.Windows.Forms.Label lblPesoPagamento;
        private System.Windows.Forms.TextBox cpoPesoPagamento;
        private System.Windows.Forms.Label lblPrecoUnitarioPeso;
        private System.Windows.Forms.TextBox cpoPrecoUnitarioPeso;
        /// <summary>
        /// btnPrecoPorPeso is declared right after the weight-based payment pair, PesoPagamento and
        /// PrecoUnitarioPeso.
        /// </summary>
        private System.Windows.Forms.Button btnPrecoPorPeso;
        private System.Windows.Forms.Label lblModoFaturamento;
        private System.Windows.Forms.TextBox cpoModoFaturamento;
        private System.Windows.Forms.LinkLabel lblCustosAdicionais;
        private System.Windows.Forms.ListView dgCustosAdicionais;
        private System.Windows.Forms.Label lblObservacaoFaturamento;
        private System.Windows.Forms.TextBox cpoObservacaoFaturamento;
        private System.Windows.Forms.Label lblTotalTransportador;
        private System.Windows.Forms.TextBox cpoTotalTransportador;
        private System.Windows.Forms.Label lblTotalFornecedor;
        private System.Windows.Forms.TextBox cpoTotalFornecedor;
        private System.Windows.Forms.Label lblTotalLiquidoNF;
        private System.Windows.Forms.TextBox cpoTotalLiquidoNF;
        /// <summary>
        /// btnFecharComNotaFornecedor is the last control of the payment page by declaration order.
        /// It follows the three total fields.
        /// </summary>
        private System.Windows.Forms.Button btnFecharComNotaFornecedor;
        private System.Windows.Forms.TabPage cpoTabCredores;
        private System.Windows.Forms.Label lblComissaoMotorista;
        private System.Windows.Forms.TextBox cpoComissaoMotorista;
        private System.Windows.Forms.Label lblCotista;
        private System.Windows.Forms.TextBox cpoCotista;
        private System.Windows.Forms.Button btnCotista;
        private System.Windows.Forms.Label lblCotistaPF;
        private System.Windows.Forms.Label lblDocumentoReembolsoICMS;
        private System.Windows.Forms.TextBox cpoDocumentoReembolsoICMS;
        private System.Windows.Forms.Button btnDocumentoReembolsoICMS;
        private System.Windows.Forms.Label lblDocumentoReembolsoICMSPF;
        private System.Windows.Forms.Label lblDocumentoOutrosReembolsos;
        private System.Windows.Forms.TextBox cpoDocumentoOutrosReembolsos;
        private System.Windows.Forms.Button btnDocumentoOutrosReembolsos;
        private System.Windows.Forms.Label lblDocumentoOutrosReembolsosPF;
        /// <summary>
        /// On the alarms page, cpoAlarmado is a CheckBox, the releasing user has the usual TextBox,
        /// button and PF label, and both the note and the history are plain TextBoxes.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabAlarmes;
        private System.Windows.Forms.CheckBox cpoAlarmado;
        private System.Windows.Forms.Label lblLiberadorAlarme;
        private System.Windows.Forms.TextBox cpoLiberadorAlarme;
        private System.Windows.Forms.Button btnLiberadorAlarme;
        private System.Windows.Forms.Label lblLiberadorAlarmePF;
        private System.Windows.Forms.Label lblObservacaoAlarme;
        private System.Windows.Forms.TextBox cpoObservacaoAlarme;
        private System.Windows.Forms.Label lblHistoricoTabDensidadeUmidade;
        private System.Windows.Forms.TextBox cpoHistoricoTabDensidadeUmidade;
        private System.Windows.Forms.LinkLabel lblAlarmes;
        private System.Windows.Forms.ListView dgAlarmes;
        private System.Windows.Forms.TabPage cpoTabRota;
        private System.Windows.Forms.Label lblRoteiroTransporte;
        private System.Windows.Forms.TextBox cpoRoteiroTransporte;
        private System.Windows.Forms.Label lblDistanciaConsumidoraEstimada;
        private System.Windows.Forms.TextBox cpoDistanciaConsumidoraEstimada;
        private System.Windows.Forms.Label lblDistanciaConsumidoraAuferida;
        private System.Windows.Forms.TextBox cpoDistanciaConsumidoraAuferida;
        private System.Windows.Forms.Label lblObservacaoRota;
        private System.Windows.Forms.TextBox cpoObservacaoRota;
        /// <summary>
        /// The cancellation page fields are followed by the two bulletin groups. That puts the
        /// bulletin controls last in the whole control list.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabCancelamento;
        private System.Windows.Forms.Label lblUsuarioCancelamento;
        private System.Windows.Forms.TextBox cpoUsuarioCancelamento;
        private System.Windows.Forms.Button btnUsuarioCancelamento;
        private System.Windows.Forms.Label lblUsuarioCancelamentoPF;
        private System.Windows.Forms.Label lblMotivoCancelamento;
        private System.Windows.Forms.TextBox cpoMotivoCancelamento;
        private System.Windows.Forms.Label lblBoletimFornecedor;
        private System.Windows.Forms.TextBox cpoBoletimFornecedor;
        private System.Windows.Forms.Button btnBoletimFornecedor;
        private System.Windows.Forms.Label lblBoletimFornecedorPF;
        private System.Windows.Forms.Label lblBoletimTransportador;
        private System.Windows.Forms.TextBox cpoBoletimTransportador;
        private System.Windows.Forms.Button btnBoletimTransportador;
        private System.Windows.Forms.Label lblBoletimTransportadorPF;
    }
}
