/*
 * Holds one fiscal document as mutable state. The constructor fixes the identifier and the
 * operation indicator; every other value is assigned later through a setter, or added to one of
 * the lists that the getters create on first read. The computed members read Itens on each call
 * and split its entries by ItemDocumentoFiscal.EhProduto, so the goods and services totals and the
 * two presence flags reflect the list as it stands at that moment. No setter validates, trims or
 * converts what it receives, and no stored total is checked against the items or the tax bases, so
 * whoever fills the object keeps them consistent.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins.POCO
{

    /// <summary>
    /// This holds one fiscal document with its parties, dates, transport and import data, items,
    /// adjustments and tax values. Most members are plain stored values. ValorMercadorias,
    /// ValorTotalServicos, TemProdutos and TemServicos are derived from Itens on each read.
    /// </summary>
    public partial class DocumentoFiscal
    {
        /// <summary>
        /// _empresa and _finalidade have no initializer, so Empresa and Finalidade return null
        /// until assigned. The other string fields start as empty strings.
        /// </summary>
        private string _empresa;

        /// <summary>
        /// Finalidade is held as free text even though the class nests the FinalidadeEmissao enum.
        /// Nothing here converts between the two, so any string is accepted, including one that
        /// matches no enum value.
        /// </summary>
        private string _finalidade;

        /// <summary>
        /// Collection fields stay null until their property is first read. The getters create them
        /// on demand, so callers never receive null, and a document whose lists were never read
        /// allocates none.
        /// </summary>
        private ArrayList _ajustes = null;

        /// <summary>
        /// The 0 initializer never survives construction, because the single constructor always
        /// overwrites it with the caller's identifier.
        /// </summary>
        private int _autoID = 0;

        /// <summary>
        /// AgrupamentoCFOp and CFOp are independent strings. Setting one never updates the other,
        /// so a group that disagrees with the code is not detected here.
        /// </summary>
        private string _agrupamentoCfop = string.Empty;

        private string _cfop = string.Empty;

        /// <summary>
        /// This is the document's own key, kept apart from
        /// ConhecimentoTransporteNotaFiscalChaveNFe. Assigning either one leaves the other
        /// unchanged.
        /// </summary>
        private string _chaveNFe = string.Empty;

        private string _codigoInformacaoComplementar = string.Empty;

        private string _conhecimentoTransporteConsignatario = string.Empty;

        /// <summary>
        /// The CNPJ/CPF, state registration and UF of the transport parties are stored exactly as
        /// given. Punctuation in a CNPJ or a lowercase UF is kept, because no cleanup or case
        /// change happens in this class.
        /// </summary>
        private string _conhecimentoTransporteDestinatarioCNPJCPF = string.Empty;

        private string _conhecimentoTransporteDestinatarioInscricaoEstadual = string.Empty;

        private string _conhecimentoTransporteDestinatarioUF = string.Empty;

        /// <summary>
        /// The IBGE municipality codes are strings rather than numbers, so a leading zero survives
        /// and an empty value can be told apart from a code.
        /// </summary>
        private string _conhecimentoTransporteMunicipioCodigoIBGEOrigem = string.Empty;

        private string _conhecimentoTransporteMunicipioCodigoIBGEDestino = string.Empty;

        private string _conhecimentoTransporteNotaFiscalChaveNFe = string.Empty;

        /// <summary>
        /// This date is kept as a string, unlike the DateTime fields below. No parsing or format is
        /// applied in this class.
        /// </summary>
        private string _conhecimentoTransporteNotaFiscalDataEmissao = string.Empty;

        private string _conhecimentoTransporteNotaFiscalModelo = string.Empty;

        private string _conhecimentoTransporteNotaFiscalNumero = string.Empty;

        private string _conhecimentoTransporteNotaFiscalSerie = string.Empty;

        /// <summary>
        /// The transport monetary values are strings, unlike the decimal Valor fields, and this
        /// class never parses them. They take no part in ValorMercadorias or ValorTotalServicos.
        /// </summary>
        private string _conhecimentoTransporteNotaFiscalValorMercadoria = string.Empty;

        private string _conhecimentoTransporteRedespachante = string.Empty;

        private string _conhecimentoTransporteRemetenteCNPJCPF = string.Empty;

        private string _conhecimentoTransporteRemetenteInscricaoEstadual = string.Empty;

        private string _conhecimentoTransporteRemetenteUF = string.Empty;

        /// <summary>
        /// Like the merchandise value, these four transport charges keep whatever text they are
        /// given. An unset one reads as an empty string, so anything that sums them must handle
        /// empty and non-numeric text before converting.
        /// </summary>
        private string _conhecimentoTransporteValorDespacho = string.Empty;

        private string _conhecimentoTransporteValorOutros = string.Empty;

        private string _conhecimentoTransporteValorPedagio = string.Empty;

        private string _conhecimentoTransporteValorSecCat = string.Empty;

        /// <summary>
        /// Dates default to DateTime.MinValue, which is what a reader gets when a date was never
        /// assigned.
        /// </summary>
        private DateTime _dataEmissao = System.DateTime.MinValue;

        private DateTime _dataEntradaSaida = System.DateTime.MinValue;

        private DateTime _dataExecucaoServico = System.DateTime.MinValue;

        /// <summary>
        /// The PIS and COFINS import payment dates are separate fields. One can be set while the
        /// other stays at DateTime.MinValue, and nothing makes them equal.
        /// </summary>
        private DateTime _dataPagamentoPISImportacao = System.DateTime.MinValue;

        private DateTime _dataPagamentoCOFINSImportacao = System.DateTime.MinValue;

        private ArrayList _documentosFiscaisReferenciados = null;

        private ArrayList _documentosImportacao = null;

        private ArrayList _faturas = null;

        private string _indicadorEmitente = string.Empty;

        /// <summary>
        /// The empty-string initializer is always replaced in the constructor, so this field ends
        /// up holding exactly what the caller passed.
        /// </summary>
        private string _indicadorOperacao = string.Empty;

        private string _indicadorTipoFrete = string.Empty;

        private string _indicadorTipoPagamento = string.Empty;

        private string _informacaoComplementar = string.Empty;

        /// <summary>
        /// This list is shared by ValorMercadorias, ValorTotalServicos, TemProdutos and
        /// TemServicos. Each of them reaches it through Itens, so reading any of them creates the
        /// list when it is still null.
        /// </summary>
        private ArrayList _itens = null;

        private string _localColetaMunicipioCodigoIBGE = string.Empty;

        private string _localEntregaMunicipioCodigoIBGE = string.Empty;

        private string _localExecucaoServico = string.Empty;

        private string _modelo = string.Empty;

        private string _numero = string.Empty;

        private string _observacao = string.Empty;

        private string _participante = string.Empty;

        /// <summary>
        /// The gross and net weights are independent decimals with no unit conversion and no check
        /// that the net weight stays at or below the gross.
        /// </summary>
        private decimal _pesoBruto = 0.00m;

        private decimal _pesoLiquido = 0.00m;

        /// <summary>
        /// The volume count is text, so no numeric range applies. A value such as "0" or an empty
        /// string is stored as it is.
        /// </summary>
        private string _quantidadeVolumes = string.Empty;

        private ArrayList _registrosAnaliticos = null;

        private string _serie = string.Empty;

        private string _situacao = string.Empty;

        private string _tipoOperacao = string.Empty;

        private string _transportador = string.Empty;

        /// <summary>
        /// Every monetary field starts at 0.00m. A decimal keeps its scale, so an unset value
        /// prints as 0.00 under the default ToString. Assigning through a setter replaces both the
        /// number and its scale with the caller's.
        /// </summary>
        private decimal _valorAbatimentoNaoTributado = 0.00m;

        private decimal _valorBaseCalculoPIS = 0.00m;

        private decimal _valorBaseCalculoPISImportacao = 0.00m;

        private decimal _valorBaseCalculoCOFINS = 0.00m;

        private decimal _valorBaseCalculoCOFINSImportacao = 0.00m;

        private decimal _valorBaseCalculoICMS = 0.00m;

        private decimal _valorBaseCalculoICMSST = 0.00m;

        private decimal _valorBaseCalculoIRRF = 0.00m;

        private decimal _valorBaseCalculoISSQN = 0.00m;

        private decimal _valorBaseCalculoPrevidenciaSocial = 0.00m;

        private decimal _valorCOFINS = 0.00m;

        private decimal _valorCOFINSImportacao = 0.00m;

        /// <summary>
        /// The withheld-at-source and substitution amounts for PIS and COFINS are stored separately
        /// from ValorPIS and ValorCOFINS. None of them is derived from the others.
        /// </summary>
        private decimal _valorCOFINSRetidoFonte = 0.00m;

        private decimal _valorCOFINSST = 0.00m;

        private decimal _valorDesconto = 0.00m;

        private decimal _valorFrete = 0.00m;

        private decimal _valorICMS = 0.00m;

        private decimal _valorICMSST = 0.00m;

        private decimal _valorIPI = 0.00m;

        private decimal _valorIRRF = 0.00m;

        private decimal _valorISSQN = 0.00m;

        private decimal _valorOutrasDespesasAcessorias = 0.00m;

        private decimal _valorPIS = 0.00m;

        private decimal _valorPISImportacao = 0.00m;

        private decimal _valorPISRetidoFonte = 0.00m;

        private decimal _valorPISST = 0.00m;

        private decimal _valorPrevidenciaSocial = 0.00m;

        private decimal _valorSeguro = 0.00m;

        /// <summary>
        /// This field backs the singular-named ValorServicoNaoTributado property, and the next
        /// field backs ValorServicoTributado.
        /// </summary>
        private decimal _valorServicosNaoTributados = 0.00m;

        private decimal _valorServicosTributados = 0.00m;

        private decimal _valorTerceiros = 0.00m;

        private decimal _valorTotal = 0.00m;

        private string _veiculo = string.Empty;

        private string _veiculoUF = string.Empty;

        /// <summary>
        /// The import fields are plain strings, so a drawback flag or an import type is not limited
        /// to any fixed set of values here.
        /// </summary>
        private string _importacaoDrawback = string.Empty;

        private string _importacaoNumeroDocumento = string.Empty;

        private string _importacaoTipo = string.Empty;


        /// <summary>
        /// The id and the operation indicator are fixed here. IndicadorOperacao has no setter, so a
        /// document keeps the indicator it was created with. Neither argument is checked, so a null
        /// indicator stays null.
        /// </summary>
        public DocumentoFiscal(int autoID, string indicadorOperacao)
        {
            // The identifier is taken as given. Zero, a negative number or a duplicate of another
            // document's identifier are all accepted.
            this._autoID = autoID;
            this._indicadorOperacao = indicadorOperacao;
        }

        /// <summary>
        /// There is no setter, so entries are added to the list this getter returns. Once created,
        /// the same instance is returned on every call. Elements are untyped, so nothing here
        /// restricts what is stored.
        /// </summary>
        public ArrayList Ajustes
        {
            get
            {
                // The null check runs on every read, but the list is allocated only on the first.
                // Later reads return that same instance, so entries added through an earlier
                // reference stay visible.
                if (this._ajustes == null) {
                    this._ajustes = new ArrayList();
                }
                return this._ajustes;
            }
        }

        public string AgrupamentoCFOp
        {
            get
            {
                return this._agrupamentoCfop;
            }
            set
            {
                // The setter stores null as readily as text, which replaces the empty default. A
                // reader of AgrupamentoCFOp can then get null back.
                this._agrupamentoCfop = value;
            }
        }

        public string CFOp
        {
            get
            {
                return this._cfop;
            }
            set
            {
                this._cfop = value;
            }
        }

        public string ChaveNFe
        {
            get
            {
                return this._chaveNFe;
            }
            set
            {
                // A key is accepted at any length and with any characters. Its format and check
                // digit are not verified here.
                this._chaveNFe = value;
            }
        }

        public string CodigoInformacaoComplementar
        {
            get
            {
                return this._codigoInformacaoComplementar;
            }
            set
            {
                this._codigoInformacaoComplementar = value;
            }
        }

        public string ConhecimentoTransporteConsignatario
        {
            get
            {
                return this._conhecimentoTransporteConsignatario;
            }
            set
            {
                this._conhecimentoTransporteConsignatario = value;
            }
        }

        public string ConhecimentoTransporteDestinatarioCNPJCPF
        {
            get
            {
                return this._conhecimentoTransporteDestinatarioCNPJCPF;
            }
            set
            {
                this._conhecimentoTransporteDestinatarioCNPJCPF = value;
            }
        }

        public string ConhecimentoTransporteDestinatarioInscricaoEstadual
        {
            get
            {
                return this._conhecimentoTransporteDestinatarioInscricaoEstadual;
            }
            set
            {
                this._conhecimentoTransporteDestinatarioInscricaoEstadual = value;
            }
        }

        public string ConhecimentoTransporteDestinatarioUF
        {
            get
            {
                return this._conhecimentoTransporteDestinatarioUF;
            }
            set
            {
                this._conhecimentoTransporteDestinatarioUF = value;
            }
        }

        public string ConhecimentoTransporteMunicipioCodigoIBGEDestino
        {
            get
            {
                return this._conhecimentoTransporteMunicipioCodigoIBGEDestino;
            }
            set
            {
                this._conhecimentoTransporteMunicipioCodigoIBGEDestino = value;
            }
        }

        public string ConhecimentoTransporteMunicipioCodigoIBGEOrigem
        {
            get
            {
                return this._conhecimentoTransporteMunicipioCodigoIBGEOrigem;
            }
            set
            {
                this._conhecimentoTransporteMunicipioCodigoIBGEOrigem = value;
            }
        }

        public string ConhecimentoTransporteNotaFiscalChaveNFe
        {
            get
            {
                return this._conhecimentoTransporteNotaFiscalChaveNFe;
            }
            set
            {
                this._conhecimentoTransporteNotaFiscalChaveNFe = value;
            }
        }

        public string ConhecimentoTransporteNotaFiscalDataEmissao
        {
            get
            {
                return this._conhecimentoTransporteNotaFiscalDataEmissao;
            }
            set
            {
                // The transported invoice's issue date arrives as text. Its format therefore
                // depends on the caller and is unrelated to the DateTime DataEmissao of this
                // document.
                this._conhecimentoTransporteNotaFiscalDataEmissao = value;
            }
        }

        public string ConhecimentoTransporteNotaFiscalModelo
        {
            get
            {
                return this._conhecimentoTransporteNotaFiscalModelo;
            }
            set
            {
                this._conhecimentoTransporteNotaFiscalModelo = value;
            }
        }

        public string ConhecimentoTransporteNotaFiscalNumero
        {
            get
            {
                return this._conhecimentoTransporteNotaFiscalNumero;
            }
            set
            {
                this._conhecimentoTransporteNotaFiscalNumero = value;
            }
        }

        public string ConhecimentoTransporteNotaFiscalSerie
        {
            get
            {
                return this._conhecimentoTransporteNotaFiscalSerie;
            }
            set
            {
                this._conhecimentoTransporteNotaFiscalSerie = value;
            }
        }

        public string ConhecimentoTransporteNotaFiscalValorMercadoria
        {
            get
            {
                return this._conhecimentoTransporteNotaFiscalValorMercadoria;
            }
            set
            {
                this._conhecimentoTransporteNotaFiscalValorMercadoria = value;
            }
        }

        public string ConhecimentoTransporteRedespachante
        {
            get
            {
                return this._conhecimentoTransporteRedespachante;
            }
            set
            {
                this._conhecimentoTransporteRedespachante = value;
            }
        }

        public string ConhecimentoTransporteRemetenteCNPJCPF
        {
            get
            {
                return this._conhecimentoTransporteRemetenteCNPJCPF;
            }
            set
            {
                this._conhecimentoTransporteRemetenteCNPJCPF = value;
            }
        }

        public string ConhecimentoTransporteRemetenteInscricaoEstadual
        {
            get
            {
                return this._conhecimentoTransporteRemetenteInscricaoEstadual;
            }
            set
            {
                this._conhecimentoTransporteRemetenteInscricaoEstadual = value;
            }
        }

        public string ConhecimentoTransporteRemetenteUF
        {
            get
            {
                return this._conhecimentoTransporteRemetenteUF;
            }
            set
            {
                this._conhecimentoTransporteRemetenteUF = value;
            }
        }

        public string ConhecimentoTransporteValorDespacho
        {
            get
            {
                return this._conhecimentoTransporteValorDespacho;
            }
            set
            {
                this._conhecimentoTransporteValorDespacho = value;
            }
        }

        public string ConhecimentoTransporteValorOutros
        {
            get
            {
                return this._conhecimentoTransporteValorOutros;
            }
            set
            {
                this._conhecimentoTransporteValorOutros = value;
            }
        }

        public string ConhecimentoTransporteValorPedagio
        {
            get
            {
                return this._conhecimentoTransporteValorPedagio;
            }
            set
            {
                this._conhecimentoTransporteValorPedagio = value;
            }
        }

        public string ConhecimentoTransporteValorSecCat
        {
            get
            {
                return this._conhecimentoTransporteValorSecCat;
            }
            set
            {
                this._conhecimentoTransporteValorSecCat = value;
            }
        }

        public DateTime DataEmissao
        {
            get
            {
                return this._dataEmissao;
            }
            set
            {
                // DateTime cannot be null, so assigning DateTime.MinValue is the way to return
                // this date to its unset state.
                this._dataEmissao = value;
            }
        }

        public DateTime DataEntradaSaida
        {
            get
            {
                return this._dataEntradaSaida;
            }
            set
            {
                // Entry or exit date and issue date are stored independently. An entry date
                // earlier than the issue date is not rejected.
                this._dataEntradaSaida = value;
            }
        }

        public DateTime DataExecucaoServico
        {
            get
            {
                return this._dataExecucaoServico;
            }
            set
            {
                this._dataExecucaoServico = value;
            }
        }

        public DateTime DataPagamentoPISImportacao
        {
            get
            {
                return this._dataPagamentoPISImportacao;
            }
            set
            {
                this._dataPagamentoPISImportacao = value;
            }
        }

        public DateTime DataPagamentoCOFINSImportacao
        {
            get
            {
                return this._dataPagamentoCOFINSImportacao;
            }
            set
            {
                this._dataPagamentoCOFINSImportacao = value;
            }
        }

        public ArrayList DocumentosFiscaisReferenciados
        {
            get
            {
                if (this._documentosFiscaisReferenciados == null) {
                    // This list is created lazily, like Ajustes, and once created it is never
                    // replaced. Clearing it means calling Clear on the returned list.
                    this._documentosFiscaisReferenciados = new ArrayList();
                }
                return this._documentosFiscaisReferenciados;
            }
        }

        public ArrayList DocumentosImportacao
        {
            get
            {
                if (this._documentosImportacao == null) {
                    // Import documents use the same create-on-first-read pattern. An import
                    // document with no entries still causes the allocation once this getter is
                    // read.
                    this._documentosImportacao = new ArrayList();
                }
                return this._documentosImportacao;
            }
        }

        public string Empresa
        {
            get
            {
                return this._empresa;
            }
            set
            {
                // Unlike most string fields, Empresa starts as null. A caller must therefore test
                // for null as well as for empty before using it.
                this._empresa = value;
            }
        }

        public ArrayList Faturas
        {
            get
            {
                if (this._faturas == null) {
                    this._faturas = new ArrayList();
                }
                return this._faturas;
            }
        }

        public string Finalidade
        {
            get
            {
                return this._finalidade;
            }
            set
            {
                // Any string is stored, and nothing maps it onto FinalidadeEmissao. A caller that
                // needs the enum must parse this value itself and deal with text that does not
                // parse.
                this._finalidade = value;
            }
        }

        public string ImportacaoDrawback
        {
            get
            {
                return this._importacaoDrawback;
            }
            set
            {
                this._importacaoDrawback = value;
            }
        }

        public string ImportacaoNumeroDocumento
        {
            get
            {
                return this._importacaoNumeroDocumento;
            }
            set
            {
                this._importacaoNumeroDocumento = value;
            }
        }

        public string ImportacaoTipo
        {
            get
            {
                return this._importacaoTipo;
            }
            set
            {
                this._importacaoTipo = value;
            }
        }

        public string IndicadorEmitente
        {
            get
            {
                // The emitter indicator is free text with no allowed set enforced. An empty
                // string, the default, is indistinguishable from a value set to empty.
                return this._indicadorEmitente;
            }
            set
            {
                this._indicadorEmitente = value;
            }
        }

        /// <summary>
        /// This is read-only; its value comes only from the constructor.
        /// </summary>
        public string IndicadorOperacao
        {
            get
            {
                return this._indicadorOperacao;
            }
        }

        public string IndicadorTipoFrete
        {
            get
            {
                return this._indicadorTipoFrete;
            }
            set
            {
                // Freight and payment indicators are stored as given. Neither one affects
                // ValorFrete or Faturas.
                this._indicadorTipoFrete = value;
            }
        }

        public string IndicadorTipoPagamento
        {
            get
            {
                return this._indicadorTipoPagamento;
            }
            set
            {
                this._indicadorTipoPagamento = value;
            }
        }

        public string InformacaoComplementar
        {
            get
            {
                return this._informacaoComplementar;
            }
            set
            {
                this._informacaoComplementar = value;
            }
        }

        /// <summary>
        /// Entries must be ItemDocumentoFiscal instances. ValorMercadorias, ValorTotalServicos,
        /// TemProdutos and TemServicos cast every element to that type, and nothing checks it when
        /// an element is added.
        /// </summary>
        public ArrayList Itens
        {
            get
            {
                if (this._itens == null) {
                    // After the first read, even one that comes from a derived total, _itens is no
                    // longer null. From then on every reader sees the same list.
                    this._itens = new ArrayList();
                }
                return this._itens;
            }
        }

        public string LocalExecucaoServico
        {
            get
            {
                return this._localExecucaoServico;
            }
            set
            {
                this._localExecucaoServico = value;
            }
        }

        public string LocalColetaMunicipioCodigoIBGE
        {
            get
            {
                return this._localColetaMunicipioCodigoIBGE;
            }
            set
            {
                // Collection and delivery municipality codes are separate from the transport
                // origin and destination codes, and none of them is copied into another.
                this._localColetaMunicipioCodigoIBGE = value;
            }
        }

        public string LocalEntregaMunicipioCodigoIBGE
        {
            get
            {
                return this._localEntregaMunicipioCodigoIBGE;
            }
            set
            {
                this._localEntregaMunicipioCodigoIBGE = value;
            }
        }

        public string Modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                this._modelo = value;
            }
        }

        public string Numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                this._numero = value;
            }
        }

        public string Observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                this._observacao = value;
            }
        }

        public string Participante
        {
            get
            {
                return this._participante;
            }
            set
            {
                this._participante = value;
            }
        }

        public decimal PesoBruto
        {
            get
            {
                // The weights are stored as given. A negative or zero weight is not rejected.
                return this._pesoBruto;
            }
            set
            {
                this._pesoBruto = value;
            }
        }

        public decimal PesoLiquido
        {
            get
            {
                return this._pesoLiquido;
            }
            set
            {
                this._pesoLiquido = value;
            }
        }

        public string QuantidadeVolumes
        {
            get
            {
                return this._quantidadeVolumes;
            }
            set
            {
                this._quantidadeVolumes = value;
            }
        }

        public ArrayList RegistrosAnaliticos
        {
            get
            {
                if (this._registrosAnaliticos == null) {
                    // Analytic records use the same lazily created, never replaced list as the
                    // other collections.
                    this._registrosAnaliticos = new ArrayList();
                }
                return this._registrosAnaliticos;
            }
        }

        public string Serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                this._serie = value;
            }
        }

        public string Situacao
        {
            get
            {
                return this._situacao;
            }
            set
            {
                // Situation and operation type are free text, so any code is kept without being
                // checked.
                this._situacao = value;
            }
        }

        public string TipoOperacao
        {
            get
            {
                return this._tipoOperacao;
            }
            set
            {
                this._tipoOperacao = value;
            }
        }

        public string Transportador
        {
            get
            {
                return this._transportador;
            }
            set
            {
                // The carrier is a plain string. It is not linked to Veiculo or VeiculoUF.
                this._transportador = value;
            }
        }

        public decimal ValorAbatimentoNaoTributado
        {
            get
            {
                return this._valorAbatimentoNaoTributado;
            }
            set
            {
                this._valorAbatimentoNaoTributado = value;
            }
        }

        public decimal ValorBaseCalculoPIS
        {
            get
            {
                return this._valorBaseCalculoPIS;
            }
            set
            {
                this._valorBaseCalculoPIS = value;
            }
        }

        public decimal ValorBaseCalculoPISImportacao
        {
            get
            {
                return this._valorBaseCalculoPISImportacao;
            }
            set
            {
                // The PIS and COFINS import bases are independent of ValorBaseCalculoPIS and
                // ValorBaseCalculoCOFINS. Setting one base does not touch the other.
                this._valorBaseCalculoPISImportacao = value;
            }
        }

        public decimal ValorBaseCalculoCOFINSImportacao
        {
            get
            {
                return this._valorBaseCalculoCOFINSImportacao;
            }
            set
            {
                this._valorBaseCalculoCOFINSImportacao = value;
            }
        }

        public decimal ValorBaseCalculoCOFINS
        {
            get
            {
                return this._valorBaseCalculoCOFINS;
            }
            set
            {
                this._valorBaseCalculoCOFINS = value;
            }
        }

        public decimal ValorBaseCalculoICMS
        {
            get
            {
                return this._valorBaseCalculoICMS;
            }
            set
            {
                this._valorBaseCalculoICMS = value;
            }
        }

        public decimal ValorBaseCalculoICMSST
        {
            get
            {
                return this._valorBaseCalculoICMSST;
            }
            set
            {
                this._valorBaseCalculoICMSST = value;
            }
        }

        public decimal ValorBaseCalculoIRRF
        {
            get
            {
                return this._valorBaseCalculoIRRF;
            }
            set
            {
                this._valorBaseCalculoIRRF = value;
            }
        }

        public decimal ValorBaseCalculoISSQN
        {
            get
            {
                return this._valorBaseCalculoISSQN;
            }
            set
            {
                this._valorBaseCalculoISSQN = value;
            }
        }

        public decimal ValorBaseCalculoPrevidenciaSocial
        {
            get
            {
                return this._valorBaseCalculoPrevidenciaSocial;
            }
            set
            {
                this._valorBaseCalculoPrevidenciaSocial = value;
            }
        }

        public decimal ValorCOFINS
        {
            get
            {
                return this._valorCOFINS;
            }
            set
            {
                // No rate is applied here. ValorCOFINS and ValorBaseCalculoCOFINS are set
                // independently, so the class does not check that one follows from the other.
                this._valorCOFINS = value;
            }
        }

        public decimal ValorCOFINSImportacao
        {
            get
            {
                return this._valorCOFINSImportacao;
            }
            set
            {
                this._valorCOFINSImportacao = value;
            }
        }

        public decimal ValorCOFINSRetidoFonte
        {
            get
            {
                return this._valorCOFINSRetidoFonte;
            }
            set
            {
                this._valorCOFINSRetidoFonte = value;
            }
        }

        public decimal ValorCOFINSST
        {
            get
            {
                return this._valorCOFINSST;
            }
            set
            {
                this._valorCOFINSST = value;
            }
        }

        /// <summary>
        /// The discount is stored only; neither item total in this class subtracts it.
        /// </summary>
        public decimal ValorDesconto
        {
            get
            {
                return this._valorDesconto;
            }
            set
            {
                this._valorDesconto = value;
            }
        }

        public decimal ValorFrete
        {
            get
            {
                return this._valorFrete;
            }
            set
            {
                // Freight is only stored. Neither ValorMercadorias nor ValorTotalServicos adds it,
                // so a total that should include freight must combine the two explicitly.
                this._valorFrete = value;
            }
        }

        public decimal ValorICMS
        {
            get
            {
                return this._valorICMS;
            }
            set
            {
                this._valorICMS = value;
            }
        }

        public decimal ValorICMSST
        {
            get
            {
                return this._valorICMSST;
            }
            set
            {
                this._valorICMSST = value;
            }
        }

        public decimal ValorIPI
        {
            get
            {
                return this._valorIPI;
            }
            set
            {
                this._valorIPI = value;
            }
        }

        public decimal ValorIRRF
        {
            get
            {
                return this._valorIRRF;
            }
            set
            {
                this._valorIRRF = value;
            }
        }

        public decimal ValorISSQN
        {
            get
            {
                return this._valorISSQN;
            }
            set
            {
                this._valorISSQN = value;
            }
        }

        /// <summary>
        /// This is the sum of ValorTotalItem over product items only, recomputed on each read and
        /// with no setter. Unlike ValorTotalServicos, it adds no accessory expenses, and it takes
        /// no freight, insurance or discount into account. For example, a product item of 200.00
        /// plus a service item of 80.00 give 200.00. An empty Itens or one with no product items
        /// gives 0.00.
        /// </summary>
        public decimal ValorMercadorias
        {
            get
            {
                // new decimal(0) has a scale of zero, so with no product items the sum prints as 0
                // under the default format. Once an item is added, the result takes the larger
                // scale of the values summed.
                decimal num = new decimal(0);
                // The foreach casts every entry of the untyped ArrayList to ItemDocumentoFiscal.
                // Any other object type in Itens throws InvalidCastException here. A null entry
                // passes the cast but throws NullReferenceException when EhProduto is read.
                foreach (ItemDocumentoFiscal _itemDocumentoFiscal in this.Itens) {
                    // Skipping non-products here, and skipping products in ValorTotalServicos,
                    // means that each item counts in exactly one of the two totals.
                    if (!_itemDocumentoFiscal.EhProduto) {
                        continue;
                    }
                    // Decimal addition is exact at these magnitudes. Past decimal.MaxValue it
                    // throws OverflowException rather than wrapping.
                    num = num + _itemDocumentoFiscal.ValorTotalItem;
                }
                return num;
            }
        }

        /// <summary>
        /// Besides being stored, this value feeds ValorTotalServicos. There it counts only when the
        /// service items sum to more than zero.
        /// </summary>
        public decimal ValorOutrasDespesasAcessorias
        {
            get
            {
                return this._valorOutrasDespesasAcessorias;
            }
            set
            {
                this._valorOutrasDespesasAcessorias = value;
            }
        }

        public decimal ValorPIS
        {
            get
            {
                return this._valorPIS;
            }
            set
            {
                // As with COFINS, the PIS value is not computed from its base. The two can
                // disagree without any error here.
                this._valorPIS = value;
            }
        }

        public decimal ValorPISImportacao
        {
            get
            {
                return this._valorPISImportacao;
            }
            set
            {
                this._valorPISImportacao = value;
            }
        }

        public decimal ValorPISRetidoFonte
        {
            get
            {
                return this._valorPISRetidoFonte;
            }
            set
            {
                this._valorPISRetidoFonte = value;
            }
        }

        public decimal ValorPISST
        {
            get
            {
                return this._valorPISST;
            }
            set
            {
                this._valorPISST = value;
            }
        }

        public decimal ValorPrevidenciaSocial
        {
            get
            {
                return this._valorPrevidenciaSocial;
            }
            set
            {
                this._valorPrevidenciaSocial = value;
            }
        }

        public decimal ValorSeguro
        {
            get
            {
                return this._valorSeguro;
            }
            set
            {
                // Like ValorFrete, insurance is stored but never added to either derived total.
                this._valorSeguro = value;
            }
        }

        public decimal ValorServicoNaoTributado
        {
            get
            {
                return this._valorServicosNaoTributados;
            }
            set
            {
                this._valorServicosNaoTributados = value;
            }
        }

        /// <summary>
        /// This is a stored value, separate from the item-based ValorTotalServicos. Setting it does
        /// not change that total, and the total does not change it.
        /// </summary>
        public decimal ValorServicoTributado
        {
            get
            {
                return this._valorServicosTributados;
            }
            set
            {
                this._valorServicosTributados = value;
            }
        }

        public decimal ValorTerceiros
        {
            get
            {
                return this._valorTerceiros;
            }
            set
            {
                // Third-party amounts are kept apart from every total in the class and have no
                // effect on ValorTotal.
                this._valorTerceiros = value;
            }
        }

        /// <summary>
        /// The value is stored as given and is not derived from ValorMercadorias,
        /// ValorTotalServicos or any tax value. The caller must keep it consistent with the items.
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                return this._valorTotal;
            }
            set
            {
                this._valorTotal = value;
            }
        }

        /// <summary>
        /// This total is computed on every read from the items that are not products, and nothing
        /// is cached. It follows any later change to Itens or to ValorOutrasDespesasAcessorias. It
        /// is kept apart from the stored ValorServicoTributado and ValorServicoNaoTributado, and
        /// this class never reconciles it with them.
        /// </summary>
        public decimal ValorTotalServicos
        {
            get
            {
                decimal num = new decimal(0);
                // The same cast rule as in ValorMercadorias applies: every entry must be an
                // ItemDocumentoFiscal or this read fails. Items whose EhProduto is true are
                // skipped, so goods and services never overlap between the two totals.
                foreach (ItemDocumentoFiscal _itemDocumentoFiscal in this.Itens) {
                    if (_itemDocumentoFiscal.EhProduto) {
                        continue;
                    }
                    // Each ValorTotalItem is added as it is. A negative item total lowers the sum,
                    // which is how the zero-or-negative case handled below can come about.
                    num = num + _itemDocumentoFiscal.ValorTotalItem;
                }
                // Other accessory expenses are added only when the service items sum to more than
                // zero. For example, service items of 100.00 and 50.00 with 10.00 of other
                // expenses give 160.00. A document with only product items and the same 10.00
                // gives 0.00, so those expenses never count as services on a goods-only document.
                // A zero or negative service sum is returned as it stands, without the expenses.
                if (num > new decimal(0)) {
                    num = num + this.ValorOutrasDespesasAcessorias;
                }
                return num;
            }
        }

        public string Veiculo
        {
            get
            {
                return this._veiculo;
            }
            set
            {
                // The vehicle text and its UF are independent fields. Neither is checked against
                // the other or against the carrier.
                this._veiculo = value;
            }
        }

        public string VeiculoUF
        {
            get
            {
                return this._veiculoUF;
            }
            set
            {
                this._veiculoUF = value;
            }
        }

        /// <summary>
        /// The loop stops at the first product item, so the rest of the list is not visited and a
        /// later bad entry is not reached. An empty Itens gives false.
        /// </summary>
        public bool TemProdutos
        {
            get
            {
                // The cast to ItemDocumentoFiscal applies here as well, but only to the items
                // visited before the first product is found.
                foreach (ItemDocumentoFiscal _itemDocumentoFiscal in this.Itens) {
                    if (!_itemDocumentoFiscal.EhProduto) {
                        continue;
                    }
                    // Returning at once means that for a list whose first item is a product, only
                    // that one EhProduto is read.
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// This returns true as soon as one item is not a product. It and TemProdutos are both true
        /// for a mixed document, and both are false only when Itens is empty. Reading Itens here
        /// creates the list if it did not exist yet.
        /// </summary>
        public bool TemServicos
        {
            get
            {
                // A list holding only products is scanned to the end before false is returned, so
                // every entry must then cast to ItemDocumentoFiscal.
                foreach (ItemDocumentoFiscal _itemDocumentoFiscal in this.Itens) {
                    if (_itemDocumentoFiscal.EhProduto) {
                        continue;
                    }
                    // The early return mirrors TemProdutos. The first item that is not a product
                    // ends the scan with true.
                    return true;
                }
                return false;
            }
        }
    }
}
