/*
 * Supplies the data for an NF-e built from an entry note (NotaFiscalEntrada), overriding the
 * abstract members of ControleNotaFiscalEletronica with values read from that note. The
 * constructors load the note once, keyed by its id, and keep it in _notaFiscal. Private support
 * properties then load related data on first read and cache it: the counterpart person and
 * address, the item controller, the referenced entry and exit notes, the ticket replica and the
 * social-contribution tax. The public overrides read from these shared caches, and many other
 * values are recomputed or re-queried on every read. Two overridden methods write back to the
 * database, saving the access key and the contingency data on a freshly loaded copy of the note.
 */
using System;
using PelsaZa;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.Vendas.ControleSv;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Siderurgia.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    /// <summary>
    /// Entry-note specialization of ControleNotaFiscalEletronica. Almost every member goes through
    /// the NotaFiscal property, so an instance built with an unknown id can still be constructed.
    /// It then throws ArgumentNullException the first time a member reads the note. Members that
    /// return constants or stored fields, such as Tipo, FormaEmissao and the contingency pair, keep
    /// working in that state.
    /// </summary>
    public class ControleNotaFiscalEletronicaEntrada : ControleNotaFiscalEletronica
    {
        #region Campos da classe

        /// <summary>
        /// The note found by the constructor, or null when no record matches the id. The NotaFiscal
        /// property turns a null here into an exception.
        /// </summary>
        private NotaFiscalEntrada _notaFiscal;
        /// <summary>
        /// Filled by ReplicaTicket. It stays null when no replica row exists for the note, so every
        /// later read of ReplicaTicket runs its query again in that case.
        /// </summary>
        private ReplicaDadosFiscaisTicket _replicaDadosFiscaisTicket;
        /// <summary>
        /// Cache for the counterpart chosen by DestinarioRemetente: either the company's own person
        /// or the supplier's creditor person. Once set it is never recomputed for this instance.
        /// </summary>
        private Pessoa _destinatarioRemetente;
        /// <summary>
        /// Cache for the counterpart address chosen by EnderecoDestinatarioRemetente. Every
        /// Destinatario* address member and the substitute-registration lookup read through it.
        /// </summary>
        private Endereco _enderecoDestinatarioRemetente;
        /// <summary>
        /// Created on the first read of Itens and bound to this note and to the base's xmlNFe.
        /// Later reads reuse the same controller.
        /// </summary>
        private ControleItemProdutoNotaFiscalEletronicaEntrada _ctrlItem;
        /// <summary>
        /// The tax configured as social contribution in the company's ConfiguracaoCarvao. The three
        /// RetencaoPrevidenciaSocial members match it by AutoId against the note's taxes.
        /// </summary>
        private ImpostoNaFonte _contribuicaoSocial;
        /// <summary>
        /// Entry notes referenced by this note. The set is loaded once and kept even when it has no
        /// rows.
        /// </summary>
        private NotasFiscaisEntrada _notasFiscaisReferenciadas;
        /// <summary>
        /// Exit notes referenced by this note. The set is loaded once and kept even when it has no
        /// rows.
        /// </summary>
        private NotasFiscaisSaida _notasFiscaisSaidaReferenciadas;
        /// <summary>
        /// Holds new DateTime(), which equals DateTime.MinValue, until a value is set.
        /// SalvarContingencia treats MinValue as "no contingency date".
        /// </summary>
        private DateTime _contingenciaDataHora;
        /// <summary>
        /// Empty until set. SalvarContingencia writes nothing while this is empty.
        /// </summary>
        private String _contingenciaJustificativa;
        private ControleNotaFiscalEletronicaDuplicata _duplicata;
        /// <summary>
        /// Emission form kept as text. The constructors convert their integer argument with
        /// ToString, so 1 becomes "1".
        /// </summary>
        private string _formaEmissao;
        /// <summary>
        /// Wrapper over NotasFiscaisReferenciadas. It is created only when that set has rows.
        /// </summary>
        private ControleNotaFiscalEletronicaReferencia _notaFiscalReferencia;
        /// <summary>
        /// Wrapper over NotasFiscaisSaidaReferenciadas. It is created only when that set has rows.
        /// </summary>
        private ControleNotaFiscalEletronicaReferencia _notaFiscalReferenciaCruzada;

        #endregion

        #region Contrutor e Sub-Contrutor

        /// <summary>
        /// Construtor da Controler
        /// </summary>
        /// <param name="tpb">Broker do Brabevex Framework</param>
        /// <param name="idNotaFiscalEntrada">NotaFiscalEntrada a ser utilizada na emissão da NFe.</param>
        /// <param name="formaEmissao">Forma de emissão da NFe (TIPOEMISSAONFe)</param>
        public ControleNotaFiscalEletronicaEntrada(BrabevexPersistenceBroker tpb, int idNotaFiscalEntrada, int formaEmissao)
            : base(tpb)
        {
            // Every cache starts null, so each support property loads its data on its first read.
            // Contingency values start at their defaults here.
            _notaFiscal = null;
            _replicaDadosFiscaisTicket = null;
            _destinatarioRemetente = null;
            _enderecoDestinatarioRemetente = null;
            _ctrlItem = null;
            _contribuicaoSocial = null;
            _notasFiscaisReferenciadas = null;
            _notasFiscaisSaidaReferenciadas = null;
            _contingenciaDataHora = new DateTime();
            _contingenciaJustificativa = String.Empty;
            _duplicata = null;
            _formaEmissao = null;
            _notaFiscalReferencia = null;
            _notaFiscalReferenciaCruzada = null;

            // A new entity is keyed by AutoID, and Exists() checks for the record. Only a found
            // note is kept, so a wrong id does not fail here; it surfaces later from the
            // NotaFiscal property.
            NotaFiscalEntrada nf = new NotaFiscalEntrada(this.brabevexPb);
            nf.AutoID = idNotaFiscalEntrada;

            if (nf.Exists())
            {
                _notaFiscal = nf;
            }

            // Set after the note is resolved. The integer is stored as its decimal text.
            this.FormaEmissao = formaEmissao.ToString();
        }

        /// <summary>
        /// Construtor da Controler
        /// </summary>
        /// <param name="tpb">Broker do Brabevex Framework</param>
        /// <param name="idNotaFiscalEntrada">NotaFiscalEntrada a ser utilizada na emissão da NFe.</param>
        /// <param name="formaEmissao">Forma de emissão da NFe (TIPOEMISSAONFe)</param>
        /// <param name="contingenciaDataHora">Data e hora da entrada em contingência, quando preenchido, obrigatoriamente deve-se preencher contingenciaJustificativa</param>
        /// <param name="contingenciaJustificativa">Motivo da entrada em contingência, quando preenchido, obrigatoriamente deve-se preencher contingenciaDataHora</param>
        public ControleNotaFiscalEletronicaEntrada(BrabevexPersistenceBroker tpb, int idNotaFiscalEntrada, int formaEmissao, DateTime contingenciaDataHora, String contingenciaJustificativa)
            : base(tpb)
        {
            // Same reset as the shorter constructor. The contingency defaults set here are
            // overwritten below with the given values.
            _notaFiscal = null;
            _replicaDadosFiscaisTicket = null;
            _destinatarioRemetente = null;
            _enderecoDestinatarioRemetente = null;
            _ctrlItem = null;
            _contribuicaoSocial = null;
            _notasFiscaisReferenciadas = null;
            _notasFiscaisSaidaReferenciadas = null;
            _contingenciaDataHora = new DateTime();
            _contingenciaJustificativa = String.Empty;
            _duplicata = null;
            _formaEmissao = null;
            _notaFiscalReferencia = null;
            _notaFiscalReferenciaCruzada = null;

            // Same lookup as the shorter constructor: the note is kept only when Exists() finds
            // it.
            NotaFiscalEntrada nf = new NotaFiscalEntrada(this.brabevexPb);
            nf.AutoID = idNotaFiscalEntrada;

            if (nf.Exists())
            {
                _notaFiscal = nf;
            }

            // Both contingency values are stored as given, with no check that they are filled
            // together. SalvarContingencia later writes them only when the date is not MinValue
            // and the text is not empty.
            this.ContingenciaDataHora = contingenciaDataHora;
            this.ContingenciaJustificativa = contingenciaJustificativa;
            this.FormaEmissao = formaEmissao.ToString();
        }

        #endregion

        #region Propriedades de Apoio

        #region NotaFiscal
        /// <summary>
        /// Single access point to the loaded note, used by nearly every member. When the
        /// constructor found no record it throws ArgumentNullException, with "Nota Fiscal de
        /// Entrada." passed as the parameter name.
        /// </summary>
        private NotaFiscalEntrada NotaFiscal
        {
            get
            {
                if (_notaFiscal == null)
                {
                    throw new ArgumentNullException("Nota Fiscal de Entrada.");
                }
                return _notaFiscal;
            }
        }
        #endregion

        #region ReplicaTicket
        /// <summary>
        /// Filters the ticket fiscal-data replicas by this note, loads the set and takes its
        /// CurrentObject, that is, whichever row the set is positioned on after LoadSet. In this
        /// class only Motorista reads it.
        /// </summary>
        private ReplicaDadosFiscaisTicket ReplicaTicket
        {
            get
            {
                if (_replicaDadosFiscaisTicket == null)
                {
                    ReplicasDadosFiscaisTickets ct = new ReplicasDadosFiscaisTickets(this.brabevexPb);
                    ct.FilterByNFEntrada(this.NotaFiscal);
                    ct.LoadSet();

                    if (ct.HasObjects)
                    {
                        _replicaDadosFiscaisTicket = ct.CurrentObject;
                    }
                }
                return _replicaDadosFiscaisTicket;
            }
        }
        #endregion

        #region DestinarioRemetente
        /// <summary>
        /// Chooses the counterpart of the NF-e. When TipoNFE is "T" and the supplier has a
        /// ModeloImpressaoNFEntrada, the note's own company person is used; otherwise the
        /// supplier's PessoaCredor is used. For example, TipoNFE "T" with no print model falls
        /// through to the supplier. Fornecedor is read on both paths, and the result is cached.
        /// </summary>
        private Pessoa DestinarioRemetente
        {
            get
            {
                if (_destinatarioRemetente == null)
                {
                    if (this.NotaFiscal.TipoNFE == "T" && this.NotaFiscal.Fornecedor.ModeloImpressaoNFEntrada != null)
                    {
                        _destinatarioRemetente =
                            this.NotaFiscal.EmpresaNota.Pessoa;

                    }
                    else
                    {
                        _destinatarioRemetente =
                            this.NotaFiscal.Fornecedor.PessoaCredor;
                    }
                }
                return _destinatarioRemetente;
            }
        }
        #endregion

        #region EnderecoDestinatarioRemetente
        /// <summary>
        /// Prefers the address stored on the note, EnderecoFornecedor, even when
        /// DestinarioRemetente resolved to the company itself. Only when the note has no such
        /// address does it fall back to the chosen person's EnderecoPessoa. All Destinatario*
        /// address members and DestinatarioUF read this cached value, so they stay consistent with
        /// one another.
        /// </summary>
        private Endereco EnderecoDestinatarioRemetente
        {
            get
            {
                if (_enderecoDestinatarioRemetente == null)
                {
                    if (this.NotaFiscal.EnderecoFornecedor != null)
                    {
                        _enderecoDestinatarioRemetente =
                            this.NotaFiscal.EnderecoFornecedor;
                    }
                    else
                    {
                        _enderecoDestinatarioRemetente =
                            this.DestinarioRemetente.EnderecoPessoa;
                    }
                }
                return _enderecoDestinatarioRemetente;
            }
        }
        #endregion

        #region Itens da NFe
        /// <summary>
        /// Creates the entry item controller on first use with the broker, the note and the base's
        /// xmlNFe. Because it reads NotaFiscal, it fails when the note was not found.
        /// </summary>
        protected override ControleItemNotaFiscalEletronica Itens
        {
            get
            {
                if (_ctrlItem == null)
                {
                    _ctrlItem =
                        new ControleItemProdutoNotaFiscalEletronicaEntrada(
                        this.brabevexPb, this.NotaFiscal, this.xmlNFe);
                }
                return _ctrlItem;
            }
        }
        #endregion

        #region ContribuicaoSocial
        /// <summary>
        /// Reads the ConfiguracaoCarvao of the current company given by ControleEmpresa, not of
        /// EmpresaNota, and takes its ContribuicaoSocial. When no configuration exists the result
        /// stays null, so the query repeats on each read and the RetencaoPrevidenciaSocial members
        /// report no retention.
        /// </summary>
        private ImpostoNaFonte ContribuicaoSocial
        {
            get
            {
                if (_contribuicaoSocial == null)
                {
                    ConfiguracaoCarvao cf = new ConfiguracaoCarvao(this.brabevexPb);
                    cf.EmpresaConfigurada = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;
                    if (cf.Exists())
                    {
                        _contribuicaoSocial = cf.ContribuicaoSocial;
                    }
                }
                return _contribuicaoSocial;
            }
        }
        #endregion

        #region NotasFiscaisReferenciadas
        private NotasFiscaisEntrada NotasFiscaisReferenciadas
        {
            get
            {
                if (_notasFiscaisReferenciadas == null)
                {
                    // Reference rows are narrowed to those where this note is the complementary
                    // note.
                    NotasFiscaisEntradaReferencia nfer = new NotasFiscaisEntradaReferencia(brabevexPb);
                    nfer.FilterByNotaFiscalComplementar(this.NotaFiscal);

                    _notasFiscaisReferenciadas = new NotasFiscaisEntrada(this.brabevexPb);

                    // Joins the entry notes to the reference rows with join type TELOSJOIN_LEFT.
                    // Each note's AutoID is matched against the rows' NotaFiscalReferencia column,
                    // so the result holds the notes this note points to.
                    _notasFiscaisReferenciadas.BrabevexFilterBy(
                        0,
                        String.Empty,
                        0,
                        NotaFiscalEntrada.AutoID_Name,
                        "=",
                        BRABEVEX_JOIN_TYPE.TELOSJOIN_LEFT,
                        nfer,
                        NotaFiscalEntradaReferencia.NotaFiscalReferencia_Name,
                        0
                        );

                    // The loaded set is cached even when empty. NotaFiscalReferencia therefore
                    // tests HasObjects rather than null.
                    _notasFiscaisReferenciadas.LoadSet();

                }
                return _notasFiscaisReferenciadas;
            }
        }
        #endregion

        #region NotasFiscaisSaidaReferenciadas
        private NotasFiscaisSaida NotasFiscaisSaidaReferenciadas
        {
            get
            {
                if (_notasFiscaisSaidaReferenciadas == null)
                {
                    // Link rows are narrowed to those where this note is the referencing entry
                    // note.
                    NFEReferenciadorasNFSReferenciadas nfer = new NFEReferenciadorasNFSReferenciadas(brabevexPb);
                    nfer.FilterByNFEReferenciadora(this.NotaFiscal);

                    _notasFiscaisSaidaReferenciadas = new NotasFiscaisSaida(this.brabevexPb);

                    // Joins the exit notes to the link rows with join type TELOSJOIN_LEFT. Each
                    // exit note's AutoId is matched against the rows' NFSReferenciada column.
                    _notasFiscaisSaidaReferenciadas.BrabevexFilterBy(
                        0,
                        String.Empty,
                        0,
                        NotaFiscalSaida.AutoId_Name,
                        "=",
                        BRABEVEX_JOIN_TYPE.TELOSJOIN_LEFT,
                        nfer,
                        NFEReferenciadoraNFSReferenciada.NFSReferenciada_Name,
                        0
                        );

                    // Loaded once and cached even when empty. NotaFiscalReferenciaCruzada checks
                    // HasObjects on it.
                    _notasFiscaisSaidaReferenciadas.LoadSet();

                }
                return _notasFiscaisSaidaReferenciadas;
            }
        }
        #endregion

        #endregion

        #region Propriedades ControleNotaFiscalEletronica

        #region public override string ANTT
        /// <summary>
        /// Código ANTT do Transportador.
        /// </summary>
        public override string ANTT
        {
            get
            {
                // Returns an empty string when the note has no carrier, so CodigoANTT is read only
                // when TransportadorNota exists.
                return this.NotaFiscal.TransportadorNota != null ? this.NotaFiscal.TransportadorNota.CodigoANTT : String.Empty;
            }
        }
        #endregion

        #region public override string Backup
        /// <summary>
        /// Caminho de backup configurado na empresa para as NF-e de entrada.
        /// </summary>
        public override string Backup
        {
            get
            {
                // Uses the entry-note backup path configured on the note's company, not on the
                // current company.
                return this.NotaFiscal.EmpresaNota.NFeCaminhoBackupEntrada;
            }
        }
        #endregion

        #region public override decimal BaseCalculoICMS
        /// <summary>
        /// Base de calculo do ICMS
        /// </summary>
        public override decimal BaseCalculoICMS
        {
            get
            {
                return this.NotaFiscal.BaseCalculoICMS;
            }
        }
        #endregion

        #region public override decimal BaseCalculoICMSSubstituiçãoTributaria
        /// <summary>
        /// Base de cálculo para a substituição tributária.
        /// </summary>
        public override decimal BaseCalculoICMSSubstituiçãoTributaria
        {
            get
            {
                return this.NotaFiscal.BaseSubstituicaoTributaria;
            }
        }
        #endregion

        #region public override decimal OutrasDespesasAcessorias
        /// <summary>
        /// Somatorio de despesas acessorias da nota fiscal
        /// </summary>
        public override decimal OutrasDespesasAcessorias
        {
            get
            {
                // Starts from the note's own Despesas and adds every credit entry (type "C") of
                // CreditosDebitosNFE. Debit entries (type "D") go to ValorTotalDesconto instead,
                // so each entry is counted in exactly one of the two totals. For example, Despesas
                // 100.00 with credits 20.00 and 5.00 and a debit of 10.00 gives 125.00.
                decimal despesas = this.NotaFiscal.Despesas;

                // Se existir créditos na NF entram obrigatoriamente como despesa acessória
                if (this.NotaFiscal.CreditosDebitosNFE.HasObjects)
                {
                    // Positions the set on its first entry before the foreach walks it.
                    this.NotaFiscal.CreditosDebitosNFE.MoveFirst();

                    foreach (CreditoDebitoComplementarNFE cdc in this.NotaFiscal.CreditosDebitosNFE)
                    {
                        if (cdc.TipoCreditoDebito == "C")
                        {
                            despesas += cdc.Valor;
                        }
                    }
                }

                return despesas;
            }
        }
        #endregion

        #region public override string ClienteSUFRAMA
        /// <summary>
        /// Propriedade obsoleta esta desconsiderando na geração da NF-e.
        /// </summary>
        public override string ClienteSUFRAMA
        {
            get
            {
                return String.Empty;
            }
        }

        #endregion

        #region public override string CodigoMunicipioGeradorICMS
        /// <summary>
        /// Codigo do município gerador do ICMS
        /// </summary>
        public override string CodigoMunicipioGeradorICMS
        {
            get
            {
                // Takes the municipality from the company's own address, not from the
                // counterpart's address.
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
            }
        }
        #endregion

        #region public override string CodigoNaturezaOperacao
        /// <summary>
        /// Codigo da natureza da operacão
        /// </summary>
        public override string CodigoNaturezaOperacao
        {
            get
            {
                return this.NotaFiscal.CFOPNota.Codigo;
            }
        }
        #endregion

        #region public override bool Conjugada
        /// <summary>
        /// Indica se é uma NFe conjugada.
        /// </summary>
        public override bool Conjugada
        {
            get
            {
                // True only when the note has both product items and service items. A note with
                // only one kind, or with none, reports false.
                if (this.NotaFiscal.ItensNotaFiscalEntrada.HasObjects && this.NotaFiscal.NotaFiscalDoItemServico.HasObjects)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region public override DateTime ContingenciaDataHora
        /// <summary>
        /// Data e hora de entrada em contingência.
        /// </summary>
        public override DateTime ContingenciaDataHora
        {
            get
            {
                return _contingenciaDataHora;
            }
            set
            {
                _contingenciaDataHora = value;
            }
        }
        #endregion

        #region public override string ContingenciaJustificativa
        /// <summary>
        /// Motivo da entrada em contigêcia.
        /// </summary>
        public override string ContingenciaJustificativa
        {
            get
            {
                return _contingenciaJustificativa;
            }
            set
            {
                _contingenciaJustificativa = value;
            }
        }
        #endregion

        #region public override ControleNotaFiscalEletronicaDuplicata Duplicata
        /// <summary>
        /// Informações sobre a duplicata.
        /// </summary>
        public override ControleNotaFiscalEletronicaDuplicata Duplicata
        {
            get
            {
                return _duplicata;
            }
        }
        #endregion

        #region public override string EmitenteCodigoUF
        /// <summary>
        /// Propriedade de obter o código da UF do emitente.
        /// </summary>
        public override string EmitenteCodigoUF
        {
            get
            {
                // Like the other Emitente* members, this reads EmpresaNota.Pessoa and its
                // EnderecoPessoa, so the note's company is always the emitter.
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.CodigoIBGE;
            }
        }
        #endregion

        #region public override Empresa EmpresaNota
        /// <summary>
        /// Empresa da Nota.
        /// </summary>
        public override Empresa EmpresaNota
        {
            get
            {
                return this.NotaFiscal.EmpresaNota;
            }
        }
        #endregion

        #region public override DateTime DataEmissao
        /// <summary>
        /// Data da emissação do documento.
        /// </summary>
        public override DateTime DataEmissao
        {
            get
            {
                return this.NotaFiscal.DataEmissao;
            }
        }
        #endregion

        #region public override DateTime DataEntradaSaida
        /// <summary>
        /// Data de entrada ou saída da mercadoria do estabelecimento emitente.
        /// </summary>
        public override DateTime DataEntradaSaida
        {
            get
            {
                // The entry/exit date is the note's receipt date, DataRecebimento, not its
                // emission date.
                return this.NotaFiscal.DataRecebimento;
            }
        }
        #endregion

        #region public override string HoraEntradaSaida
        /// <summary>
        /// Hora de entrada ou saída da mercadoria do estabelecimento emitente.
        /// </summary>
        public override string HoraEntradaSaida
        {
            // A five-character time such as "14:30" becomes "14:30:00". Any other length,
            // including a complete "14:30:00" or an empty string, is returned unchanged.
            get
            {
                // Sefaz exige o formato hh:mm:ss
                if (this.NotaFiscal.HoraEntrada.Length == 5)
                    return this.NotaFiscal.HoraEntrada + ":00";
                else
                    return this.NotaFiscal.HoraEntrada;
            }
        }
        #endregion

        #region public override string DescricaoNaturezaOperacao
        /// <summary>
        /// Descrição da natureza da operacao.
        /// </summary>
        public override string DescricaoNaturezaOperacao
        {
            get
            {
                return this.NotaFiscal.DescricaoCFOP;
            }
        }
        #endregion

        #region public override string DestinatarioBairro
        /// <summary>
        /// Propriedade de obter o bairro do destinatario/remetente.
        /// </summary>
        public override string DestinatarioBairro
        {
            get
            {
                // Reads the cached counterpart address, which may be the note's stored supplier
                // address rather than the person's own address.
                return this.EnderecoDestinatarioRemetente.Bairro;
            }
        }
        #endregion

        #region public override string DestinatarioCEP
        /// <summary>
        /// Propriedade de obter o CEP do destinatario/remetente.
        /// </summary>
        public override string DestinatarioCEP
        {
            get
            {
                return this.EnderecoDestinatarioRemetente.CEP;
            }
        }
        #endregion

        #region public override string DestinatarioCNPJ
        /// <summary>
        /// Propriedade a obter o cnpj do destinatario/remetente.
        /// </summary>
        public override string DestinatarioCNPJ
        {
            get
            {
                // The person's CNP field holds either document. Tipo "J" returns it here as a
                // CNPJ, and DestinatarioCPF does the same for "F". Any other Tipo yields empty
                // strings from both members.
                if (this.DestinarioRemetente.Tipo == "J")
                {
                    return this.DestinarioRemetente.CNP;
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        #endregion

        #region public override string DestinatarioComplemento
        /// <summary>
        /// Propriedade para obter o complemento do destinatario/remetente.
        /// </summary>
        public override string DestinatarioComplemento
        {
            get
            {
                return this.EnderecoDestinatarioRemetente.Complemento;
            }
        }
        #endregion

        #region public override string DestinatarioCPF
        /// <summary>
        /// Propriedade para obter o cpf do destinatario/remetente.
        /// </summary>
        public override string DestinatarioCPF
        {
            get
            {
                // Mirror of DestinatarioCNPJ: a non-empty value comes back only for Tipo "F".
                if (this.DestinarioRemetente.Tipo == "F")
                {
                    return this.DestinarioRemetente.CNP;
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        #endregion

        #region public override string DestinatarioEmail
        /// <summary>
        /// Propriedade para obter o email do destinatario/remetente.
        /// </summary>
        public override string DestinatarioEmail
        {
            get
            {
                // Returns the single Email field. DestinatarioEmails instead asks the person for
                // its NF-e e-mail list.
                return this.DestinarioRemetente.Email;
            }
        }
        #endregion

        #region public override string DestinatarioEmails
        /// <summary>
        /// Lista de E-mails do destinatario/remetente para envio da NF-e.
        /// </summary>
        public override string DestinatarioEmails
        {
            get
            {
                // The list comes from Pessoa.ObterEmailNFe, not from the Email field.
                return this.DestinarioRemetente.ObterEmailNFe();
            }
        }
        #endregion

        #region public override string DestinatarioInscricaoEstadual
        /// <summary>
        /// Propriedade para obter a inscrição estadual do destinatario/remetente.
        /// </summary>
        public override string DestinatarioInscricaoEstadual
        {
            get
            {
                // Asks ControleNotaFiscal for the registration of the whole note rather than
                // reading DestinarioRemetente, then removes spaces. For example, "123 456 789"
                // becomes "123456789".
                return new ControleNotaFiscal(this.brabevexPb).ObterInscricaoEstadual(this.NotaFiscal).Replace(" ", String.Empty);
            }
        }
        #endregion

        #region public override string DestinatarioLogradouro
        /// <summary>
        /// Propriedade para obter o logradouro do destinatario/remetente.
        /// </summary>
        public override string DestinatarioLogradouro
        {
            get
            {
                return this.EnderecoDestinatarioRemetente.Logradouro;
            }
        }
        #endregion

        #region public override string DestinatarioMunicipioCodigoIBGE
        /// <summary>
        /// Propriedade para obter o codigo do municipio de acordo o IBGE do destinatario/remetente.
        /// </summary>
        public override string DestinatarioMunicipioCodigoIBGE
        {
            get
            {
                // IBGE code of the counterpart city. DestinatarioMunicipioNome uses this same code
                // to choose its output.
                return this.EnderecoDestinatarioRemetente.Cidade.CodigoIBGE;
            }
        }
        #endregion

        #region public override string DestinatarioMunicipioNome
        /// <summary>
        /// Propriedade para obter o nome do municipio do destinatario/remetente.
        /// </summary>
        public override string DestinatarioMunicipioNome
        {
            get
            {
                // City code "9999999" is answered with the fixed name "Exterior" instead of the
                // stored city name. Every other code returns Cidade.Nome.
                if (this.EnderecoDestinatarioRemetente.Cidade.CodigoIBGE != "9999999")
                {
                    return this.EnderecoDestinatarioRemetente.Cidade.Nome;
                }
                else
                {
                    return "Exterior";
                }
            }
        }
        #endregion

        #region public override string DestinatarioNomeRazaoSocial
        /// <summary>
        /// Propriedade que obtem o nome ou razão social  do destinatario/remetente.
        /// </summary>
        public override string DestinatarioNomeRazaoSocial
        {
            get
            {
                // RazaoSocial is preferred. Only an exactly empty value falls back to Nome, so a
                // null or blank-but-spaced RazaoSocial is returned as it is.
                string nomeRazaoSoc = this.DestinarioRemetente.RazaoSocial;
                if (nomeRazaoSoc == String.Empty)
                {
                    nomeRazaoSoc = this.DestinarioRemetente.Nome;
                }
                return nomeRazaoSoc;
            }
        }
        #endregion

        #region public override string DestinatarioNumero
        /// <summary>
        /// Propriedade para obter o numero do destinatario/remetente.
        /// </summary>
        public override string DestinatarioNumero
        {
            get
            {
                // The address number is converted to text with ToString.
                return this.EnderecoDestinatarioRemetente.Numero.ToString();
            }
        }
        #endregion

        #region public override string DestinatarioPaisCodigoBACEN
        /// <summary>
        /// Propriedade para obter o codigo BACEN do páis do destinatario/remetente.
        /// </summary>
        public override string DestinatarioPaisCodigoBACEN
        {
            get
            {
                return this.EnderecoDestinatarioRemetente.PaisEndereco.CodigoBACEN;
            }
        }
        #endregion

        #region public override string DestinatarioPaisNome
        /// <summary>
        /// Propriedade para obter o nome do país do destinatario/remetente.
        /// </summary>
        public override string DestinatarioPaisNome
        {
            get
            {
                return this.EnderecoDestinatarioRemetente.PaisEndereco.Nome;
            }
        }
        #endregion

        #region public override string DestinatarioTelefone
        /// <summary>
        /// Propriedade para obter o telefone do destinatario/remetente.
        /// </summary>
        public override string DestinatarioTelefone
        {
            get
            {
                // Uses only the counterpart's first phone. With no phones the result is an empty
                // string. The DDD must be non-zero and have at most two digits, and the cleaned
                // number may have at most eight characters. Otherwise the error is raised and an
                // exception stops the read.
                string telefone = String.Empty;
                foreach (Telefone tel in this.DestinarioRemetente.TelefonesPessoa)
                {
                    if (tel.DDD == 0 || tel.DDD.ToString().Length > 2)
                    {
                        // The error is reported through the thread's exception handler first, and
                        // then the throw stops the caller. Both carry the same message.
                        this.Thread.Exception.Raise("OfficeManager", 5,
                            "O DDD do 1° telefone cadastrado para o destinatário está incorreto.");
                        throw new Exception(
                            "O DDD do 1° telefone cadastrado para o destinatário está incorreto.");
                    }

                    // Formatting is removed by ManipuladorString and spaces are dropped before the
                    // length check. More than eight remaining characters is rejected.
                    string tel2 = ManipuladorString.RetornaTextoSemFormatacao(tel.Numero);

                    tel2 = tel2.Replace(" ", String.Empty);

                    if (tel2.Length > 8)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 5,
                            "O número do 1° telefone cadastrado para o destinatário está incorreto.");
                        throw new Exception(
                            "O número do 1° telefone cadastrado para o destinatário está incorreto.");
                    }

                    // DDD and number are joined as text. For example, DDD 31 with number 33334444
                    // gives "3133334444".
                    telefone = tel.DDD.ToString() + tel2;

                    // The break ends the loop after the first phone, so any later phones are
                    // neither validated nor used.
                    break;
                }

                return telefone;
            }
        }
        #endregion

        #region public override string DestinatarioUF
        /// <summary>
        /// Propriedade para obter a sigla estadual do destinatario/remetente.
        /// </summary>
        public override string DestinatarioUF
        {
            get
            {
                // State code "99" is answered with "EX" instead of the stored sigla. Every other
                // state returns its Sigla.
                if (this.EnderecoDestinatarioRemetente.EstadoEndereco.CodigoIBGE != "99")
                {
                    return this.EnderecoDestinatarioRemetente.EstadoEndereco.Sigla;
                }
                else
                {
                    return "EX";
                }
            }
        }
        #endregion

        #region public override bool Devolucao
        /// <summary>
        /// Propriedade que indica se é Devolução.
        /// </summary>
        public override bool Devolucao
        {
            get
            {
                // Entry notes built here always report false for Devolucao.
                return false;
            }
        }
        #endregion

        #region public override string EmbarqueLocal
        /// <summary>
        /// Propriedade para obter o local do embarque
        /// </summary>
        public override string EmbarqueLocal
        {
            get
            {
                // Returns an empty string; this class holds no embarkation data.
                return String.Empty;
            }
        }
        #endregion

        #region public override string EmbarqueUF
        /// <summary>
        /// Propriedade para obter o UF do embarque
        /// </summary>
        public override string EmbarqueUF
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override string EmitenteBairro
        /// <summary>
        /// Propriedade para obter o bairro do emitente.
        /// </summary>
        public override string EmitenteBairro
        {
            get
            {
                // Bairro of the company's own address, the same address used by the other
                // Emitente* members.
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Bairro;
            }
        }
        #endregion

        #region public override string EmitenteCEP
        /// <summary>
        /// Propriedade para obter o CEP do emitente.
        /// </summary>
        public override string EmitenteCEP
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.CEP;
            }
        }
        #endregion

        #region public override string EmitenteCNAE
        /// <summary>
        /// Propriedade para obter o CNAE do emitente.
        /// </summary>
        public override string EmitenteCNAE
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.CNAE;
            }
        }
        #endregion

        #region public override string EmitenteCNPJ
        /// <summary>
        /// Propriedade para obter o CNPJ do emitente.
        /// </summary>
        public override string EmitenteCNPJ
        {
            get
            {
                // Returns CNP without checking Tipo, unlike DestinatarioCNPJ.
                return this.NotaFiscal.EmpresaNota.Pessoa.CNP;
            }
        }
        #endregion

        #region public override string EmitenteComplemento
        /// <summary>
        /// Propriedade para obter o complemento do emitente.
        /// </summary>
        public override string EmitenteComplemento
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Complemento;
            }
        }
        #endregion

        #region public override string EmitenteInscricaoEstadual
        /// <summary>
        /// Propriedade para obter a inscrição estadual do emitente.
        /// </summary>
        public override string EmitenteInscricaoEstadual
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.InscrEstadual;
            }
        }
        #endregion

        #region public override string EmitenteInscricaoEstadualSubstitutoTributario
        /// <summary>
        /// Propriedade para obter a inscrição estadual do emitente como substituto tributário
        /// no estado do destinatario/remetente.
        /// </summary>
        public override string EmitenteInscricaoEstadualSubstitutoTributario
        {
            get
            {
                // Looks up InfSubstTributaria keyed by the note's company and the state of the
                // counterpart address. When no row exists for that pair the result is empty.
                // Because the state comes from EnderecoDestinatarioRemetente, a stored supplier
                // address in a different state than the person's own address changes which
                // registration is found.
                InfSubstTributaria ist = new InfSubstTributaria(this.brabevexPb);
                ist.EmpresaSubstituicao = this.NotaFiscal.EmpresaNota;
                ist.EstadoDestino = this.EnderecoDestinatarioRemetente.EstadoEndereco;

                if (ist.Exists())
                {
                    return ist.InscEstSubstTrib;
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        #endregion

        #region public override string EmitenteInscricaoMunicipal
        /// <summary>
        /// Propriedade para obter a inscrição municipal do emitente.
        /// </summary>
        public override string EmitenteInscricaoMunicipal
        {
            get
            {
                // Municipal registration of the company's person, returned as stored.
                return this.NotaFiscal.EmpresaNota.Pessoa.InscrMunicipal;
            }
        }
        #endregion

        #region public override string EmitenteLogradouro
        /// <summary>
        /// Propriedade para obter o logradouro do emitente.
        /// </summary>
        public override string EmitenteLogradouro
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Logradouro;
            }
        }
        #endregion

        #region public override string EmitenteMunicipioNome
        /// <summary>
        /// Propriedade para obter o nome do município do emitente.
        /// </summary>
        public override string EmitenteMunicipioNome
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.Nome;
            }
        }
        #endregion

        #region public override string EmitenteNumero
        /// <summary>
        /// Propriedade para obter o numero do endereço do emitente.
        /// </summary>
        public override string EmitenteNumero
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Numero.ToString();
            }
        }
        #endregion

        #region public override string EmitentePaisCodigoBACEN
        /// <summary>
        /// Propriedade para obter o codigo BACEN do país do emitente.
        /// </summary>
        public override string EmitentePaisCodigoBACEN
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN;
            }
        }
        #endregion

        #region public override string EmitentePaisNome
        /// <summary>
        /// Propriedade para obter o nome do país do emitente.
        /// </summary>
        public override string EmitentePaisNome
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.PaisEndereco.Nome;
            }
        }
        #endregion

        #region public override string EmitenteTelefone
        /// <summary>
        /// Propriedade para obter o telefone do emitente.
        /// </summary>
        public override string EmitenteTelefone
        {
            get
            {
                // Same rules as DestinatarioTelefone, applied to the company's first phone. Only
                // the first phone is validated and used, and the error messages name the emitter.
                string telefone = String.Empty;
                foreach (Telefone tel in this.NotaFiscal.EmpresaNota.Pessoa.TelefonesPessoa)
                {
                    if (tel.DDD == 0 || tel.DDD.ToString().Length > 2)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 5,
                            "O DDD do 1° telefone cadastrado para o emitente está incorreto.");
                        throw new Exception(
                            "O DDD do 1° telefone cadastrado para o emitente está incorreto.");
                    }

                    string tel2 = ManipuladorString.RetornaTextoSemFormatacao(tel.Numero);

                    tel2 = tel2.Replace(" ", String.Empty);

                    if (tel2.Length > 8)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 5,
                            "O número do 1° telefone cadastrado para o emitente está incorreto.");
                        throw new Exception(
                            "O número do 1° telefone cadastrado para o emitente está incorreto.");
                    }

                    // For example, DDD 11 with a cleaned number 22223333 gives "1122223333".
                    telefone = tel.DDD.ToString() + tel2;

                    break;
                }

                return telefone;
            }
        }
        #endregion

        #region public override string EmitenteUF
        /// <summary>
        /// Propriedade para obter a sigla estadual do emitente.
        /// </summary>
        public override string EmitenteUF
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            }
        }
        #endregion

        #region public override string EnderecoBairro
        /// <summary>
        /// Bairro do endereço de entrega.
        /// </summary>
        public override string EnderecoBairro
        {
            get
            {
                // All delivery-address members return empty strings, matching
                // EnderecoEntregaDiferenteEnderecoDestinatario, which reports false.
                return String.Empty;
            }
        }
        #endregion

        #region public override string EnderecoComplemento
        /// <summary>
        /// Complemento do endereço de entrega.
        /// </summary>
        public override string EnderecoComplemento
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override bool EnderecoEntregaDiferenteEnderecoDestinatario
        /// <summary>
        /// Indica se o endereço de entrega é diferente do endereço do destinatario.
        /// </summary>
        public override bool EnderecoEntregaDiferenteEnderecoDestinatario
        {
            get
            {
                // Always false here, consistent with the empty delivery-address members around it.
                return false;
            }
        }
        #endregion

        #region public override string EnderecoLogradouro
        /// <summary>
        /// Logradouro do endereço de entrega.
        /// </summary>
        public override string EnderecoLogradouro
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override string EnderecoMunicipioCodigoIBGE
        /// <summary>
        /// Codigo IBGE do município do endereço de entrega.
        /// </summary>
        public override string EnderecoMunicipioCodigoIBGE
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override string EnderecoMunicipioNome
        /// <summary>
        /// Nome do município do endereço de entrega.
        /// </summary>
        public override string EnderecoMunicipioNome
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override string EnderecoNumero
        /// <summary>
        /// Numero do endereço de entrega.
        /// </summary>
        public override string EnderecoNumero
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override string EnderecoUF
        /// <summary>
        /// UF do endereço de entrega.
        /// </summary>
        public override string EnderecoUF
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region public override string FinalidadeEmissao
        /// <summary>
        /// Propriedade para obter a finalidade da emissão.
        /// </summary>
        public override string FinalidadeEmissao
        {
            get
            {
                // The note's purpose code is returned as its decimal text.
                return this.NotaFiscal.FinalidadeEmissao.ToString();
            }
        }
        #endregion

        #region public override string FormaEmissao
        /// <summary>
        /// Propriedade para setar ou obter a forma de emissão da NFE.
        /// </summary>
        public override string FormaEmissao
        {
            get
            {
                return _formaEmissao;
            }
            set
            {
                _formaEmissao = value;
            }
        }
        #endregion

        #region public override string FormaPagamento
        /// <summary>
        /// Propriedade para obter a forma de pagamento
        /// </summary>
        public override string FormaPagamento
        {
            get
            {
                // A payment condition whose code is "SP" in any letter case ("sp" also matches)
                // returns "2" without loading any installments.
                if (this.NotaFiscal.CondicaoPagamentoNota.Codigo.ToUpper() == "SP")
                {
                    return "2";
                }
                else
                {
                    ParcelasCondicaoPagamento pcond =
                        new ParcelasCondicaoPagamento(this.brabevexPb);
                    // Loads the installments of the note's payment condition.
                    pcond.FilterByCondicaoPgto(this.NotaFiscal.CondicaoPagamentoNota);
                    pcond.LoadSet();

                    // Sums NumeroDias over all installments. A total of zero, including a
                    // condition with no installments, gives "0"; any other total gives "1". For
                    // example, installments at 0, 30 and 60 days total 90 and give "1", while a
                    // single installment at 0 days gives "0".
                    int totalDias = 0;

                    foreach (ParcelaCondicaoPagamento p in pcond)
                    {
                        totalDias += p.NumeroDias;
                    }

                    if (totalDias == 0)
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
            }
        }
        #endregion

        #region public override string FormatoImpressaoDANFE 
        /// <summary>
        /// Propriedade para obter propriedade para obter o formato de impressão do DANFE.
        /// </summary>
        public override string FormatoImpressaoDANFE
        {
            get
            {
                // Reads the DANFE format from the configuration of the current company, not of
                // EmpresaNota. The setting is re-read on every access.
                ControleConfiguracaoNotasFiscais cfnf =
                    new ControleConfiguracaoNotasFiscais(this.brabevexPb);
                return
                    cfnf.ConfiguracaoNotasFiscaisEmpresaCorrente.FormatoImpressaoDANFE.ToString();
            }
        }
        #endregion

        #region public override string IdentificacaoAmbiente
        /// <summary>
        /// Propriedade para obter o tipo de ambiente em que a NF-e esta sendo ou será emitida.
        /// </summary>
        public override string IdentificacaoAmbiente
        {
            get
            {
                // Environment parameter stored per company, filtered by the note company's Codigo
                // and the name "IdentificacaoAmbiente". Its Valor is returned as stored text. When
                // the parameter is missing, the error is raised and NotImplementedException is
                // thrown.
                ParametroInterno pi = new ParametroInterno(this.brabevexPb);
                pi.FiltroEmpresa = this.NotaFiscal.EmpresaNota.Codigo;
                pi.NomeParametro = "IdentificacaoAmbiente";

                if (!pi.Exists())
                {
                    this.Thread.Exception.Raise("OfficeManager", 5,
                        "Parâmetro Identificação Ambiente não Implementado.");
                    throw new NotImplementedException("Parâmetro Identificação Ambiente não Implementado.");
                }

                return pi.Valor;
            }
        }
        #endregion

        #region public override string InformacoesAdicionaisContribuinte
        /// <summary>
        /// Proprieade para obter as informações adicionais do contribuinte.
        /// </summary>
        public override string InformacoesAdicionaisContribuinte
        {
            get
            {
                // The note's Observacao passes through the base's static Formatar before it is
                // used as the taxpayer's additional information.
                return ControleNotaFiscalEletronica.Formatar(
                    this.NotaFiscal.Observacao);
            }
        }
        #endregion

        #region public override string Modelo
        /// <summary>
        /// Propriedade para obter o Modelo da NF-e.
        /// </summary>
        public override string Modelo
        {
            get
            {
                // Returns an empty string when the note has no ModeloDocumento, so Codigo is read
                // only when one exists.
                return this.NotaFiscal.ModeloDocumento != null ? this.NotaFiscal.ModeloDocumento.Codigo : String.Empty;
            }
        }
        #endregion

        #region public override bool Motorista
        /// <summary>
        /// Nota com motorista.
        /// </summary>
        public override bool Motorista
        {
            get
            {
                // True only when a ticket replica exists for the note and that replica has a
                // Motorista. A missing replica gives false instead of failing.
                return (this.ReplicaTicket != null && this.ReplicaTicket.Motorista != null);
            }
        }
        #endregion

        #region public override string EmitenteNomeFantasia
        /// <summary>
        /// Nome fantasia do Emitente.
        /// </summary>
        public override string EmitenteNomeFantasia
        {
            get
            {
                // Reports the person's Nome as the trade name. EmitenteRazaoSocial reports the
                // person's RazaoSocial.
                return this.NotaFiscal.EmpresaNota.Pessoa.Nome;
            }
        }
        #endregion

        #region public override string EmitenteRazaoSocial
        /// <summary>
        /// Razão Social do Emitente.
        /// </summary>
        public override string EmitenteRazaoSocial
        {
            get
            {
                return this.NotaFiscal.EmpresaNota.Pessoa.RazaoSocial;
            }
        }
        #endregion

        #region public override ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia
        /// <summary>
        /// Nota fiscal de entrada referenciada.
        /// </summary>
        public override ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia
        {
            get
            {
                // The wrapper is created only when the referenced entry set has rows. With none,
                // the field stays null and this check runs again on each read; the underlying set
                // stays cached.
                if (_notaFiscalReferencia == null)
                {
                    if (this.NotasFiscaisReferenciadas.HasObjects)
                    {
                        _notaFiscalReferencia = new ControleNotaFiscalEletronicaReferenciaEntrada(brabevexPb, this.NotasFiscaisReferenciadas);
                    }
                }
                return _notaFiscalReferencia;
            }
        }
        #endregion

        #region public override ControleNotaFiscalEletronicaReferencia NotaFiscalReferenciaCruzada
        /// <summary>
        /// Nota fiscal de saída referenciada
        /// </summary>
        public override ControleNotaFiscalEletronicaReferencia NotaFiscalReferenciaCruzada
        {
            get
            {
                // Same pattern for referenced exit notes: the wrapper exists only when the exit
                // set has rows, otherwise null is returned.
                if (_notaFiscalReferenciaCruzada == null)
                {
                    if (this.NotasFiscaisSaidaReferenciadas.HasObjects)
                    {
                        _notaFiscalReferenciaCruzada = new ControleNotaFiscalEletronicaReferenciaSaida(brabevexPb, this.NotasFiscaisSaidaReferenciadas);
                    }
                }
                return _notaFiscalReferenciaCruzada;
            }
        }
        #endregion

        #region public override int Numero
        /// <summary>
        /// Retorna o número da Nota Fiscal
        /// </summary>
        public override int Numero
        {
            get { return this.NotaFiscal.Numero; }
        }
        #endregion

        #region public override int CodigoNumerico
        /// <summary>
        /// Propriedade para obter o código numérico presente na NF-e.
        /// </summary>
        public override int CodigoNumerico
        {
            get
            {
                // Uses the supplier's AutoId as the numeric code, so notes from the same supplier
                // share the same value.
                return this.NotaFiscal.Fornecedor.AutoId;
            }
        }
        #endregion

        #region public override string NumeroPedidoCompra
        public override string NumeroPedidoCompra
        {
            get
            {
                // Always empty; the entry note supplies no purchase order number here.
                return String.Empty;
            }
        }
        #endregion

        #region public override bool RetencaoPrevidenciaSocial
        /// <summary>
        /// Indica se existe retenção 
        /// </summary>
        public override bool RetencaoPrevidenciaSocial
        {
            get
            {
                // Reports retention only when a social-contribution tax is configured and one of
                // the note's taxes has the same AutoId. With no configuration, or no match, the
                // result is false.
                if (this.ContribuicaoSocial != null)
                {
                    // Loads the taxes whose origin is this note. The query runs on every read of
                    // this member.
                    ImpostosNFE ti = new ImpostosNFE(this.brabevexPb);
                    ti.FilterByNFEOrigem(this.NotaFiscal);

                    ti.LoadSet();

                    foreach (ImpostoNFE impostto in ti)
                    {
                        // The first tax whose AutoId matches ends the search.
                        if (impostto.ImpostoNota.AutoId == this.ContribuicaoSocial.AutoId)
                        {
                            return true;
                        }
                    }

                }

                return false;
            }
        }
        #endregion

        #region public override decimal RetencaoPrevidenciaSocialBaseCalculo
        /// <summary>
        /// Propriedade para obter o valor da base de calculo da retenção da previdencia social.
        /// </summary>
        public override decimal RetencaoPrevidenciaSocialBaseCalculo
        {
            get
            {
                // Same query and match as RetencaoPrevidenciaSocial, returning the matching tax's
                // ValorBaseCalculo, or 0.00 when nothing matches. Reading all three retention
                // members runs the tax query three times.
                if (this.ContribuicaoSocial != null)
                {
                    ImpostosNFE ti = new ImpostosNFE(this.brabevexPb);
                    ti.FilterByNFEOrigem(this.NotaFiscal);

                    ti.LoadSet();

                    foreach (ImpostoNFE impostto in ti)
                    {
                        if (impostto.ImpostoNota.AutoId == this.ContribuicaoSocial.AutoId)
                        {
                            return impostto.ValorBaseCalculo;
                        }
                    }

                }

                return 0.00m;
            }
        }
        #endregion

        #region public override decimal RetencaoPrevidenciaSocialValor
        /// <summary>
        /// Propriedade que obter o valor da Retenção da previdencia social.
        /// </summary>
        public override decimal RetencaoPrevidenciaSocialValor
        {
            get
            {
                // Same query and match again, returning the matching tax's Valor, or 0.00 when
                // there is no configuration or no match.
                if (this.ContribuicaoSocial != null)
                {
                    ImpostosNFE ti = new ImpostosNFE(this.brabevexPb);
                    ti.FilterByNFEOrigem(this.NotaFiscal);

                    ti.LoadSet();

                    foreach (ImpostoNFE impostto in ti)
                    {
                        if (impostto.ImpostoNota.AutoId == this.ContribuicaoSocial.AutoId)
                        {
                            return impostto.Valor;
                        }
                    }

                }

                return 0.00m;
            }
        }
        #endregion

        #region public override string Serie
        /// <summary>
        /// Retorna a Serie da Nota Fiscal.
        /// </summary>
        public override string Serie
        {

            get { return this.NotaFiscal.Serie; }
        }
        #endregion

        #region public override string Tipo
        /// <summary>
        /// Propriedade para obter o tipo da NF-e. Para a NF-e de entrada é sempre "0".
        /// </summary>
        public override string Tipo
        {
            get
            {
                // Constant "0" for every entry note, regardless of the loaded data.
                return "0";
            }
        }
        #endregion

        #region public override bool Transportador
        /// <summary>
        /// Nota com transportador.
        /// </summary>
        public override bool Transportador
        {
            get
            {
                // Guard read by every Transportador* member, so each returns an empty string when
                // the note has no carrier.
                return this.NotaFiscal.TransportadorNota != null;
            }
        }
        #endregion

        #region public override string TransportadorBairro
        /// <summary>
        /// Propriedade para obter o bairro do transportador.
        /// </summary>
        public override string TransportadorBairro
        {
            get
            {
                // Starts empty and is replaced only when a carrier exists.
                string bairro = String.Empty;

                if (this.Transportador)
                {
                    bairro =
                        this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Bairro;
                }

                return bairro;
            }
        }
        #endregion

        #region public override string TransportadorCNPJ
        /// <summary>
        /// Propriedade para obter o CNPJ do transportador
        /// </summary>
        public override string TransportadorCNPJ
        {
            get
            {
                string cnpj = String.Empty;

                if (this.Transportador)
                {
                    // Returns the carrier's CNP only when its person Tipo is "J"; any other Tipo
                    // leaves the result empty.
                    if (this.NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "J")
                    {
                        cnpj = this.NotaFiscal.TransportadorNota.PessoaCredor.CNP;
                    }
                }

                return cnpj;
            }
        }
        #endregion

        #region public override string TransportadorComplemento
        /// <summary>
        /// Propriedade para obter o complemento do transportador.
        /// </summary>
        public override string TransportadorComplemento
        {
            get
            {
                string comp = String.Empty;

                if (this.Transportador)
                {
                    comp =
                        this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Complemento;
                }

                return comp;
            }
        }
        #endregion

        #region public override string TransportadorCPF
        /// <summary>
        /// Propriedade para obter o CPF do transportador.
        /// </summary>
        public override string TransportadorCPF
        {
            get
            {
                string cpf = String.Empty;

                if (this.Transportador)
                {
                    // Returns the carrier's CNP only when its person Tipo is "F"; any other Tipo
                    // leaves the result empty.
                    if (this.NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "F")
                    {

                        cpf = this.NotaFiscal.TransportadorNota.PessoaCredor.CNP;
                    }
                }

                return cpf;
            }
        }
        #endregion

        #region public override string TransportadorEmail
        /// <summary>
        /// Propriedade para obter o email do transportador.
        /// </summary>
        public override string TransportadorEmail
        {
            get
            {
                string email = String.Empty;

                if (this.Transportador)
                {
                    // Uses the carrier person's NF-e e-mail list, not its single Email field.
                    email = this.NotaFiscal.TransportadorNota.PessoaCredor.ObterEmailNFe();
                }

                return email;
            }
        }
        #endregion

        #region public override string TransportadorInscricaoEstadual
        /// <summary>
        /// Propriedade para obter a inscrição estadual do transportador.
        /// </summary>
        public override string TransportadorInscricaoEstadual
        {
            get
            {
                string ie = String.Empty;

                if (this.Transportador)
                {
                    // Carrier's state registration, returned as stored; spaces are not removed
                    // here, unlike DestinatarioInscricaoEstadual.
                    ie = this.NotaFiscal.TransportadorNota.PessoaCredor.InscrEstadual;
                }

                return ie;
            }
        }
        #endregion

        #region public override string TransportadorLogradouro
        /// <summary>
        /// Propriedade para obter o logradouro do transportador.
        /// </summary>
        public override string TransportadorLogradouro
        {
            get
            {
                string log = String.Empty;

                if (this.Transportador)
                {
                    log =
                        this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Logradouro;
                }

                return log;
            }
        }
        #endregion

        #region public override string TransportadorMunicipioNome
        /// <summary>
        /// Propriedade para o iobter o nome do município do transportador.
        /// </summary>
        public override string TransportadorMunicipioNome
        {
            get
            {
                string mun = String.Empty;

                if (this.Transportador)
                {
                    mun =
                        this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Cidade.Nome;
                }

                return mun;
            }
        }
        #endregion

        #region public override string TransportadorNomeRazaoSocial
        /// <summary>
        /// Propriedade para obter o nome ou razão social do transportador
        /// </summary>
        public override string TransportadorNomeRazaoSocial
        {
            get
            {
                String nomeRazaoSoc = String.Empty;
                // The name typed on the note comes first. Only when it is exactly empty and a
                // carrier exists does the member fall back to the carrier's RazaoSocial, and then
                // to its Nome. Without a carrier record, TransportadorNome is returned as it is,
                // even when empty.
                nomeRazaoSoc = this.NotaFiscal.TransportadorNome;

                if (this.Transportador)
                {
                    if (nomeRazaoSoc == String.Empty)
                    {
                        nomeRazaoSoc =
                            this.NotaFiscal.TransportadorNota.PessoaCredor.RazaoSocial;
                        if (nomeRazaoSoc == String.Empty)
                        {
                            nomeRazaoSoc =
                                this.NotaFiscal.TransportadorNota.PessoaCredor.Nome;
                        }
                    }
                }

                return nomeRazaoSoc;
            }
        }
        #endregion

        #region public override string TransportadorNumero
        /// <summary>
        /// Propriedade para obter o numero do transportador.
        /// </summary>
        public override string TransportadorNumero
        {
            get
            {
                String num = String.Empty;

                if (this.Transportador)
                {
                    // Carrier address number, converted to text only when a carrier exists.
                    num =
                        this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Numero.ToString();
                }

                return num;
            }
        }
        #endregion

        #region public override string TransportadorUF
        /// <summary>
        /// Propriedade para obter a UF do logradouro do transportador.
        /// </summary>
        public override string TransportadorUF
        {
            get
            {
                String uf = String.Empty;

                if (this.Transportador)
                {
                    // Sigla of the carrier address's state. Unlike DestinatarioUF, it is not
                    // mapped to "EX".
                    uf =
                        this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
                }

                return uf;
            }
        }
        #endregion

        #region public override string TransporteModalidadeFrete
        /// <summary>
        /// Propriedade para obter a modalidade do frete.
        /// </summary>
        public override string TransporteModalidadeFrete
        {
            get
            {
                // The note's ResponsavelFrete value is translated by the base's
                // WrapModalidadeFrete.
                return this.WrapModalidadeFrete(this.NotaFiscal.ResponsavelFrete);
            }
        }
        #endregion

        #region public override string TransporteVeiculoPlaca
        /// <summary>
        /// Propriedade para obter a placa do veiculo.
        /// </summary>
        public override string TransporteVeiculoPlaca
        {
            get
            {
                // The stored plate passes through the base's FormatarPlaca before it is returned.
                return this.FormatarPlaca(this.NotaFiscal.PlacaTransportador);
            }
        }
        #endregion

        #region public override string TransporteVeiculoUF
        /// <summary>
        /// Propriedade para obter a UF da placa placa do veiculo.
        /// </summary>
        public override string TransporteVeiculoUF
        {
            get
            {
                // The plate's UF is returned exactly as stored on the note.
                return NotaFiscal.UFPlacaTransportador;
            }
        }
        #endregion

        #region public override string TransporteVolumeEspecie
        /// <summary>
        /// Propriedade para obter a especie de volume de transporte.
        /// </summary>
        public override string TransporteVolumeEspecie
        {
            get { return this.NotaFiscal.Especie; }
        }
        #endregion

        #region public override string TransporteVolumeMarca

        /// <summary>
        /// Propriedade para obter a marca do volume de transporte.
        /// </summary>
        public override string TransporteVolumeMarca
        {
            get
            {
                return this.NotaFiscal.Marca;
            }
        }
        #endregion

        #region  public override string TransporteVolumeNumeracao
        /// <summary>
        /// Propriedade para obter a Numeração do volume do transporte.
        /// </summary>
        public override string TransporteVolumeNumeracao
        {
            get
            {
                return this.NotaFiscal.NumeroVolumes;
            }
        }
        #endregion

        #region public override string TransporteVolumePesoBruto
        /// <summary>
        /// Propriedade para obter o peso bruto do transporte do volume.
        /// </summary>
        public override string TransporteVolumePesoBruto
        {
            get
            {
                // A positive weight is formatted with three decimals and group separators from the
                // current culture. For example, 1234.5 becomes "1,234.500" under en-US. Zero or
                // negative weights give an empty string.
                if (this.NotaFiscal.PesoBruto > 0.0m)
                {
                    return this.NotaFiscal.PesoBruto.ToString("#,###0.000");
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        #endregion

        #region public override string TransporteVolumePesoLiquido
        /// <summary>
        /// Propriedade para obter o peso liquido do transporte do volume.
        /// </summary>
        public override string TransporteVolumePesoLiquido
        {
            get
            {
                // Same format and same empty result for zero or negative values as
                // TransporteVolumePesoBruto.
                if (this.NotaFiscal.PesoLiquido > 0.0m)
                {
                    return this.NotaFiscal.PesoLiquido.ToString("#,###0.000");
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        #endregion

        #region public override string TransporteVolumeQuantidade
        /// <summary>
        /// Propriedade para obter a Quantidade de volumes.
        /// </summary>
        public override string TransporteVolumeQuantidade
        {
            get
            {
                // The number of volumes is converted to text, so 0 becomes "0" rather than an
                // empty string.
                return this.NotaFiscal.QuantidadeVolumes.ToString();
            }
        }
        #endregion

        #region public override decimal ValorCOFINS
        /// <summary>
        /// Propriedade para obter o Valor do COFINS.
        /// </summary>
        public override decimal ValorCOFINS
        {
            get
            {
                return this.NotaFiscal.ValorCofins;
            }
        }
        #endregion

        #region public override decimal ValorPIS
        /// <summary>
        /// Propriedade para obter o Valor do Pis.
        /// </summary>
        public override decimal ValorPIS
        {
            get
            {
                return this.NotaFiscal.ValorPIS;
            }
        }
        #endregion

        #region public override decimal ValorTotal
        /// <summary>
        /// Valor total da nota fiscal.
        /// </summary>
        public override decimal ValorTotal
        {
            get
            {
                return this.NotaFiscal.ValorTotal;
            }
        }
        #endregion

        #region public override decimal ValorTotalDesconto
        /// <summary>
        /// Valor total do somatorio dos descontos contidos na nota.
        /// </summary>
        public override decimal ValorTotalDesconto
        {
            get
            {
                // Starts from the note's Desconto and adds every debit entry (type "D"). For
                // example, Desconto 15.00 with debits of 10.00 and 2.50 gives 27.50. Credits are
                // counted in OutrasDespesasAcessorias instead.
                decimal desconto = this.NotaFiscal.Desconto;

                // Se existir débitos na NF entram obrigatoriamente como desconto
                if (this.NotaFiscal.CreditosDebitosNFE.HasObjects)
                {
                    this.NotaFiscal.CreditosDebitosNFE.MoveFirst();

                    foreach (CreditoDebitoComplementarNFE cdc in this.NotaFiscal.CreditosDebitosNFE)
                    {
                        if (cdc.TipoCreditoDebito == "D")
                        {
                            desconto += cdc.Valor;
                        }
                    }
                }

                return desconto;
            }
        }
        #endregion

        #region public override decimal ValorTotalFrete
        /// <summary>
        /// Valor total do frete.
        /// </summary>
        public override decimal ValorTotalFrete
        {
            get
            {
                return this.NotaFiscal.ValorFrete;
            }
        }
        #endregion

        #region public override decimal ValorTotalICMS
        /// <summary>
        /// Valor total do ICMS da nota.
        /// </summary>
        public override decimal ValorTotalICMS
        {
            get
            {
                return this.NotaFiscal.ValorICMS;
            }
        }
        #endregion

        #region public override decimal ValorTotalICMSSubstituicaoTributaria
        /// <summary>
        /// Valor total do ICMS da substituição tributária.
        /// </summary>
        public override decimal ValorTotalICMSSubstituicaoTributaria
        {
            get
            {
                return this.NotaFiscal.ValorSubstituicaoTributaria;
            }
        }
        #endregion

        #region public override decimal ValorTotalImpostoImportacao
        /// <summary>
        /// Propriedade para obter o Valor total da importação.
        /// </summary>
        public override decimal ValorTotalImpostoImportacao
        {
            get
            {
                // Sums DIValorImpostoImportacao over the product items. A note with no product
                // items gives 0.
                decimal val = 0m;

                foreach (ItemNFEProduto i in this.NotaFiscal.ItensNotaFiscalEntrada)
                {
                    val += i.DIValorImpostoImportacao;
                }

                return val;
            }
        }
        #endregion

        #region public override decimal ValorTotalIPI
        /// <summary>
        /// Propriedade para obter o Valor total do IPI.
        /// </summary>
        public override decimal ValorTotalIPI
        {
            get
            {
                return this.NotaFiscal.ValorIPI;
            }
        }
        #endregion

        #region public override decimal ValorTotalProdutos
        /// <summary>
        /// Propriedade para obter o Valor total dos produtos.
        /// </summary>
        public override decimal ValorTotalProdutos
        {
            get
            {
                // Products total computed from the item values rather than a stored note total.
                // For example, items of 50.00 and 70.25 give 120.25.
                decimal val = 0m;

                foreach (ItemNFEProduto i in this.NotaFiscal.ItensNotaFiscalEntrada)
                {
                    val += i.ValorTotal;
                }

                return val;
            }
        }
        #endregion

        #region public override decimal ValorTotalSeguro
        /// <summary>
        /// Propriedade para obter o Valor total do seguro.
        /// </summary>
        public override decimal ValorTotalSeguro
        {
            get
            {
                return this.NotaFiscal.ValorSeguro;
            }
        }
        #endregion

        #region public override decimal ValorTotalServicos
        /// <summary>
        /// Propriedade para obter o Valor total dos serviços.
        /// </summary>
        public override decimal ValorTotalServicos
        {
            get
            {
                // Sums the service items' ValorTotal. A note with no service items gives 0, which
                // pairs with Conjugada reporting false.
                decimal val = 0m;

                foreach (ItemNFEServico i in this.NotaFiscal.NotaFiscalDoItemServico)
                {
                    val += i.ValorTotal;
                }

                return val;
            }
        }
        #endregion

        #region public override string VersaoProcessoEmissao
        /// <summary>
        /// Propriedade para obter a versão do processo de emissão.
        /// </summary>
        public override string VersaoProcessoEmissao
        {
            get
            {
                // Loads the global parameter record on each read and returns its VersaoBase.
                ParametroGlobal pg =
                    new ParametroGlobal(this.brabevexPb);
                pg.Load();
                return pg.VersaoBase;
            }
        }
        #endregion

        #endregion

        #region Métodos Sobrecarregados

        #region protected override void SalvarChaveAcessoNFe(string chave)
        /// <summary>
        /// Persists the access key through a separate, freshly loaded instance keyed by the same
        /// AutoID, not through the cached _notaFiscal. The steps run in the order Load, Edit, set,
        /// Update.
        /// </summary>
        protected override void SalvarChaveAcessoNFe(string chave)
        {
            NotaFiscalEntrada nf =
                new NotaFiscalEntrada(this.brabevexPb);
            nf.AutoID = this.NotaFiscal.AutoID;
            nf.Load();
            nf.Edit();
            nf.ChaveAcessoNFe = chave;
            nf.Update();

            return;
        }
        #endregion

        #region protected override void SalvarContingencia(DateTime dataHora, string justificativa)
        protected override void SalvarContingencia(DateTime dataHora, string justificativa)
        {
            // Writes only when both values are present: a date other than DateTime.MinValue and a
            // justification other than an empty string. For example, the shorter constructor's
            // defaults (new DateTime() and String.Empty) would lead to no write. When it does
            // write, it follows the same load, edit, update sequence as SalvarChaveAcessoNFe on a
            // fresh instance.
            if (dataHora != DateTime.MinValue && justificativa != String.Empty)
            {
                NotaFiscalEntrada nf =
                    new NotaFiscalEntrada(this.brabevexPb);
                nf.AutoID = this.NotaFiscal.AutoID;
                nf.Load();
                nf.Edit();
                nf.ContingenciaData = dataHora;
                nf.ContingenciaJustificativa = justificativa;
                nf.Update();
            }
        }
        #endregion

        #endregion
    }
}
