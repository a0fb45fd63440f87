/*
 * Builds one XML document describing real-estate developments with their blocks (quadras) and
 * lots, plus brokers, clients and sales contracts, in the layout the receiving system imports. A
 * caller sets Config, may set SequencialRemessa, and then calls the two public Exportar overloads
 * as many times as needed. Every call adds to the same XmlDocument. Tracking collections stop a
 * development, block, unit, broker or person from being written twice. Missing configuration or a
 * block or unit that belongs elsewhere throws, while missing required field values only add
 * messages to LogErros, which Sucesso reads. A development has to be exported before proposals or
 * blocks that point at it, because its tracked element is where the Quadras and Lotes containers
 * are found.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using System.Text.RegularExpressions;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Exportadores
{
    /// <summary>
    /// All export state lives in instance fields: the document, its section containers, the
    /// tracking collections, the error log and the current context. Each instance therefore builds
    /// a single document between calls to Reset.
    /// </summary>
    public class ExportadorPropostasVendasXML
    {
        private const string CODIGO_CALENDARIO_RM = "0000001"; // este calendário deve estar previamente cadastrado no RM
        private const string CODIGO_REGIAO = "1"; // este código de região deve estar previamente cadastrado no RM
        private const string CODIGO_TIPO_ENDERECO_RM = "2"; // comercial
        private const string CODIGO_TIPO_CLIENTE_RM = "03"; // vem de uma tabela que está no RM
        /// <summary>
        /// Written as CodigoTipoCliente on broker records, while clients get
        /// CODIGO_TIPO_CLIENTE_RM. WrapTipoLogradouro also returns this value for its input 6.
        /// </summary>
        private const string CODIGO_TIPO_CORRETOR = "10"; // vem de uma tabela que está no RM
        private const string CODIGO_TIPO_BAIRRO_RM = "1"; // é o código do tipo Rural do bairro no RM
        private const string CODIGO_PAIS_RM = "1"; // é o código do país Brasil no RM

        /// <summary>
        /// The root only gets the SequencialRemessa attribute when the property setter runs. Reset
        /// builds a new root without it, even though this field keeps its last value.
        /// </summary>
        private int _sequencialRemessa = 0;

        private ConfiguracaoCarteiraClientes _config;
        private XmlDocument _xmlExportacao;

        // elementos que agrupam outros elementos
        private XmlElement root;
        /// <summary>
        /// The four section elements under the root. Reset recreates them, and the Exportar methods
        /// append to them directly.
        /// </summary>
        private XmlNode containerEmpreendimentos;
        private XmlNode containerCorretores;
        private XmlNode containerClientes;
        private XmlNode containerPropostas;
        
        // elementos já trackeados para não exportar mais de uma vez algo que segue no mesmo lugar
        private Dictionary<int, XmlElement> trackEmpreendimentos = new Dictionary<int, XmlElement>(); // empreendimentos
        /// <summary>
        /// Block and unit AutoIds already written. List.Contains does a linear scan per lookup.
        /// </summary>
        private List<int> trackQuadras = new List<int>();
        private List<int> trackUnidades = new List<int>();
        /// <summary>
        /// Keyed by CriterioTrack of the broker's creditor person: the raw CNP, or AutoId plus "X"
        /// when the CNP is empty. It keeps the written element so RemoverCorretor can detach it
        /// from Corretores later.
        /// </summary>
        private Dictionary<string, XmlElement> trackCorretores = new Dictionary<string, XmlElement>(); // usa CNP
        /// <summary>
        /// CriterioTrack keys of every person written under Clientes. EhClienteConjuge also
        /// compares raw broker CNPs against it.
        /// </summary>
        private List<string> trackClientes = new List<string>();
        
        /// <summary>
        /// Required-field and data problems collect here instead of throwing, so one export run can
        /// report many problems at once.
        /// </summary>
        private List<string> _logErros = new List<string>();
        /// <summary>
        /// Holds only the most recent Contextualizar value and is never restored after nested
        /// calls. An error message therefore names whatever was set last; for example, client
        /// fields report the "Pessoa: ..." context set by ExportarPessoa.
        /// </summary>
        private string contextoAtual = string.Empty;

        #region Construtor

        public ExportadorPropostasVendasXML()
        {
            // Without this, root and the containers would be null, and both the SequencialRemessa
            // setter and every Exportar call would throw NullReferenceException.
            Reset();
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Has to be set before either public Exportar runs; CrivoParametros throws
        /// InvalidOperationException when it or its default carteira or receiving agent is null.
        /// </summary>
        public ConfiguracaoCarteiraClientes Config
        {
            get { return _config; }
            set { _config = value; }
        }

        /// <summary>
        /// Reset replaces the document, so a reference read before a Reset keeps pointing at the
        /// old, finished document.
        /// </summary>
        public XmlDocument XmlExportacao
        {
            get { return _xmlExportacao; }
            private set { _xmlExportacao = value; }
        }

        public int SequencialRemessa
        {
            get { return _sequencialRemessa; }
            // The attribute is written on the current root at once, so setting this before a Reset
            // has no effect on the new document.
            set { _sequencialRemessa = value; root.SetAttribute("SequencialRemessa", value.ToString()); }
        }

        public bool Sucesso
        {
            // True only while no message has been logged since construction, because Reset does
            // not clear the log.
            get { return LogErros.Count == 0; }
        }

        public List<string> LogErros
        {
            get { return _logErros; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Reset starts a new document and clears the tracking lists but leaves the error log untouched.
        /// Items exported before the Reset are therefore written again in the new document.
        /// </summary>
        public void Reset()
        {
            // The tracked elements belong to the document being discarded. If they were kept,
            // EncontrarElementQuadras and EncontrarElementLotes would append blocks and lots into
            // nodes of the old document.
            trackEmpreendimentos.Clear();
            trackQuadras.Clear();
            trackUnidades.Clear();
            trackCorretores.Clear();
            trackClientes.Clear();
            XmlExportacao = new XmlDocument();
            // The declaration has to be the first child, so it is appended before the root
            // element.
            XmlExportacao.AppendChild(XmlExportacao.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = XmlExportacao.CreateElement("BribeNexCarteiraClientes");
            XmlExportacao.AppendChild(root);
            this.root = root;

            // cria os elementos-container
            containerClientes = XmlExportacao.CreateElement("Clientes");
            containerCorretores = XmlExportacao.CreateElement("Corretores");
            containerEmpreendimentos = XmlExportacao.CreateElement("Empreendimentos");
            containerPropostas = XmlExportacao.CreateElement("Contratos");

            // Append order, not creation order, fixes the section order in the output:
            // Empreendimentos, Corretores, Clientes, then Contratos.
            root.AppendChild(containerEmpreendimentos);
            root.AppendChild(containerCorretores);
            root.AppendChild(containerClientes);
            root.AppendChild(containerPropostas);
        }

        /// <summary>
        /// Exports one development, all units of one block, and the block itself. It validates
        /// configuration first, then checks that the block belongs to the development and that each
        /// unit belongs to the block; any mismatch throws.
        /// </summary>
        public void Exportar(Empreendimento empreendimento, GrupoUnidadesEmpreendimento quadra, IEnumerable<UnidadeEmpreendimento> todasUnidadesQuadra, SociedadeEmpreendimento sociedade1Empreendimento, SociedadeEmpreendimento sociedade2Empreendimento)
        {
            CrivoParametros();

            CrivoCoerencia(empreendimento, quadra);
            
            // Has to run before the units and the block, because their parents are found through
            // the development element registered in trackEmpreendimentos. If the development was
            // already exported by an earlier call, nothing is written and these sociedades are
            // ignored.
            Exportar(empreendimento, sociedade1Empreendimento, sociedade2Empreendimento); // exporta o empreendimento propriamente dito e suas sociedades
            // Sums AreaUtil over every unit passed in, including units already tracked and
            // skipped. For example, units of 300.5 and 250 give 550.50 as the block's AreaTotal.
            decimal areaTotalQuadra = 0;
            foreach (UnidadeEmpreendimento unidade in todasUnidadesQuadra)
            {
                // A foreign unit throws partway through the loop. Units before it stay in the
                // document and are tracked.
                CrivoCoerencia(quadra, unidade);
                Exportar(unidade); // exporta as unidades da quadra
                areaTotalQuadra += unidade.AreaUtil;
            }
            // Written last so the summed area is known. A block already tracked keeps the area
            // from its first export.
            Exportar(quadra, areaTotalQuadra); // exporta a quadra propriamente dita
        }
        
        /// <summary>
        /// Exports one sales proposal. It writes the client, the client's spouse, the broker and
        /// the contract, then fills the contract with participations, intermediations, down
        /// payments and instalments. Finally it drops any broker entry that turned out to be the
        /// client or the spouse.
        /// </summary>
        public void Exportar(PropostaVendaUnidade proposta, IEnumerable<ParticipacaoClienteProposta> participacoes, IEnumerable<SinalUnidadeEmpreendimento> sinais, IEnumerable<ParcelaGrupoRecebimento> parcelas, string codigoModalidadeVenda)
        {
            CrivoParametros();

            // Checks that broker and client exist before the lines below use them; a missing one
            // throws.
            CrivoTodasInformacoesNecessariasPresentes(proposta);

            // The client and spouse are tracked before the broker is handled, so EhClienteConjuge
            // can see when the broker's person is one of them. A null spouse is skipped inside
            // ExportarPessoa. The spouse uses the shorter address limits.
            ExportarPessoa(proposta.ClienteProposta.PessoaCliente, "Código do Cliente: " + proposta.ClienteProposta.CodigoCliente.ToString(), false);
            ExportarPessoa(proposta.ClienteProposta.PessoaCliente.Conjuge, "Cônjuge do Cliente com Código: " + proposta.ClienteProposta.CodigoCliente.ToString(), true);
            ExportarCorretor(proposta.CorretorComissionado);
            // The contract is appended to Contratos right away. The child sections are attached
            // below in the order Participacoes, Intermediacoes, Sinais, Parcelas.
            XmlElement contrato = ExportarContrato(proposta, codigoModalidadeVenda);
            XmlElement participacao = ExportarParticipacoes(participacoes);
            XmlElement intermediacao = ExportarIntermediacoes(proposta);
            XmlElement detalhesSinal = ExportarSinais(sinais);
            XmlElement parcela = ExportarParcelas(parcelas);

            contrato.AppendChild(participacao);
            contrato.AppendChild(intermediacao);
            contrato.AppendChild(detalhesSinal);
            contrato.AppendChild(parcela);

            // Removes broker records, including ones written by earlier proposals, whose tracking
            // key matches the client's or the spouse's CriterioTrack. Such a person then appears
            // only under Clientes.
            RemoverCorretor(proposta.ClienteProposta.PessoaCliente);
        }

        /// <summary>
        /// Always produces exactly one DetalheIntermediacoes. It uses the proposal date as the due
        /// date and the total from ObterValorIntermediacoes as the value.
        /// </summary>
        private XmlElement ExportarIntermediacoes(PropostaVendaUnidade proposta)
        {
            XmlElement EleIntermediacoes= XmlExportacao.CreateElement("Intermediacoes");
            XmlElement EleDetalheIntermediacoes = XmlExportacao.CreateElement("DetalheIntermediacoes");
            CriarElemento(EleDetalheIntermediacoes, "DataVencimento", Formatar(proposta.DataProposta));
            CriarElemento(EleDetalheIntermediacoes, "Valor", Formatar(proposta.ObterValorIntermediacoes()));
            EleIntermediacoes.AppendChild(EleDetalheIntermediacoes);
            return EleIntermediacoes;
        }

        #endregion

        #region Métodos privados

        #region Crivos

        /// <summary>
        /// Unlike field validation, these gaps throw. CriarElementoParcela later reads the default
        /// receiving agent and carteira from Config without checking them again.
        /// </summary>
        private void CrivoParametros()
        {
            if (Config == null) throw new InvalidOperationException("Falta a configuração da carteira de clientes.");
            if (Config.CarteiraPadraoBordero == null) throw new InvalidOperationException("Falta carteira padrão borderô na configuração da carteira de clientes.");
            if (Config.AgenteRecebedorPadraoBordero == null) throw new InvalidOperationException("Falta agente recebedor padrão borderô na configuração da carteira de clientes.");
        }

        /// <summary>
        /// Both arguments are required; the exception carries no parameter name. Membership is
        /// decided by comparing AutoId values, not object references.
        /// </summary>
        private void CrivoCoerencia(Empreendimento empreendimento, GrupoUnidadesEmpreendimento quadra)
        {
            if (empreendimento == null || quadra == null) throw new ArgumentNullException();
            if (quadra.EmpreendimentoGrupo.AutoId != empreendimento.AutoId) throw new InvalidOperationException(string.Format("A quadra {0} não é do empreendimento {1}", quadra.Codigo, empreendimento.Codigo));
        }

        /// <summary>
        /// The unit belongs to the block when unidade.Quadra has the same AutoId as the given
        /// block.
        /// </summary>
        private void CrivoCoerencia(GrupoUnidadesEmpreendimento quadra, UnidadeEmpreendimento unidade)
        {
            if (unidade == null || quadra == null) throw new ArgumentNullException();
            if (unidade.Quadra.AutoId != quadra.AutoId) throw new InvalidOperationException(string.Format("A unidade {0} não é da quadra {1}", unidade.Codigo, quadra.Codigo));
        }

        private void CrivoTodasInformacoesNecessariasPresentes(PropostaVendaUnidade proposta)
        {
            if (proposta.CorretorComissionado == null) throw new InvalidOperationException("A proposta tem que ter um corretor comissionado: " + proposta.Numero);
            if (proposta.ClienteProposta == null) throw new InvalidOperationException("A proposta tem que ter um cliente: " + proposta.Numero);
        }

        #endregion

        #region Empreendimento

        /// <summary>
        /// Writes the development only the first time its AutoId is seen. It then registers the
        /// element so blocks and lots can find their containers.
        /// </summary>
        private void Exportar(Empreendimento empreendimento, SociedadeEmpreendimento sociedade1, SociedadeEmpreendimento sociedade2)
        {
            if (Inedito(empreendimento))
            {
                XmlElement el = CriarElementoEmpreendimento(empreendimento);
                containerEmpreendimentos.AppendChild(el);

                // crio os containers filhos imediatos no empreendimento, antes dos complementos
                XmlElement eleQuadras = XmlExportacao.CreateElement("Quadras");
                el.AppendChild(eleQuadras);
                XmlElement eleLotes = XmlExportacao.CreateElement("Lotes");
                el.AppendChild(eleLotes);

                if (sociedade1 != null) // senão, é porque nem tem gente para participar - quebraria o RM
                {
                    XmlElement eleEmpreendimentoCompl = CriarElementoEmpreendimentoCompl(sociedade1, sociedade2, empreendimento.IntegracaoColigada);
                    el.AppendChild(eleEmpreendimentoCompl);
                }

                // Registered only after all children are attached, so the lookups by AutoId return
                // the finished element.
                Track(empreendimento, el);
            }
        }

        /// <summary>
        /// Identity is AutoId, so two development objects with the same AutoId count as one.
        /// </summary>
        private bool Inedito(Empreendimento empreendimento)
        {
            return !trackEmpreendimentos.ContainsKey(empreendimento.AutoId);
        }

        private void Track(Empreendimento empreendimento, XmlElement elementEmpreendimento)
        {
            trackEmpreendimentos.Add(empreendimento.AutoId, elementEmpreendimento);
        }

        /// <summary>
        /// Maps the development's fields to the Empreendimento element in a fixed order. Text
        /// values are cleaned, upper-cased and cut to the given lengths by Formatar. Fields marked
        /// obligatory log an error when they are empty but are still written.
        /// </summary>
        private XmlElement CriarElementoEmpreendimento(Empreendimento empreendimento)
        {
            if (empreendimento == null) throw new ArgumentNullException();

            // Sets the context that required-field errors in this element report.
            Contextualizar("Empreendimento: " + empreendimento.Codigo);

            XmlElement elem = XmlExportacao.CreateElement("Empreendimento");

            // Codigo is required and cut to 30 characters after cleaning.
            CriarElementoObrigatorio(elem, "Codigo", empreendimento.Codigo, 30);
            CriarElemento(elem, "Nome", empreendimento.Nome);
            CriarElemento(elem, "RegistroImovelNumero", empreendimento.RegistroImovelNumero);
            CriarElemento(elem, "RegistroImovelData", Formatar(empreendimento.RegistroImovelData));
            // Stays empty when no registry office is set, so the name lookup on the credor person
            // only happens when there is one.
            string cartorioImovel = string.Empty;
            if (empreendimento.RegistroImovelCartorio != null) cartorioImovel = empreendimento.RegistroImovelCartorio.PessoaCredor.Nome;
            CriarElemento(elem, "RegistroImovelCartorio", cartorioImovel);
            // FormatarCNP keeps digits only.
            CriarElemento(elem, "CNPJ", FormatarCNP(empreendimento.EmpresaEmpreendedora.Pessoa.CNP));
            CriarElemento(elem, "TelefoneFixo", empreendimento.EmpresaEmpreendedora.Pessoa.TelefoneFixo1);
            // Empty elements such as this one are still written, because the default overloads
            // never skip empty values.
            CriarElemento(elem, "DataHabitese", string.Empty);
            CriarElementoObrigatorio(elem, "DataEntrega", Formatar(empreendimento.DataPrevisaoEntrega));
            CriarElemento(elem, "Observacao", string.Empty, 1000);
            // DataDaFundacao repeats RegistroImovelData. Formatar(DateTime) yields an empty string
            // for DateTime.MinValue.
            CriarElemento(elem, "DataDaFundacao", Formatar(empreendimento.RegistroImovelData));
            // Throws ArgumentNullException when the development has no address, which aborts the
            // whole Exportar call.
            XmlElement eleEnderecoEmpreendimento = CriarElementoEndereco(empreendimento.EnderecoEmpreendimento, false);
            elem.AppendChild(eleEnderecoEmpreendimento);
            CriarElemento(elem, "DataDoLancamento", Formatar(empreendimento.DataLancamento));
            CriarElemento(elem, "CodigoCalendario", CODIGO_CALENDARIO_RM);
            CriarElemento(elem, "AreaTotal", Formatar(empreendimento.AreaTotalEmpreendimento));
            CriarElemento(elem, "AreaVenda", Formatar(empreendimento.AreaVenda));
            CriarElemento(elem, "AreaTerreno", Formatar(empreendimento.AreaTerreno));
            CriarElemento(elem, "AreaConstruida", Formatar(empreendimento.AreaConstruida));
            CriarElemento(elem, "CodigoRegiao", CODIGO_REGIAO);
            CriarElemento(elem, "CodigoCartorio", string.Empty);
            // The same registry number as RegistroImovelNumero, but cut to 20 characters.
            CriarElemento(elem, "Matricula", empreendimento.RegistroImovelNumero, 20);
            CriarElementoObrigatorio(elem, "CodigoTipoEndereco", CODIGO_TIPO_ENDERECO_RM); // comercial

            // The integration codes below are copied from the development's own fields through the
            // text formatting, so they are upper-cased and stripped of the characters
            // RemoveCaracteresInvalidos replaces.
            CriarElemento(elem, "CodigoFilial", empreendimento.IntegracaoFilial);
            CriarElemento(elem, "Coligada", empreendimento.IntegracaoColigada);
            CriarElemento(elem, "CodigoCentroCusto", empreendimento.IntegracaoCentroCusto);
            CriarElemento(elem, "CodigoNaturezaPagar", empreendimento.IntegracaoNaturezaPagar);
            CriarElemento(elem, "CodigoNaturezaReceber", empreendimento.IntegracaoNaturezaReceber);
            CriarElemento(elem, "CodigoClassificaoFinContabil", empreendimento.IntegracaoClassificacaoFnCt);
            CriarElemento(elem, "CodigoFormaPagtoRec", empreendimento.IntegracaoFormaPgtoRec);
            CriarElemento(elem, "CodigoTipoDocumentoReceber", empreendimento.IntegracaoTipoDocReceber, 10);
            CriarElemento(elem, "CodigoTipoDocumentoPagar", empreendimento.IntegracaoTipoDocPagar, 10);
            CriarElemento(elem, "CodigoContaCaixa", empreendimento.IntegracaoContaCaixa, 10);
            // The single-character flags are cut to 1 character, so only the first character of a
            // longer value survives.
            CriarElemento(elem, "UsaRegistro205", empreendimento.IntegracaoUsaRegistroF205, 1);
            CriarElemento(elem, "UsaRegistro210", empreendimento.IntegracaoUsaRegistroF210, 1);
            CriarElemento(elem, "AplicaJurosMultaFinanceiro", empreendimento.IntegracaoAplicaJurosMulta, 1);
            CriarElemento(elem, "IndicadorTipoOperacao", empreendimento.IntegracaoTipoOperacao, 1);
            CriarElemento(elem, "TipoUnidadeImobiliaria", empreendimento.IntegracaoTipoUnidade);

            CriarElemento(elem, "NaturezaEspecifica", empreendimento.IntegracaoNaturezaEspecific);

            CriarElemento(elem, "SituacaoTribuPisPasepF200", empreendimento.IntegracaoSTPISF200);
            CriarElemento(elem, "SituacaoTribuCofinsF200", empreendimento.IntegracaoSTCOFINSF200);
            // Rates are stored as fractions and written times 100 with four decimals. For example,
            // 0.0165 becomes "1.6500".
            CriarElemento(elem, "AliquotaPisPasepF200", FormatarAliquota(empreendimento.IntegracaoAliquotaPISF200));
            CriarElemento(elem, "AliquotaCofinsF200", FormatarAliquota(empreendimento.IntegracaoAliqCOFINSF200));

            CriarElemento(elem, "SituacaoTribuPisPasepF205", empreendimento.IntegracaoSTPISF205);
            CriarElemento(elem, "SituacaoTribuCofinsF205", empreendimento.IntegracaoSTCOFINSF205);
            CriarElemento(elem, "AliquotaPisPasepF205", FormatarAliquota(empreendimento.IntegracaoAliquotaPISF205));
            CriarElemento(elem, "AliquotaCofinsF205", FormatarAliquota(empreendimento.IntegracaoAliqCOFINSF205));

            CriarElemento(elem, "SituacaoTribuPisPasep210", empreendimento.IntegracaoSTPISF210);
            CriarElemento(elem, "SituacaoTribuCofins210", empreendimento.IntegracaoSTCOFINSF210);
            CriarElemento(elem, "AliquotaPisPasepF210", FormatarAliquota(empreendimento.IntegracaoAliquotaPISF210));
            CriarElemento(elem, "AliquotaCofinsF210", FormatarAliquota(empreendimento.IntegracaoAliqCOFINSF210));

            return elem;
        }

        /// <summary>
        /// Builds the partner complement from at most two partnerships. The caller only invokes it
        /// when sociedade1 is present, so the empty defaults below matter only for the second
        /// partner.
        /// </summary>
        private XmlElement CriarElementoEmpreendimentoCompl(SociedadeEmpreendimento sociedade1, SociedadeEmpreendimento sociedade2, string codigoColigada)
        {
            // The context uses the first partnership's development code, or an empty code when it
            // is missing.
            Contextualizar("Complemento do Empreendimento: " + (sociedade1 != null ? sociedade1.Empreendimento.Codigo : string.Empty));

            string nomeSociedade1 = string.Empty;
            string percSociedade1 = string.Empty;
            string nomeSociedade2 = string.Empty;
            string percSociedade2 = string.Empty;
            string observacao = string.Empty;
            string percTaxaAdm = string.Empty;
            string percTaxaMkt = string.Empty;
            string regionalLote = string.Empty;

            if (sociedade1 != null)
            {
                nomeSociedade1 = sociedade1.Socio.Nome;
                // Revenue shares are fractions; for example, 0.6 becomes "60.00".
                percSociedade1 = FormatarPercentual(sociedade1.ParticipacaoReceita);
                if (sociedade2 != null)
                {
                    nomeSociedade2 = sociedade2.Socio.Nome;
                    percSociedade2 = FormatarPercentual(sociedade2.ParticipacaoReceita);
                }
                // The administration fee comes from the first partnership only. The marketing fee
                // is always written as "0.00".
                percTaxaAdm = FormatarPercentual(sociedade1.TaxaAdministracao);
                percTaxaMkt = FormatarPercentual(0);
            }

            XmlElement elem = XmlExportacao.CreateElement("EmpreendimentoCompl");

            // Observacao and RegionalLote are never assigned, so they go out as empty elements.
            CriarElemento(elem, "NomeParceiro", nomeSociedade1, 255);
            CriarElemento(elem, "PercentualParceiro", percSociedade1);
            CriarElemento(elem, "NomeParceiro2", nomeSociedade2, 10);
            CriarElemento(elem, "PercentualParceiro2", percSociedade2);
            CriarElemento(elem, "ObservacaoComplementar", observacao, 1000);
            CriarElemento(elem, "PercentualTaxaAdm", percTaxaAdm);
            CriarElemento(elem, "PercentualTaxaMarketing", percTaxaMkt);
            CriarElemento(elem, "RegionalLote", regionalLote, 50);
            
            // Coligada is the development's IntegracaoColigada. An empty value logs an error
            // naming this context.
            CriarElementoObrigatorio(elem, "Coligada", codigoColigada);
            
            return elem;
        }

        #endregion

        #region Quadra

        /// <summary>
        /// Writes the block once per AutoId into the Quadras container of the development it
        /// belongs to.
        /// </summary>
        private void Exportar(GrupoUnidadesEmpreendimento quadra, decimal areaTotalQuadra)
        {
            if (Inedito(quadra))
            {
                XmlElement el = CriarElementoQuadra(quadra, areaTotalQuadra);
                // Indexes trackEmpreendimentos directly. A block whose development was never
                // exported in this document raises KeyNotFoundException; the public Exportar
                // prevents that by exporting the development first.
                XmlNode elQuadras = EncontrarElementQuadras(quadra.EmpreendimentoGrupo);
                elQuadras.AppendChild(el);
                Track(quadra);
            } 
        }

        private bool Inedito(GrupoUnidadesEmpreendimento quadra)
        {
            return !trackQuadras.Contains(quadra.AutoId);
        }

        private XmlNode EncontrarElementQuadras(Empreendimento empreendimento)
        {
            // Finds the Quadras child created when the development was exported.
            return trackEmpreendimentos[empreendimento.AutoId].SelectSingleNode("Quadras");
        }

        private void Track(GrupoUnidadesEmpreendimento quadra)
        {
            trackQuadras.Add(quadra.AutoId);
        }

        /// <summary>
        /// Builds a block element from its code, description and the area total passed in by the
        /// caller.
        /// </summary>
        private XmlElement CriarElementoQuadra(GrupoUnidadesEmpreendimento quadraEmpreendimento, decimal areaTotalQuadra)
        {
            if (quadraEmpreendimento == null) throw new ArgumentNullException();

            Contextualizar("Quadra: " + quadraEmpreendimento.Codigo);

            XmlElement elem = XmlExportacao.CreateElement("Quadra");

            // The code is left-padded to six zeros and written as is, without cleaning or
            // upper-casing. For example, "12" becomes "000012", which is the same form the
            // contract's CodigoLoteFK uses.
            CriarElemento(elem, "Codigo", FormatarCodigoQuadraLote(quadraEmpreendimento.Codigo), false, true);
            CriarElemento(elem, "Identificacao", quadraEmpreendimento.Descricao);
            CriarElemento(elem, "AreaTotal", Formatar(areaTotalQuadra));
            
            return elem;
        }

        #endregion

        #region Lote

        /// <summary>
        /// Writes the lot once per AutoId into the Lotes container of unidade.Empreendimento.
        /// </summary>
        private void Exportar(UnidadeEmpreendimento unidade)
        {
            if (Inedito(unidade))
            {
                XmlElement el = CriarElementoLote(unidade);
                // The container comes from the unit's own development, not from the block argument
                // of the public Exportar.
                XmlNode elLotes = EncontrarElementLotes(unidade.Empreendimento);
                elLotes.AppendChild(el);
                Track(unidade);
            }
        }

        /// <summary>
        /// Like blocks, lots are identified by AutoId alone.
        /// </summary>
        private bool Inedito(UnidadeEmpreendimento unidade)
        {
            return !trackUnidades.Contains(unidade.AutoId);
        }

        private XmlNode EncontrarElementLotes(Empreendimento empreendimento)
        {
            // Like EncontrarElementQuadras, this throws KeyNotFoundException when the development
            // was not exported into the current document.
            return trackEmpreendimentos[empreendimento.AutoId].SelectSingleNode("Lotes");
        }

        private void Track(UnidadeEmpreendimento unidade)
        {
            trackUnidades.Add(unidade.AutoId);
        }

        /// <summary>
        /// Builds a lot element from the unit's fields. Several values are fixed, and a LoteCompl
        /// child is appended at the end.
        /// </summary>
        private XmlElement CriarElementoLote(UnidadeEmpreendimento unidadeEmpreendimento)
        {
            if (unidadeEmpreendimento == null) throw new ArgumentNullException();

            Contextualizar("Lote: " + unidadeEmpreendimento.Codigo);

            XmlElement elem = XmlExportacao.CreateElement("Lote");

            // Padded to six digits like the block code. Codigo is written as is, while the Quadra
            // reference below goes through normal formatting.
            CriarElemento(elem, "Codigo", FormatarCodigoQuadraLote(unidadeEmpreendimento.Codigo), false, true);
            CriarElemento(elem, "Quadra", FormatarCodigoQuadraLote(unidadeEmpreendimento.Quadra.Codigo));
            CriarElementoObrigatorio(elem, "Identificacao", unidadeEmpreendimento.Identificacao);
            CriarElementoObrigatorio(elem, "Situacao", "100"); // vem de uma tabela que está no RM
            CriarElemento(elem, "Logradouro", unidadeEmpreendimento.Logradouro);
            CriarElemento(elem, "AreaUtil", Formatar(unidadeEmpreendimento.AreaUtil));
            CriarElemento(elem, "MedidaFrente", Formatar(unidadeEmpreendimento.AreaFrente));
            CriarElemento(elem, "MedidaFundo", Formatar(unidadeEmpreendimento.AreaFundo));
            CriarElemento(elem, "MedidaLadoDireito", Formatar(unidadeEmpreendimento.AreaDireito));
            CriarElemento(elem, "MedidaLadoEsquerdo", Formatar(unidadeEmpreendimento.AreaEsquerdo));
            CriarElemento(elem, "Chanfrado", Formatar(unidadeEmpreendimento.Chanfrado));
            CriarElemento(elem, "AreaComum", Formatar(unidadeEmpreendimento.AreaComum));
            CriarElemento(elem, "ValorTabela", Formatar(unidadeEmpreendimento.ValorTabela));
            CriarElemento(elem, "LivroCartorio", unidadeEmpreendimento.LivroCartorio);
            CriarElemento(elem, "FolhaCartorio", unidadeEmpreendimento.FolhaCartorio);
            CriarElemento(elem, "MatriculaCartorio", unidadeEmpreendimento.MatriculaCartorio);
            // These required fields carry fixed values, so they can never log a missing-value
            // error.
            CriarElementoObrigatorio(elem, "FracaoIdeal", "0");
            // AreaUtil is written three times: as AreaUtil, Area and AreaTotal.
            CriarElementoObrigatorio(elem, "Area", Formatar(unidadeEmpreendimento.AreaUtil));
            CriarElemento(elem, "DataHabitese", string.Empty);
            CriarElemento(elem, "DataEntrega", Formatar(unidadeEmpreendimento.DataPrevisaoEntrega));
            CriarElemento(elem, "CodigoTabPreco", string.Empty);
            CriarElemento(elem, "ConfrontacaoFrente", unidadeEmpreendimento.ConfrontacaoFrente, 35);
            CriarElemento(elem, "ConfrontacaoDireita", unidadeEmpreendimento.ConfrontacaoDireita, 35);
            CriarElemento(elem, "ConfrontacaoEsquerda", unidadeEmpreendimento.ConfrontacaoEsquerda, 35);
            CriarElemento(elem, "ConfrontacaoFundo", unidadeEmpreendimento.ConfrontacaoFundo, 35);
            // AreaPrivada and AreaGaragem are literal strings and do not go through decimal
            // formatting.
            CriarElemento(elem, "AreaPrivada", "0.0000");
            CriarElemento(elem, "AreaTotal", Formatar(unidadeEmpreendimento.AreaUtil));
            CriarElemento(elem, "AreaGaragem", "0.0000");

            // cria elemento complementar
            XmlElement eleCompl = XmlExportacao.CreateElement("LoteCompl");
            // The unit's Observacao is written as DimensaoConfrontacao and cut to 255 characters.
            CriarElemento(eleCompl, "DimensaoConfrontacao", unidadeEmpreendimento.Observacao, 255);
            CriarElemento(eleCompl, "InformacoesShopping", string.Empty);
            CriarElemento(eleCompl, "Chanfro", Formatar(unidadeEmpreendimento.Chanfrado));

            elem.AppendChild(eleCompl);

            return elem;
        }

        #endregion

        #region Corretor

        /// <summary>
        /// When the broker has no creditor, an error is logged and no broker element is written.
        /// The contract then also lacks CodigoCorretorFK.
        /// </summary>
        private void ExportarCorretor(AgenteComercial corretor)
        {
            if (corretor.CredorAgenteComercial == null) { ReportarErro("Corretor precisa ser atrelado a um credor. Verifique o cadastro do corretor " + corretor.Codigo); }
            else 
            {
                // A broker is skipped when its creditor person is already written, or when its CNP
                // is one of the client keys recorded in this proposal or earlier ones.
                if (Inedito(corretor) && !EhClienteConjuge(corretor)) // se for o cnp do cônjuge, não tem que exportar, pois é do tipo 03 e não do tipo 10
                {
                    XmlElement el = CriarElementoCorretor(corretor);
                    containerCorretores.AppendChild(el);
                    // The element is stored with the key so RemoverCorretor can detach it later.
                    Track(corretor, el);
                }
            }
        }

        /// <summary>
        /// Returns false for an empty CNP. A person tracked by AutoId plus "X" is therefore never
        /// recognised here as a client.
        /// </summary>
        private bool EhClienteConjuge(AgenteComercial corretor)
        {
            bool ehClienteConjuge = false;
            if (corretor != null && corretor.CredorAgenteComercial != null && !string.IsNullOrEmpty(corretor.CredorAgenteComercial.PessoaCredor.CNP))
            {
                ehClienteConjuge = trackClientes.Contains(corretor.CredorAgenteComercial.PessoaCredor.CNP);
            }
            return ehClienteConjuge;
        }

        /// <summary>
        /// The key comes from the creditor person, so two broker codes sharing one person yield a
        /// single Corretor element.
        /// </summary>
        private bool Inedito(AgenteComercial corretor)
        {
            return !trackCorretores.ContainsKey(CriterioTrack(corretor.CredorAgenteComercial.PessoaCredor));
        }

        private void Track(AgenteComercial corretor, XmlElement elementCorretor)
        {
            trackCorretores.Add(CriterioTrack(corretor.CredorAgenteComercial.PessoaCredor), elementCorretor);
        }

        /// <summary>
        /// Maps the broker and its creditor person to a Corretor element. Most personal fields are
        /// required only when the person is a natural person (Tipo "F").
        /// </summary>
        private XmlElement CriarElementoCorretor(AgenteComercial corretor)
        {
            if (corretor == null) throw new ArgumentNullException();

            Contextualizar("Corretor: " + corretor.Codigo);

            XmlElement elem = XmlExportacao.CreateElement("Corretor");

            CriarElementoObrigatorio(elem, "Codigo", corretor.Codigo);
            CriarElementoObrigatorio(elem, "CRECI", corretor.CRECI);

            // From ExportarCorretor this always takes the else branch, because the creditor was
            // checked there.
            if (corretor.CredorAgenteComercial == null) { ReportarErro("Corretor precisa ser atrelado a um credor. Verifique o cadastro do corretor " + corretor.Codigo); }
            else
            {
                Pessoa pessoa = corretor.CredorAgenteComercial.PessoaCredor;

                // Any Tipo other than "F" makes the personal-document fields optional.
                bool ehPessoaFisica = (pessoa.Tipo == "F");

                CriarElementoObrigatorio(elem, "CPFouCNPJ", FormatarCNP(pessoa.CNP));
                CriarElementoObrigatorio(elem, "Nome", pessoa.Nome, 100);
                CriarElementoObrigatorio(elem, "Email", pessoa.Email);
                CriarElemento(elem, "RazaoSocial", pessoa.RazaoSocial, 100);
                // Unlike clients, a broker's landline is required only for natural persons. It is
                // cut to 15 characters either way.
                CriarElementoObrigatorioSe(elem, "TelefoneFixo", pessoa.TelefoneFixo1, ehPessoaFisica, 15);
                CriarElementoObrigatorioSe(elem, "TelefoneMovel", pessoa.TelefoneMovel1, ehPessoaFisica);
                CriarElementoObrigatorioSe(elem, "CarteiraIdentidade", pessoa.CarteiraIdentidade, ehPessoaFisica);
                CriarElementoObrigatorioSe(elem, "OrgaoExpedidor", pessoa.OrgaoEmissorSemUF, ehPessoaFisica);
                CriarElementoObrigatorioSe(elem, "DataNascimento", Formatar(pessoa.DataNascimento), ehPessoaFisica);
                CriarElementoObrigatorio(elem, "Nacionalidade", "0");
                // WrapEstadoCivil changes only "D" and passes other codes through, so a null code
                // logs a missing-value error here.
                CriarElementoObrigatorioSe(elem, "CodigoEstadoCivil", WrapEstadoCivil(pessoa.EstadoCivilPessoa), ehPessoaFisica);
                CriarElementoObrigatorioSe(elem, "UFEmissorCodigoIBGE", Formatar(pessoa.UFOrgaoEmissor), ehPessoaFisica);
                // Falls back to the person's own name when no landline contact is recorded, then
                // cuts the result to 40 characters.
                string contatoNome = string.IsNullOrEmpty(pessoa.ContatoTelefoneFixo1) ? pessoa.Nome : pessoa.ContatoTelefoneFixo1;
                CriarElemento(elem, "NomeContato", contatoNome, 40);

                // A null address throws ArgumentNullException instead of logging.
                XmlElement eleEnderecoPessoa = CriarElementoEndereco(pessoa.EnderecoPessoa, false);
                elem.AppendChild(eleEnderecoPessoa);

                CriarElemento(elem, "InscricaoEstadual", pessoa.InscrEstadual);
                CriarElemento(elem, "InscricaoMunicipal", pessoa.InscrMunicipal);
                CriarElementoObrigatorio(elem, "CodigoTipoCliente", CODIGO_TIPO_CORRETOR);
            }
            
            return elem;
        }

        #endregion

        #region Participações

        /// <summary>
        /// Returns null when no participations are given. Otherwise each participant adds one
        /// Participacao referencing the participant's CPF or CNPJ.
        /// </summary>
        private XmlElement ExportarParticipacoes(IEnumerable<ParticipacaoClienteProposta> participacoes)
        {
            XmlElement eleParticipacoes = null;
            if (participacoes != null)
            {
                eleParticipacoes = XmlExportacao.CreateElement("Participacoes");

                XmlElement elParticipacao;
                foreach (ParticipacaoClienteProposta participacao in participacoes)
                {
                    // Sets the participation context before ExportarPessoa overwrites it with the
                    // person context.
                    elParticipacao = CriarElementoParticipacao(participacao.Participante.PessoaCliente);
                    eleParticipacoes.AppendChild(elParticipacao);
                    
                    ExportarPessoa(participacao.Participante.PessoaCliente, string.Empty, false); // aproveita e exporta a pessoa envolvida caso ela não tenha sido ainda
                }
            }

            return eleParticipacoes;
        }

        private XmlElement CriarElementoParticipacao(Pessoa pessoa)
        {
            Contextualizar("Participação: " + pessoa.Nome);

            XmlElement elem = XmlExportacao.CreateElement("Participacao");

            // Only the digits of the CNP are written, matching the CPFouCNPJ written on the
            // Cliente record.
            CriarElemento(elem, "CPFouCNPJClienteFK", FormatarCNP(pessoa.CNP));

            return elem;
        }

        #endregion

        #region Cliente

        /// <summary>
        /// Writes a person under Clientes once per CriterioTrack key. A null person is ignored,
        /// which is how a client with no spouse is handled.
        /// </summary>
        private void ExportarPessoa(Pessoa pessoa, string infoComplementarCliente, bool ehConjuge)
        {
            if (pessoa == null) return;

            // The context is set even when the person is already tracked and nothing is written.
            Contextualizar("Pessoa: " + pessoa.Nome + " " + infoComplementarCliente);

            if (Inedito(pessoa))
            {
                XmlElement el = CriarElementoCliente(pessoa, ehConjuge);
                containerClientes.AppendChild(el);
                Track(pessoa);
            }
        }

        private bool Inedito(Pessoa pessoa)
        {
            return !trackClientes.Contains(CriterioTrack(pessoa));
        }

        private void Track(Pessoa pessoa)
        {
            trackClientes.Add(CriterioTrack(pessoa));
        }

        /// <summary>
        /// Uses the raw CNP when present, otherwise AutoId plus "X"; for example, a person with
        /// AutoId 42 and no CNP gets "42X". Because the raw CNP is compared, the same number with
        /// and without punctuation gives two different keys.
        /// </summary>
        private string CriterioTrack(Pessoa pessoa)
        {
            return string.IsNullOrEmpty(pessoa.CNP) ? pessoa.AutoId.ToString() + "X" : pessoa.CNP;
        }

        /// <summary>
        /// Maps a person to a Cliente element in a fixed field order. A spouse differs only in the
        /// shorter address limits.
        /// </summary>
        private XmlElement CriarElementoCliente(Pessoa pessoa, bool ehConjuge)
        {
            if (pessoa == null) throw new ArgumentNullException();

            XmlElement elem = XmlExportacao.CreateElement("Cliente");

            bool ehPessoaFisica = (pessoa.Tipo == "F");

            CriarElementoObrigatorio(elem, "CPFouCNPJ", FormatarCNP(pessoa.CNP));
            CriarElementoObrigatorio(elem, "Nome", pessoa.Nome, 100);
            CriarElementoObrigatorio(elem, "Email", pessoa.Email);
            CriarElemento(elem, "RazaoSocial", pessoa.RazaoSocial, 100);
            // The landline is required for every client, including companies, and is cut to 15
            // characters.
            CriarElementoObrigatorio(elem, "TelefoneFixo", pessoa.TelefoneFixo1, 15);
            CriarElementoObrigatorioSe(elem, "TelefoneMovel", pessoa.TelefoneMovel1, ehPessoaFisica);
            CriarElementoObrigatorioSe(elem, "CarteiraIdentidade", pessoa.CarteiraIdentidade, ehPessoaFisica);
            CriarElementoObrigatorioSe(elem, "OrgaoExpedidor", pessoa.OrgaoEmissorSemUF, ehPessoaFisica);
            CriarElementoObrigatorioSe(elem, "DataNascimento", Formatar(pessoa.DataNascimento), ehPessoaFisica);
            CriarElemento(elem, "Sexo", pessoa.SexoPessoa);

            string naturalidadeMuni = string.Empty;
            string naturalidadeUF = string.Empty;
            string naturalidadePais = string.Empty;

            // Municipality, state and country codes are all taken from the birthplace
            // municipality. All three stay empty when there is none.
            if (pessoa.Naturalidade != null)
            {
                naturalidadeMuni = Formatar(pessoa.Naturalidade);
                naturalidadeUF = Formatar(pessoa.Naturalidade.EstadoMunicipio);
                naturalidadePais = Formatar(pessoa.Naturalidade.EstadoMunicipio.PaisEstado);
            }

            CriarElemento(elem, "NaturalidadeMunicipioCodigoIBGE", naturalidadeMuni);
            CriarElemento(elem, "NaturalidadeUFCodigoIBGE", naturalidadeUF);
            CriarElemento(elem, "NaturalidadePaisCodigoBACEN", naturalidadePais);

            string cnpjConjuge = string.Empty;
            if (pessoa.Conjuge != null)
            {
                cnpjConjuge = pessoa.Conjuge.CNP;
            }
            // The spouse's CPF is reduced to digits; with no spouse, an empty element is written.
            CriarElemento(elem, "CPFConjuge", FormatarCNP(cnpjConjuge));
            // Unmapped regime codes produce an empty, optional element.
            CriarElemento(elem, "RegimeCasamento", WrapRegimeCasamento(pessoa.RegimeCasamento));
            string nomeProfissao = string.Empty;
            if (pessoa.ProfissaoPessoa != null)
            {
                nomeProfissao = pessoa.ProfissaoPessoa.Nome;
            }
            CriarElemento(elem, "Profissao", nomeProfissao);
            CriarElemento(elem, "Renda", Formatar(pessoa.Renda));
            CriarElemento(elem, "CarteiraProfissional", pessoa.CarteiraProfissional);

            // With ehConjuge, the street is cut to 45 characters and the complement to 15, instead
            // of 100 and 60.
            XmlElement eleEnderecoPessoa = CriarElementoEndereco(pessoa.EnderecoPessoa, ehConjuge); // no caso de ser um conjuge, tem tamanho máximo menor
            elem.AppendChild(eleEnderecoPessoa);

            CriarElemento(elem, "InscricaoEstadual", pessoa.InscrEstadual);
            CriarElemento(elem, "InscricaoMunicipal", pessoa.InscrMunicipal);
            CriarElementoObrigatorio(elem, "CodigoTipoCliente", CODIGO_TIPO_CLIENTE_RM);
            // Fixed "0", required only for natural persons.
            CriarElementoObrigatorioSe(elem, "Nacionalidade", "0", ehPessoaFisica);
            CriarElementoObrigatorioSe(elem, "CodigoEstadoCivil", WrapEstadoCivil(pessoa.EstadoCivilPessoa), ehPessoaFisica);
            CriarElementoObrigatorioSe(elem, "UFEmissorCodigoIBGE", Formatar(pessoa.UFOrgaoEmissor), ehPessoaFisica);
            string contatoNome = string.IsNullOrEmpty(pessoa.ContatoTelefoneFixo1) ? pessoa.Nome : pessoa.ContatoTelefoneFixo1;
            CriarElemento(elem, "NomeContato", contatoNome, 40);
            CriarElemento(elem, "CodigoProfissao", pessoa.ProfissaoPessoa != null ? pessoa.ProfissaoPessoa.Codigo : string.Empty);
            // NomePai and NomeMae are filled from the mobile-phone contact fields
            // ContatoTelefoneMovel1 and ContatoTelefoneMovel2.
            CriarElemento(elem, "NomePai", pessoa.ContatoTelefoneMovel1);
            CriarElemento(elem, "NomeMae", pessoa.ContatoTelefoneMovel2);
            CriarElemento(elem, "PagaAluguel", string.Empty);
            CriarElemento(elem, "CasaPropria", string.Empty);

            // The work block and the reference fields below are always empty, but they are emitted
            // so each Cliente has the full element set.
            XmlElement eleTrabalho = XmlExportacao.CreateElement("Trabalho");
            CriarElemento(eleTrabalho, "NomeEmpresaTrabalho", string.Empty);
            CriarElemento(eleTrabalho, "TelefoneFixoTrabalho", string.Empty, 15);
            CriarElemento(eleTrabalho, "RamalTrabalho", string.Empty, 8);
            CriarElemento(eleTrabalho, "FaxTrabalho", string.Empty, 15);
            CriarElemento(eleTrabalho, "DataAdmissao", string.Empty);
            CriarElemento(eleTrabalho, "CargoTrabalho", string.Empty, 25);
            elem.AppendChild(eleTrabalho);

            CriarElemento(elem, "RefBancariaNumBanco", string.Empty, 10);
            CriarElemento(elem, "RefBancariaNumAgencia", string.Empty, 10);
            CriarElemento(elem, "RefBancariaContatoAgencia", string.Empty, 30);
            CriarElemento(elem, "RefBancariaTelefoneAgencia", string.Empty, 15);
            CriarElemento(elem, "RefComercialNomeEmpresa", string.Empty, 30);
            CriarElemento(elem, "RefComercialContato", string.Empty, 30);
            CriarElemento(elem, "RefComercialTelefone", string.Empty, 15);
            CriarElemento(elem, "RefParticularNome", string.Empty, 30);
            CriarElemento(elem, "RefParticularTelefone", string.Empty, 15);

            return elem;
        }

        #endregion

        #region Contrato

        /// <summary>
        /// Contracts are not tracked, so exporting the same proposal twice writes two Contrato
        /// elements.
        /// </summary>
        private XmlElement ExportarContrato(PropostaVendaUnidade contrato, string codigoModalidadeVenda)
        {
            XmlElement elem = CriarElementoContrato(contrato, codigoModalidadeVenda);
            containerPropostas.AppendChild(elem);
            return elem;
        }

        /// <summary>
        /// Builds the contract header. Development, lot, client and broker are referenced through
        /// the same codes and digit-only documents used on their own elements.
        /// </summary>
        private XmlElement CriarElementoContrato(PropostaVendaUnidade proposta, string codigoModalidadeVenda)
        {
            if (proposta == null) throw new ArgumentNullException();

            Contextualizar("Proposta de Venda: " + proposta.Numero);

            XmlElement elem = XmlExportacao.CreateElement("Contrato");

            // Joins the padded block and unit codes with a hyphen; for example, block "3" and unit
            // "15" give "000003-000015".
            string codigoLote = string.Format("{0}-{1}", FormatarCodigoQuadraLote(proposta.UnidadeVendida.Quadra.Codigo), FormatarCodigoQuadraLote(proposta.UnidadeVendida.Codigo));
            CriarElemento(elem, "CodigoEmpreendimentoFK", proposta.UnidadeVendida.Empreendimento.Codigo);
            CriarElemento(elem, "CodigoLoteFK", codigoLote);
            CriarElemento(elem, "CPFouCNPJClienteFK", FormatarCNP(proposta.ClienteProposta.PessoaCliente.CNP));
            // The broker reference is the creditor's CPF or CNPJ digits, not the broker Codigo,
            // and it is omitted when there is no creditor.
            if (proposta.CorretorComissionado != null && proposta.CorretorComissionado.CredorAgenteComercial != null) CriarElemento(elem, "CodigoCorretorFK", FormatarCNP(proposta.CorretorComissionado.CredorAgenteComercial.PessoaCredor.CNP));
            CriarElemento(elem, "ContratoNumero", Formatar(proposta.ContratoNumero));
            CriarElemento(elem, "DataVenda", Formatar(proposta.DataProposta));
            // DataBase is the first day of the proposal's month at midnight.
            CriarElemento(elem, "DataBase", Formatar(CalcularDataBaseRM(proposta)));
            CriarElemento(elem, "PrecoBaseLote", Formatar(proposta.ValorTotalUnidades));
            CriarElemento(elem, "Desconto", Formatar(proposta.DescontoAbsComercial));
            CriarElemento(elem, "ValorSinal", Formatar(proposta.ValorSinal));
            CriarElemento(elem, "ValorEntrada", Formatar(proposta.ComissaoEmpreendimento));
            CriarElemento(elem, "ValorIntermediacoes", Formatar(proposta.ObterValorIntermediacoes()));
            CriarElemento(elem, "ValorFinanciar", Formatar(proposta.ValorFinanciar));
            CriarElemento(elem, "ValorVenda", Formatar(proposta.ValorVenda));
            CriarElemento(elem, "DataPrimeiroVencimento", Formatar(proposta.DataPrimeiroVencimento));
            CriarElemento(elem, "ValorParcelas", Formatar(proposta.ValorParcelas));
            CriarElemento(elem, "QuantidadeParcelas", Formatar(proposta.QuantidadeParcelas));
            // Only the modality code is required here; an empty value logs an error with the
            // proposal context.
            CriarElementoObrigatorio(elem, "CodigoModalidadeVenda", codigoModalidadeVenda);

            XmlElement eleContratoCompl = XmlExportacao.CreateElement("ContratoCompl");
            CriarElemento(eleContratoCompl, "ObservacaoComplementar", string.Empty);
            elem.AppendChild(eleContratoCompl);

            return elem;
        }

        #endregion

        #region Sinais

        /// <summary>
        /// Keeps year and month and sets the day to 1 and the time to midnight.
        /// </summary>
        private DateTime CalcularDataBaseRM(PropostaVendaUnidade proposta)
        {
            DateTime dataP = proposta.DataProposta;
            return new DateTime(dataP.Year, dataP.Month, 1);
        }

        /// <summary>
        /// Returns null when no down payments are given. Otherwise each entry adds one
        /// DetalheSinal.
        /// </summary>
        private XmlElement ExportarSinais(IEnumerable<SinalUnidadeEmpreendimento> sinais)
        {
            XmlElement eleSinais = null;

            if (sinais != null)
            {
                eleSinais = XmlExportacao.CreateElement("Sinais");
                sinais.GetEnumerator().Reset();

                XmlElement eleDetalheSinal;
                foreach (SinalUnidadeEmpreendimento sinal in sinais)
                {
                    eleDetalheSinal = CriarElementoDetalheSinal(sinal);
                    eleSinais.AppendChild(eleDetalheSinal);
                }
            }

            return eleSinais;
        }

        /// <summary>
        /// Always writes MeioPagamento and Valor. Extra fields follow only when a Documento exists,
        /// and they depend on the payment code: "CH" cheque, "CT" card, "BL" boleto. Other codes
        /// add nothing.
        /// </summary>
        private XmlElement CriarElementoDetalheSinal(SinalUnidadeEmpreendimento sinal)
        {
            if (sinal == null) throw new ArgumentNullException();

            // The context falls back to an empty proposal number when the down payment has no
            // contracted proposal.
            Contextualizar("Sinal da Proposta: " + (sinal.PropostaContratada != null ? sinal.PropostaContratada.Numero.ToString() : string.Empty));

            XmlElement elem = XmlExportacao.CreateElement("DetalheSinal");

            CriarElemento(elem, "MeioPagamento", sinal.MeioPagamento);
            CriarElemento(elem, "Valor", Formatar(sinal.ValorRateado));
            if (sinal.Documento != null)
            {
                if (sinal.MeioPagamento == "CH")
                {
                    // Cheque bank data comes from the client's bank, agency and account on the
                    // document. The bank number is empty when no bank is set.
                    IncluirBancoAgenciaConta(elem, sinal.Documento.BancoCliente != null ? sinal.Documento.BancoCliente.Numero : string.Empty, sinal.Documento.AgenciaCliente, sinal.Documento.ContaCliente);
                    CriarElemento(elem, "ChequeNumero", sinal.Documento.NumeroChequeCartao);
                    CriarElemento(elem, "ChequeTitularNome", sinal.Documento.NomeTitularChequeCartao);
                    CriarElemento(elem, "ChequeDataEmissao", Formatar(sinal.Documento.DataEmissaoCheque));
                    CriarElemento(elem, "ChequeValor", Formatar(sinal.Documento.Valor));
                }
                else if (sinal.MeioPagamento == "CT")
                {
                    string bandeira = sinal.Documento.Bandeira != null ? sinal.Documento.Bandeira.Descricao : string.Empty;
                    // Card entries still get Banco, Agencia and Conta elements, all empty.
                    IncluirBancoAgenciaConta(elem, string.Empty, string.Empty, string.Empty);
                    CriarElemento(elem, "CartaoTipo", Formatar(sinal.TipoCartao));
                    CriarElemento(elem, "CartaoNumero", sinal.Documento.NumeroChequeCartao);
                    CriarElemento(elem, "CartaoTitularNome", sinal.Documento.NomeTitularChequeCartao);
                    CriarElemento(elem, "CartaoNumeroVezes", Formatar(sinal.NumeroVezes));
                    CriarElemento(elem, "CartaoBandeira", bandeira);
                }
                else if (sinal.MeioPagamento == "BL")
                {
                    // A boleto without a bank document number logs an error and writes none of the
                    // boleto fields.
                    if (string.IsNullOrEmpty(sinal.NumeroDocBanco)) { ReportarErro("Um sinal cujo meio de pagamento é boleto precisa ser impresso, pois não tem o 'nosso número'. Unidade: " + sinal.Unidade.Identificacao); }
                    else
                    {
                        CriarElemento(elem, "DataVencimento", Formatar(sinal.DataVencimento));
                        // Boleto bank data comes from the down payment's receiving agent, not from
                        // the client document.
                        IncluirBancoAgenciaConta(elem, sinal);
                        CriarElemento(elem, "BoletoParcelas", Formatar(sinal.NumeroVezes));
                        CriarElemento(elem, "BoletoNossoNumero", Formatar(sinal.NumeroDocBanco));
                        // Bar code and typeable line keep digits only.
                        CriarElemento(elem, "BoletoCodigoBarras", FormatarCodigoBarras(sinal.CodigoBarrasBoleto));
                        CriarElemento(elem, "BoletoIPTE", FormatarCodigoBarras(sinal.LinhaDigitavelBoleto));
                        CriarElemento(elem, "Carteira", sinal.Carteira.NumeroCarteira);
                    }
                }
            }
            return elem;
        }

        /// <summary>
        /// Reads bank, agency and account from the receiving agent. When the agent, its account or
        /// the account's agency is null, all three are empty.
        /// </summary>
        private void IncluirBancoAgenciaConta(XmlElement elementDetalheSinal, SinalUnidadeEmpreendimento sinal)
        {
            string banco = string.Empty;
            string agencia = string.Empty;
            string conta = string.Empty;
            if (sinal.AgenteRecebedor != null && sinal.AgenteRecebedor.ContaAgente != null && sinal.AgenteRecebedor.ContaAgente.AgenciaConta != null)
            {
                banco = sinal.AgenteRecebedor.ContaAgente.AgenciaConta.BancoAgencia.Numero;
                agencia = sinal.AgenteRecebedor.ContaAgente.AgenciaConta.Numero;
                conta = sinal.AgenteRecebedor.ContaAgente.Numero;
            }
            IncluirBancoAgenciaConta(elementDetalheSinal, banco, agencia, conta);
        }

        /// <summary>
        /// Always writes the three elements in this order, empty or not.
        /// </summary>
        private void IncluirBancoAgenciaConta(XmlElement elementDetalheSinal, string banco, string agencia, string conta)
        {
            CriarElemento(elementDetalheSinal, "Banco", banco);
            CriarElemento(elementDetalheSinal, "Agencia", agencia);
            CriarElemento(elementDetalheSinal, "Conta", conta);
        }

        #endregion

        #region Parcelas

        /// <summary>
        /// Returns null when no instalments are given. Otherwise each instalment adds one Parcela.
        /// </summary>
        private XmlElement ExportarParcelas(IEnumerable<ParcelaGrupoRecebimento> parcelas)
        {
            XmlElement eleParcelas = null;
            if (parcelas != null)
            {
                eleParcelas = XmlExportacao.CreateElement("Parcelas");

                XmlElement elem;
                foreach (ParcelaGrupoRecebimento parcela in parcelas)
                {
                    elem = CriarElementoParcela(parcela);
                    eleParcelas.AppendChild(elem);
                }
            }

            return eleParcelas;
        }

        /// <summary>
        /// Builds one instalment from its own amounts and its matching receivable document.
        /// </summary>
        private XmlElement CriarElementoParcela(ParcelaGrupoRecebimento parcela)
        {
            if (parcela == null) throw new ArgumentNullException();

            Contextualizar("Parcela: " + parcela.NumeroParcelaGrupo);

            XmlElement elem = XmlExportacao.CreateElement("Parcela");
            
            CriarElemento(elem, "NumeroParcela", Formatar(parcela.NumeroParcelaGrupo));
            CriarElemento(elem, "DataPrevista", Formatar(parcela.DataPrevista));
            CriarElemento(elem, "ValorPrincipal", Formatar(parcela.ValorPrincipal));
            CriarElemento(elem, "ValorJuros", Formatar(parcela.ValorJuros));
            CriarElemento(elem, "ValorReajuste", Formatar(parcela.ValorReajuste));
            CriarElemento(elem, "ValorParcela", Formatar(parcela.ValorParcela));
            // The receivable document is dereferenced without a check, so an instalment without
            // one throws NullReferenceException.
            CriarElemento(elem, "NumeroDocumentoReceber", parcela.DocumentoReceberCorrespondente.NumeroDocumento);
            // Bank-slip fields appear only when the receivable has a bank number. Account, agency,
            // bank and carteira then come from the configured defaults, not from the instalment.
            if (!string.IsNullOrEmpty(parcela.DocumentoReceberCorrespondente.NumeroDocBanco))
            {
                AgenteRecebedor agRecebedor = Config.AgenteRecebedorPadraoBordero;
                ContaCaixa ccBordero = agRecebedor.ContaAgente;
                Agencia agBordero = ccBordero.AgenciaConta;
                Banco banco = agBordero.BancoAgencia;

                CriarElemento(elem, "NossoNumero", parcela.DocumentoReceberCorrespondente.NumeroDocBanco);
                CriarElemento(elem, "CodigoBarras", FormatarCodigoBarras(parcela.DocumentoReceberCorrespondente.CodigoBarras));
                CriarElemento(elem, "IPTE", FormatarCodigoBarras(parcela.DocumentoReceberCorrespondente.LinhaDigitavelBoleto));
                CriarElemento(elem, "ContaBancaria", Config.AgenteRecebedorPadraoBordero.ContaAgente.Numero);
                CriarElemento(elem, "Agencia", Config.AgenteRecebedorPadraoBordero.ContaAgente.AgenciaConta.Numero);
                CriarElemento(elem, "Banco", Config.AgenteRecebedorPadraoBordero.ContaAgente.AgenciaConta.BancoAgencia.Numero);
                CriarElemento(elem, "Carteira", Config.CarteiraPadraoBordero.NumeroCarteira);
            }

            return elem;
        }

        #endregion
        
        #region Endereço

        /// <summary>
        /// Builds the address block. The length limits depend on whether the owner is a spouse, and
        /// the type, neighbourhood-type and country codes are fixed or mapped.
        /// </summary>
        private XmlElement CriarElementoEndereco(Endereco endereco, bool ehConjuge)
        {
            // Throws rather than logging, so a missing address stops the current Exportar call.
            if (endereco == null) throw new ArgumentNullException();

            XmlElement elem = XmlExportacao.CreateElement("Endereco");

            int tamMaxLogradouro = ehConjuge ? 45 : 100;
            int tamMaxComplemento = ehConjuge ? 15 : 60;
            // The neighbourhood limit of 25 characters applies to everyone.
            int tamMaxBairro = 25;

            CriarElementoObrigatorio(elem, "CEP", endereco.CEP);
            CriarElementoObrigatorio(elem, "Logradouro", endereco.Logradouro, tamMaxLogradouro);
            CriarElementoObrigatorio(elem, "Numero", endereco.Numero.ToString());
            CriarElemento(elem, "Complemento", endereco.Complemento, tamMaxComplemento);
            CriarElementoObrigatorio(elem, "Bairro", endereco.Bairro, tamMaxBairro);
            CriarElemento(elem, "MunicipioCodigoIBGE", Formatar(endereco.Cidade));
            CriarElementoObrigatorio(elem, "UFCodigoIBGE", Formatar(endereco.EstadoEndereco));
            CriarElemento(elem, "PaisCodigoBACEN", Formatar(endereco.PaisEndereco));
            // Unmapped street types map to an empty string, which logs a missing-value error for
            // this required field.
            CriarElementoObrigatorio(elem, "CodigoTipoRua", WrapTipoLogradouro(endereco.TipoLogradouro));
            CriarElementoObrigatorio(elem, "CodigoTipoBairro", CODIGO_TIPO_BAIRRO_RM); // rural
            CriarElementoObrigatorio(elem, "CodigoPaisRM", CODIGO_PAIS_RM); // Brasil

            return elem;
        }

        #endregion

        #region Informações gerais

        /// <summary>
        /// Every overload below funnels into the seven-parameter CriarElemento. Defaults: always
        /// append, clean and upper-case, not required, no length limit (0).
        /// </summary>
        private XmlElement CriarElemento(XmlElement parent, string name, string innerText)
        {
            return CriarElemento(parent, name, innerText, false);
        }

        private XmlElement CriarElemento(XmlElement parent, string name, string innerText, int tamanhoMaximo)
        {
            return CriarElemento(parent, name, innerText, false, false, false, tamanhoMaximo);
        }

        private XmlElement CriarElemento(XmlElement parent, string name, string innerText, bool somenteSePreenchido)
        {
            return CriarElemento(parent, name, innerText, somenteSePreenchido, false);
        }

        private XmlElement CriarElemento(XmlElement parent, string name, string innerText, bool somenteSePreenchido, bool asIs)
        {
            return CriarElemento(parent, name, innerText, somenteSePreenchido, asIs, false);
        }

        /// <summary>
        /// Required only when the flag is true. Otherwise it is an optional element with the same
        /// length limit.
        /// </summary>
        private XmlElement CriarElementoObrigatorioSe(XmlElement parent, string name, string innerText, bool obrigatorioSe)
        {
            return CriarElementoObrigatorioSe(parent, name, innerText, obrigatorioSe, 0);
        }

        private XmlElement CriarElementoObrigatorioSe(XmlElement parent, string name, string innerText, bool obrigatorioSe, int tamanhoMaximo)
        {
            if (obrigatorioSe) return CriarElementoObrigatorio(parent, name, innerText, tamanhoMaximo);
            else return CriarElemento(parent, name, innerText, tamanhoMaximo);
        }

        /// <summary>
        /// Goes through the asIs overload with asIs false, so the text is cleaned and has no length
        /// limit.
        /// </summary>
        private XmlElement CriarElementoObrigatorio(XmlElement parent, string name, string innerText)
        {
            return CriarElementoObrigatorio(parent, name, innerText, false);
        }

        private XmlElement CriarElementoObrigatorio(XmlElement parent, string name, string innerText, int tamanhoMaximo)
        {
            return CriarElemento(parent, name, innerText, false, false, true, tamanhoMaximo);
        }

        private XmlElement CriarElementoObrigatorio(XmlElement parent, string name, string innerText, bool asIs)
        {
            return CriarElemento(parent, name, innerText, false, asIs, true);
        }

        private XmlElement CriarElemento(XmlElement parent, string name, string innerText, bool somenteSePreenchido, bool asIs, bool obrigatorio)
        {
            return CriarElemento(parent, name, innerText, somenteSePreenchido, asIs, obrigatorio, 0);
        }

        /// <summary>
        /// Creates the element, fills it through Formatar and appends it. When it is required and
        /// the raw text is empty, it also logs an error. The element is returned even when it was
        /// not appended.
        /// </summary>
        private XmlElement CriarElemento(XmlElement parent, string name, string innerText, bool somenteSePreenchido, bool asIs, bool obrigatorio, int tamanhoMaximo)
        {
            // Null text is treated as empty, so formatting and the required check never see null.
            if (innerText == null) innerText = string.Empty;

            XmlElement elChild = XmlExportacao.CreateElement(name);
            // With somenteSePreenchido, an empty value leaves the element detached from the
            // parent.
            if (!somenteSePreenchido || Preenchido(innerText))
            {
                elChild.InnerText = Formatar(innerText, tamanhoMaximo, asIs);
                parent.AppendChild(elChild);
            }

            // A missing required value still leaves an empty element in the output. The export
            // continues and only the log records the problem.
            if (obrigatorio && !Preenchido(innerText))
            {
                // Identifies the record by the parent's first child, usually its Codigo or
                // CPFouCNPJ. The message looks like "Informação obrigatória: Email em Cliente
                // CPFouCNPJ=<digits> - Pessoa: ...". If the missing field is itself the first
                // child, it shows up with empty text.
                XmlNode childAnterior = parent.HasChildNodes ? parent.ChildNodes[0] : null;
                ReportarErro(string.Format("Informação obrigatória: {0} em {1} {2}={3} - {4}", name, parent.Name, childAnterior != null ? childAnterior.Name : string.Empty, childAnterior != null ? childAnterior.InnerText : string.Empty, this.contextoAtual));
            }

            return elChild;
        }

        /// <summary>
        /// A null message is stored as an empty string, so the log never holds null.
        /// </summary>
        private void ReportarErro(string msg)
        {
            LogErros.Add(msg ?? "");
        }

        /// <summary>
        /// Judges the value after the default cleaning, so the check sees the same text that would
        /// be written without asIs.
        /// </summary>
        private bool Preenchido(string valor)
        {
            valor = Formatar(valor);
            return !string.IsNullOrEmpty(valor);
        }

        #endregion

        #region Formatação

        /// <summary>
        /// Pads only shorter codes; for example, "7" becomes "000007" and "1234567" is left as is.
        /// A null code throws NullReferenceException.
        /// </summary>
        private string FormatarCodigoQuadraLote(string codigo)
        {
            return codigo.PadLeft(6, '0');
        }

        private string Formatar(DateTime data)
        {
            // DateTime.MinValue counts as no date and gives an empty string. Other dates are
            // written with date and time joined by "T", and asIs skips cleaning.
            return data > DateTime.MinValue ? Formatar(data.ToString("yyyy-MM-ddTHH:mm:ss"), -1, true) : string.Empty;
        }

        private string FormatarPercentual(decimal valor)
        {
            // Percentuais são guardados em 0.xx mas exportados como XX.xx

            return Formatar(valor * 100);
        }

        private string FormatarAliquota(decimal valor)
        {
            // Same ×100 scaling as FormatarPercentual, but with four decimals; for example, 0.0065
            // becomes "0.6500".
            return Formatar(valor * 100, "0.0000");
        }

        private string Formatar(decimal valor)
        {
            // Two decimals; for example, 550.5 becomes "550.50".
            return Formatar(valor, "0.00");
        }

        private string Formatar(decimal valor, string mask)
        {
            // Formats with the current culture, then swaps its decimal separator for ".". In a
            // culture that uses a comma, 1234.5 becomes "1234,50" and then "1234.50". The masks
            // used here have no grouping, so only the decimal separator can appear.
            return valor.ToString(mask).Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
        }

        private string Formatar(int valor)
        {
            // Plain digits with no grouping; negatives keep their minus sign.
            return valor.ToString("0");
        }

        private string Formatar(long valor)
        {
            return valor.ToString("0");
        }

        private string Formatar(string valor)
        {
            return Formatar(valor, -1);
        }

        private string Formatar(string valor, int tamanhoMaximo)
        {
            return Formatar(valor, tamanhoMaximo, false);
        }

        private string Formatar(string valor, bool asIs)
        {
            return Formatar(valor, -1, asIs);
        }

        /// <summary>
        /// Shared text formatting. Null becomes empty and line breaks become spaces. Unless asIs is
        /// set, characters are cleaned and the text is upper-cased. A positive tamanhoMaximo then
        /// cuts the result; 0 or -1 means no limit.
        /// </summary>
        private string Formatar(string valor, int tamanhoMaximo, bool asIs)
        {
            if (string.IsNullOrEmpty(valor)) valor = string.Empty;

            // Only the Environment.NewLine sequence is replaced, not every line-break character.
            valor = valor.Replace(Environment.NewLine, " ");

            if (!asIs)
            {
                valor = RemoveCaracteresInvalidos(valor); // alguns campos não têm esta exigência
                // ToUpper uses the current culture.
                valor = valor.ToUpper(); // o RM grava tudo em caixa alta
            }

            // Cutting happens after cleaning, so the limit counts the final text; for example,
            // "Rua das Flores" with a limit of 8 becomes "RUA DAS ".
            if (tamanhoMaximo > 0 && valor.Length > tamanhoMaximo)
            {
                valor = valor.Substring(0, tamanhoMaximo);
            }
            return valor;
        }

        private string RemoveCaracteresInvalidos(string valor)
        {
            // First removes accents, then turns the listed symbols into spaces, then expands
            // superscripts, ordinals and fractions. For example, "A&B;C" becomes "A B C".
            valor = ManipuladorString.RemoverAcentuacao(valor);
            valor = RemoverCaracteres(valor, new char[] { '*', ']', '}', '{', '[', '?', '|', ';', '¨', '^', '~', '´', '`', '§', 'Ø', 'ø', 'ð', 'ß', '!', '@', '#', '>', '<', '&' });
            valor = valor.Replace("¹", "1").Replace("²", "2").Replace("³", "3").Replace("º", "o").Replace("°", "o").Replace("ª", "a").Replace("¼", "1/4").Replace("½", "1/2").Replace("¾", "3/4").Replace(Environment.NewLine, " ");
            return valor;
        }

        /// <summary>
        /// Each listed character becomes a space, so the length stays the same.
        /// </summary>
        private string RemoverCaracteres(string valor, params char[] caracteres)
        {
            if (valor == null) valor = string.Empty;
            foreach (char c in caracteres)
            {
                valor = valor.Replace(c, ' ');
            }
            return valor;
        }

        private string Formatar(Municipio municipio)
        {
            // A null place gives an empty code. The state and the municipality use their IBGE
            // code, the country its BACEN code.
            return (municipio != null) ? municipio.CodigoIBGE : string.Empty;
        }

        private string Formatar(Estado uf)
        {
            return (uf != null) ? uf.CodigoIBGE : string.Empty;
        }

        private string Formatar(Pais pais)
        {
            return (pais != null) ? pais.CodigoBACEN : string.Empty;
        }

        /// <summary>
        /// Keeps only the digits 0-9; for example, "123.456.789-09" becomes "12345678909". Null or
        /// empty gives an empty string.
        /// </summary>
        private string FormatarCNP(string cnp)
        {
            string cnp2 = string.Empty;
            if (!string.IsNullOrEmpty(cnp))
            {
                cnp2 = Regex.Replace(cnp, "[^0-9]", "");
            }
            return cnp2;
        }

        /// <summary>
        /// The same digit filter applied to bar codes and typeable lines.
        /// </summary>
        private string FormatarCodigoBarras(string codigoBarras)
        {
            string codigoBarras2 = string.Empty;
            if (!string.IsNullOrEmpty(codigoBarras))
            {
                codigoBarras2 = Regex.Replace(codigoBarras, "[^0-9]", "");
            }
            return codigoBarras2;
        }

        /// <summary>
        /// Trata a conversão de códigos para os códigos do RM Imobiliário.
        /// </summary>
        private string WrapRegimeCasamento(string codigoRegimeCasamentoBribeNex)
        {
            // Only "ST", "CU" and "CP" map, to "2", "3" and "4". Any other code, including null,
            // gives an empty string.
            string codigoRegimeCasamentoRM = string.Empty;
            switch (codigoRegimeCasamentoBribeNex)
            {
                case "ST":
                    codigoRegimeCasamentoRM = "2";
                    break;
                case "CU":
                    codigoRegimeCasamentoRM = "3";
                    break;
                case "CP":
                    codigoRegimeCasamentoRM = "4";
                    break;
            }
            return codigoRegimeCasamentoRM;
        }

        private string WrapEstadoCivil(string codigoEstadoCivilBribeNex)
        {
            // Starts from the input, so unknown codes pass through unchanged. Of the listed codes,
            // only "D" changes, to "I".
            string codigoEstadoCivilRM = codigoEstadoCivilBribeNex;

            switch (codigoEstadoCivilBribeNex)
            {
                case "C": codigoEstadoCivilRM = "C"; break;
                case "D": codigoEstadoCivilRM = "I"; break;
                case "S": codigoEstadoCivilRM = "S"; break;
                case "V": codigoEstadoCivilRM = "V"; break;
            }

            return codigoEstadoCivilRM;
        }

        private string WrapTipoLogradouro(short codigoTipoLogradouroBribeNex)
        {
            // Inputs not listed give an empty string. Case 6 yields the value of
            // CODIGO_TIPO_CORRETOR, which is "10".
            string codigoTipoLogradouroRM = string.Empty;

            switch (codigoTipoLogradouroBribeNex)
            {
                case 38: codigoTipoLogradouroRM = "1"; break; // Acesso
                case 1: codigoTipoLogradouroRM = "3"; break; // Alameda
                case 2: codigoTipoLogradouroRM = "4"; break; // Avenida
                case 4: codigoTipoLogradouroRM = "6"; break;  // Caminho
                case 6: codigoTipoLogradouroRM = CODIGO_TIPO_CORRETOR; break; // Chácara
                case 9: codigoTipoLogradouroRM = "11"; break;  // Condomínio
                case 5: codigoTipoLogradouroRM = "12"; break; // Conjunto
                case 11: codigoTipoLogradouroRM = "15"; break; // Corredor
                case 12: codigoTipoLogradouroRM = "17"; break; // Entrada Particular
                case 13: codigoTipoLogradouroRM = "18"; break; // Escada
                case 15: codigoTipoLogradouroRM = "19"; break; // Estacionamento
                case 17: codigoTipoLogradouroRM = "22"; break; // Estrada
                case 18: codigoTipoLogradouroRM = "23"; break; // Favela
                case 19: codigoTipoLogradouroRM = "24"; break; // Feira
                case 20: codigoTipoLogradouroRM = "25"; break; // Fazenda
                case 21: codigoTipoLogradouroRM = "26"; break; // Galeria
                case 25: codigoTipoLogradouroRM = "27"; break; // Granja
                case 28: codigoTipoLogradouroRM = "28"; break; // Ladeira
                case 29: codigoTipoLogradouroRM = "29"; break; // Lago
                case 32: codigoTipoLogradouroRM = "30"; break; // Largo
                case 33: codigoTipoLogradouroRM = "31"; break; // Lote
                case 37: codigoTipoLogradouroRM = "34"; break; // Núcleo
                case 40: codigoTipoLogradouroRM = "37"; break; // Parque
                case 41: codigoTipoLogradouroRM = "38"; break; // Passagem
                case 42: codigoTipoLogradouroRM = "39"; break; // Passagem de Pedestres
                case 45: codigoTipoLogradouroRM = "40"; break; // Pátio
                case 48: codigoTipoLogradouroRM = "41"; break; // Praça
                case 49: codigoTipoLogradouroRM = "42"; break; // Praia
                case 47: codigoTipoLogradouroRM = "43"; break;
                case 50: codigoTipoLogradouroRM = "44"; break; // Quadra
                case 34: codigoTipoLogradouroRM = "47"; break; // Rodovia
            }

            return codigoTipoLogradouroRM;
        }

        #endregion

        /// <summary>
        /// Only replaces the current context; there is no stack, so the previous context is lost.
        /// </summary>
        private void Contextualizar(string contexto)
        {
            this.contextoAtual = contexto;
        }

        /// <summary>
        /// Removes broker entries keyed like the client and, if present, the spouse. These use the
        /// same CriterioTrack keys that broker tracking uses.
        /// </summary>
        private void RemoverCorretor(Pessoa pessoaCliente)
        {
            RemoverCorretor(CriterioTrack(pessoaCliente));
            if (pessoaCliente.Conjuge != null) RemoverCorretor(CriterioTrack(pessoaCliente.Conjuge));
        }

        /// <summary>
        /// Detaches the element from Corretores and drops the key together, so the document and the
        /// tracking dictionary stay consistent.
        /// </summary>
        private void RemoverCorretor(string cnp)
        {
            if (trackCorretores.ContainsKey(cnp))
            {
                containerCorretores.RemoveChild(trackCorretores[cnp]);
                trackCorretores.Remove(cnp);
            }
        }

        #endregion
    }
}
