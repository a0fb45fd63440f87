/*
 * Builds the XML of an electronic correction-letter event for a fiscal note and derives a default
 * file name for it. The abstract base creates an "evento" document whose single infEvento block
 * takes its identifier, access key, emitter and environment from the ControleNotaFiscalEletronica
 * given at construction. Two subclasses, for entry and exit letters, supply the sequence number
 * and the correction text. That text lists only fields whose current value differs from the stored
 * original: header fields first, then product items. Gerar must run before
 * ConteudoArquivoEletronico returns anything, and each call to Gerar replaces the previous
 * document.
 */
using System;
using System.Text;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using System.Collections;

using PelsaZa.OfficeManager.ControleGn;
using Entidade = PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    /// <summary>
    /// Subclasses supply Sequencial and DadosCorrecao, and the base turns them into XML. All XML
    /// helpers share the xmlCCe instance field, so one instance should not be used by two threads
    /// building at once.
    /// </summary>
    public abstract class GeradorCartaCorrecaoEletronica : Brabevex.Server.Control.BrabevexControlSv
    {
        #region Private and Protected Fields
		/// <summary>
		/// Set once by the constructor, which rejects null, so members may dereference it without
		/// checking.
		/// </summary>
		private ControleNotaFiscalEletronica _geradorNFe = null;
		protected ControleNotaFiscalEletronica GeradorNFe { get { return _geradorNFe; } }

		/// <summary>
		/// Created by Gerar and used by CriarAtributo and CriarElemento as the owner document.
		/// Calling those helpers before Gerar dereferences null.
		/// </summary>
		private System.Xml.XmlDocument xmlCCe = null;

        private const string DESCRICAO_EVENTO = "Carta de Correcao";
        private const string LAYOUT_EVENTO = "1.00";
        /// <summary>
        /// Written both as the tpEvento element and as the digits that follow "ID" in the event
        /// identifier.
        /// </summary>
        private const string TIPO_EVENTO = "110110";
        private const string VERSAO_CARTA = "1.00";
        private const string VERSAO_EVENTO = "1.00";
        private const string VERSAO_XML = "1.0";
        /// <summary>
        /// Emitted verbatim in the xCondUso element of every letter.
        /// </summary>
        private const string CONDICAO_USO = "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";
        #endregion

        #region Private Properties
        private string ID
        {
            get
            {
                // The identifier is "ID", then the event type, then the note's access key, then
                // Sequencial formatted with "00". That format is a minimum width: 3 becomes "03",
                // while 100 stays "100" and makes the identifier one character longer.
                return "ID" + TIPO_EVENTO + GeradorNFe.GerarChaveAcesso() + Sequencial.ToString("00");
            }
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// Also written unpadded to nSeqEvento and to the file name, so all three always carry the
        /// same number.
        /// </summary>
        protected abstract int Sequencial { get; }
        /// <summary>
        /// Read once per Gerar call, inside infEvento. The subclasses rebuild it on every read.
        /// </summary>
        protected abstract string DadosCorrecao { get; }
        #endregion

        #region Constructors

        protected GeradorCartaCorrecaoEletronica(BrabevexPersistenceBroker brabevexPb, ControleNotaFiscalEletronica geradorNFe) : base(brabevexPb)
        {
            // Thrown without a parameter name. The subclass constructors check their own argument
            // only after this base check has run.
            if (geradorNFe == null)
                throw new ArgumentNullException();

            _geradorNFe = geradorNFe;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The attribute is created by xmlCCe, so the parent element must belong to that same
        /// document.
        /// </summary>
        private System.Xml.XmlAttribute CriarAtributo(System.Xml.XmlElement parent, string name, string val)
        {
            System.Xml.XmlAttribute atributo = xmlCCe.CreateAttribute(name);
            atributo.Value = val;
            parent.Attributes.Append(atributo);
            return atributo;
        }

        private System.Xml.XmlElement CriarElemento(System.Xml.XmlNode parent, string name)
        {
            return CriarElemento(parent, name, null);
        }

        /// <summary>
        /// Each element is appended to the parent as soon as it is created. The order of calls
        /// therefore fixes the order of elements in the output. A null innerText leaves the element
        /// empty.
        /// </summary>
        private System.Xml.XmlElement CriarElemento(System.Xml.XmlNode parent, string name, string innerText)
        {
            System.Xml.XmlElement elem = xmlCCe.CreateElement(name);

            if (innerText != null)
                elem.InnerText = innerText;

            parent.AppendChild(elem);

            return elem;
        }

        /// <summary>
        /// A null input becomes empty. Longer input is cut to its first 1000 characters before
        /// trimming, and only then is the 27-character prefix added, so the result never exceeds
        /// 1027 characters. For example, null yields just the prefix with its trailing space, and "
        /// Marca: X; " yields the prefix followed by "Marca: X;".
        /// </summary>
        private string FormatarDadosCorrecao(string dados)
        {
            if (dados == null)
                dados = string.Empty;
            else if (dados.Length > 1000)
                dados = dados.Substring(0, 1000);

            return "ALTERACOES NA NOTA FISCAL: " + dados.Trim();
        }

        /// <summary>
        /// Builds infEvento and its detEvento child but does not attach infEvento to anything;
        /// Gerar appends it under the root. GerarChaveAcesso is called twice, once for the Id and
        /// once for chNFe. dhEvento records the moment of generation, not any time stored on the
        /// letter.
        /// </summary>
        private System.Xml.XmlElement infEvento()
        {
            System.Xml.XmlElement infEvento = xmlCCe.CreateElement("infEvento");

            this.CriarAtributo(infEvento, "Id", this.ID);
            this.CriarElemento(infEvento, "cOrgao", GeradorNFe.EmitenteCodigoUF);
            this.CriarElemento(infEvento, "tpAmb", GeradorNFe.IdentificacaoAmbiente);
            this.CriarElemento(infEvento, "CNPJ", GeradorNFe.EmitenteCNPJ);
            this.CriarElemento(infEvento, "chNFe", GeradorNFe.GerarChaveAcesso());
            this.CriarElemento(infEvento, "dhEvento", ControleNotaFiscalEletronica.FormatarDataHoraZona(DateTime.Now));
            this.CriarElemento(infEvento, "tpEvento", TIPO_EVENTO);
            this.CriarElemento(infEvento, "nSeqEvento", Sequencial.ToString());
            this.CriarElemento(infEvento, "verEvento", VERSAO_EVENTO);

            // detEvento is appended after verEvento, and the three extra tag groups below come
            // after detEvento, following the call order.
            System.Xml.XmlElement detEvento = this.CriarElemento(infEvento, "detEvento");
            this.CriarAtributo(detEvento, "versao", VERSAO_EVENTO);
            this.CriarElemento(detEvento, "descEvento", DESCRICAO_EVENTO);
            this.CriarElemento(detEvento, "xCorrecao", this.FormatarDadosCorrecao(DadosCorrecao));
            this.CriarElemento(detEvento, "xCondUso", CONDICAO_USO);

            // The shared document is passed along so that nodes created by
            // ControleNotaFiscalEletronica can be inserted into infEvento.
            this.GeradorNFe.AcrescentarTagsBackup(xmlCCe, infEvento);
            this.GeradorNFe.AcrescentarTagsUsoSMTP(xmlCCe, infEvento);
            this.GeradorNFe.AcrescentarTagsEmailPartesInteressadas(xmlCCe, infEvento);

            return infEvento;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Compares persistent objects by their PKey. Two different instances with the same key
        /// therefore count as unchanged, and a null object contributes a null key.
        /// </summary>
        protected string MontarInformacaoCorrecao(string rotulo, string apresentacaoNovoValor, Brabevex.Server.Persistence.BrabevexPersistentObject novoValor, Brabevex.Server.Persistence.BrabevexPersistentObject valorOriginal)
        {
            return MontarInformacaoCorrecao(rotulo, apresentacaoNovoValor, novoValor != null ? novoValor.PKey : null, valorOriginal != null ? valorOriginal.PKey : null);
        }

        /// <summary>
        /// Returns "label: shown value; " only when Object.Equals says the new and original values
        /// differ, and an empty string otherwise. Object.Equals treats two nulls as equal and one
        /// null as a change. For example, ("Marca", "ABC", "X", "Y") returns "Marca: ABC; ". The
        /// shown text is apresentacaoNovoValor and not novoValor itself, so the comparison and the
        /// display can come from different sources.
        /// </summary>
        protected string MontarInformacaoCorrecao(string rotulo, string apresentacaoNovoValor, object novoValor, object valorOriginal)
        {
            string teste = string.Empty;
            bool foiAlterado = !Object.Equals(novoValor, valorOriginal);

            if (foiAlterado)
            {
                teste = String.Format("{0}: {1}; ", rotulo, apresentacaoNovoValor);
            }

            return teste;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Replaces xmlCCe with a new document each time. Content from an earlier call is lost, and
        /// the date-time and correction text are computed again.
        /// </summary>
        public void Gerar()
        {
            xmlCCe = new System.Xml.XmlDocument();
            xmlCCe.PreserveWhitespace = false;
            xmlCCe.AppendChild(xmlCCe.CreateXmlDeclaration(VERSAO_XML, "utf-8", null));

            System.Xml.XmlElement root = CriarElemento(xmlCCe, "evento");

            this.CriarAtributo(root, "xmlns", "http://www.portalfiscal.inf.br/nfe");
            this.CriarAtributo(root, "versao", VERSAO_EVENTO);
            // The subclass's DadosCorrecao, including any lazy database load of product items,
            // runs here through infEvento.
            root.AppendChild(this.infEvento());
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns an empty string until Gerar has run. After that it returns the document's
        /// InnerXml, which includes the XML declaration.
        /// </summary>
        public string ConteudoArquivoEletronico
        {
            get
            {
                if (xmlCCe != null)
                    return xmlCCe.InnerXml;
                else
                    return string.Empty;
            }
        }

        public string NomeDefaultArquivoEletronico
        {
            get
            {
                // The name joins "CCe-", the session's "EmpresaCorrente" value, number, series,
                // entry/exit date as eight digits day-month-year, type and unpadded Sequencial,
                // separated by hyphens. It casts Thread.Session and its CustomValue, so a session
                // of another type throws InvalidCastException. A missing Hashtable key yields
                // null, which concatenates as nothing.
                return "CCe-" + ((Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"] + "-" +
                    GeradorNFe.Numero + "-" +
                    GeradorNFe.Serie + "-" +
                    GeradorNFe.DataEntradaSaida.ToString("ddMMyyyy") + "-" +
                    GeradorNFe.Tipo + "-" +
                    Sequencial + ".xml";
            }
        }
        #endregion
    }

    /// <summary>
    /// Entry-note version: reads a CartaCorrecaoNFE and its ItensProdutosCartasCorrecoesNFE to
    /// decide which fields changed.
    /// </summary>
    public class GeradorCartaCorrecaoEletronicaEntrada : GeradorCartaCorrecaoEletronica
    {
        #region Private and Protected Fields
        private Entidade.CartaCorrecaoNFE carta = null;
        private Entidade.ItensProdutosCartasCorrecoesNFE _produtosCarta = null;

        /// <summary>
        /// Loaded on first access with the inherited broker, filtered by this letter, and kept for
        /// the life of the instance. Changes saved after the first load are not seen by later Gerar
        /// calls on the same instance.
        /// </summary>
        private Entidade.ItensProdutosCartasCorrecoesNFE ProdutosCarta
        {
            get
            {
                if (_produtosCarta == null)
                {
                    _produtosCarta = new Entidade.ItensProdutosCartasCorrecoesNFE(brabevexPb);
                    _produtosCarta.FilterByCarta(this.carta);
                    _produtosCarta.LoadSet();
                }

                return _produtosCarta;
            }
        }
        #endregion

        #region Protected Properties
        protected override int Sequencial
        {
            get
            {
                return this.carta.Sequencial;
            }
        }

        /// <summary>
        /// Header corrections come first, then item corrections. Both are appended to one builder,
        /// so the text is a single run of "label: value; " pieces.
        /// </summary>
        protected override string DadosCorrecao
        {
            get
            {
                StringBuilder dadosCorrecao = new StringBuilder();

                this.GerarDadosCorrecaoCabecalho(dadosCorrecao);
                this.GerarDadosCorrecaoCabecalhoProdutos(dadosCorrecao);

                return dadosCorrecao.ToString();
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The geradorNFe parameter is the entry-specific controller, and the base class stores it
        /// as ControleNotaFiscalEletronica.
        /// </summary>
        public GeradorCartaCorrecaoEletronicaEntrada(BrabevexPersistenceBroker brabevexPb, Entidade.CartaCorrecaoNFE carta, ControleNotaFiscalEletronicaEntrada geradorNFe) : base(brabevexPb, geradorNFe)
        {
            if (carta == null)
                throw new ArgumentNullException();

            this.carta = carta;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Each line compares a current value on the letter with its stored original. The text
        /// shown is the value the NF-e controller now reports. Address, state registration, CNPJ,
        /// CPF and ANTT all compare the same TransportadorNota pair, so changing the transporter
        /// lists all of them together.
        /// </summary>
        private void GerarDadosCorrecaoCabecalho(StringBuilder sb)
        {
            sb.Append(this.MontarInformacaoCorrecao("CFOP", GeradorNFe.CodigoNaturezaOperacao, carta.CFOPNota, carta.OriginalCFOPNota));
            sb.Append(this.MontarInformacaoCorrecao("Condicao de Pagamento", GeradorNFe.FormaPagamentoDescricao, carta.CondicaoPagamentoNota, carta.OriginalCondicaoPagamentoNota));
            sb.Append(this.MontarInformacaoCorrecao("Especie", GeradorNFe.TransporteVolumeEspecie, carta.Especie, carta.OriginalEspecie));
            sb.Append(this.MontarInformacaoCorrecao("Marca", GeradorNFe.TransporteVolumeMarca, carta.Marca, carta.OriginalMarca));
            sb.Append(this.MontarInformacaoCorrecao("Numero de Volumes", GeradorNFe.TransporteVolumeNumeracao, carta.NumeroVolumes, carta.OriginalNumeroVolumes));
            sb.Append(this.MontarInformacaoCorrecao("Observacao", GeradorNFe.InformacoesAdicionaisContribuinte, carta.Observacao, carta.OriginalObservacao));
            sb.Append(this.MontarInformacaoCorrecao("Peso Bruto", GeradorNFe.TransporteVolumePesoBruto, carta.PesoBruto, carta.OriginalPesoBruto));
            sb.Append(this.MontarInformacaoCorrecao("Peso Liquido", GeradorNFe.TransporteVolumePesoLiquido, carta.PesoLiquido, carta.OriginalPesoLiquido));
            sb.Append(this.MontarInformacaoCorrecao("Placa", GeradorNFe.TransporteVeiculoPlaca, carta.PlacaTransportador, carta.OriginalPlacaTransportador));
            sb.Append(this.MontarInformacaoCorrecao("UF Placa", GeradorNFe.TransporteVeiculoUF, carta.UFPlacaTransportador, carta.OriginalUFPlacaTransportador));
            sb.Append(this.MontarInformacaoCorrecao("Quantidade de Volumes", GeradorNFe.TransporteVolumeQuantidade, carta.QuantidadeVolumes, carta.OriginalQuantidadeVolumes));
            sb.Append(this.MontarInformacaoCorrecao("Transportador", GeradorNFe.TransportadorNomeRazaoSocial, carta.TransportadorNome, carta.OriginalTransportadorNome));
            // Built even when the transporter did not change. An empty complement leaves a space
            // before the comma, as in "Rua A, 10 , Centro, Cidade, SP".
            string enderecoTransportador = String.Format("{0}, {1} {2}, {3}, {4}, {5}", GeradorNFe.TransportadorLogradouro, GeradorNFe.TransportadorNumero, GeradorNFe.TransportadorComplemento, GeradorNFe.TransportadorBairro, GeradorNFe.TransportadorMunicipioNome, GeradorNFe.TransportadorUF);
            sb.Append(this.MontarInformacaoCorrecao("Endereco do Transportador", enderecoTransportador, carta.TransportadorNota, carta.OriginalTransportadorNota));
            sb.Append(this.MontarInformacaoCorrecao("Inscricao Estadual do Transportador", GeradorNFe.TransportadorInscricaoEstadual, carta.TransportadorNota, carta.OriginalTransportadorNota));
            // Lines with an empty CNPJ or CPF are skipped, so only the identifier the transporter
            // actually has is listed.
            if (GeradorNFe.TransportadorCNPJ != String.Empty)
            { 
                sb.Append(this.MontarInformacaoCorrecao("CNPJ do Transportador", GeradorNFe.TransportadorCNPJ, carta.TransportadorNota, carta.OriginalTransportadorNota));
            }
            if (GeradorNFe.TransportadorCPF != String.Empty)
            {
                sb.Append(this.MontarInformacaoCorrecao("CPF do Transportador", GeradorNFe.TransportadorCPF, carta.TransportadorNota, carta.OriginalTransportadorNota));
            }
            sb.Append(this.MontarInformacaoCorrecao("ANTT", GeradorNFe.ANTT, carta.TransportadorNota, carta.OriginalTransportadorNota));
            sb.Append(this.MontarInformacaoCorrecao("Responsavel Frete", GeradorNFe.TransporteModalidadeFrete, carta.ResponsavelFrete, carta.OriginalResponsavelFrete));
        }

        /// <summary>
        /// Each item gets its own builder. An item is written out only when at least one of its
        /// fields changed. MoveFirst positions the set at its start before the foreach enumerates
        /// it.
        /// </summary>
        private void GerarDadosCorrecaoCabecalhoProdutos(StringBuilder sb)
        {
            if (ProdutosCarta.HasObjects)
            {
                ProdutosCarta.MoveFirst();

                foreach (Entidade.ItemProdutoCartaCorrecaoNFE produtoCarta in ProdutosCarta)
                {
                    StringBuilder produto = new StringBuilder();

                    // The shown value is the code of the current object, while the comparison is
                    // between the current and original objects.
                    produto.Append(this.MontarInformacaoCorrecao("CFOP", produtoCarta.CFOPItem.Codigo, produtoCarta.CFOPItem, produtoCarta.OriginalCFOPItem));
                    produto.Append(this.MontarInformacaoCorrecao("Origem", produtoCarta.SituacaoTributariaItemA.Codigo, produtoCarta.SituacaoTributariaItemA, produtoCarta.OriginalSituacaoTributariaA));
                    produto.Append(this.MontarInformacaoCorrecao("CST", produtoCarta.SituacaoTributariaItemB.Codigo, produtoCarta.SituacaoTributariaItemB, produtoCarta.OriginalSituacaoTributariaB));
                    produto.Append(this.MontarInformacaoCorrecao("Situacao Tributaria IPI", produtoCarta.SituacaoTributariaIPI.Codigo, produtoCarta.SituacaoTributariaIPI, produtoCarta.OriginalSituacaoTributariaIPI));
                    produto.Append(this.MontarInformacaoCorrecao("Situacao Tributaria PIS", produtoCarta.SituacaoTributariaPIS.Codigo, produtoCarta.SituacaoTributariaPIS, produtoCarta.OriginalSituacaoTributariaPIS));
                    produto.Append(this.MontarInformacaoCorrecao("Situacao Tributaria COFINS", produtoCarta.SituacaoTributariaCOFINS.Codigo, produtoCarta.SituacaoTributariaCOFINS, produtoCarta.OriginalSituacaoTributariaCOF));
                    produto.Append(this.MontarInformacaoCorrecao("NCM", produtoCarta.ClassificacaoFiscalItem.CodigoFiscal, produtoCarta.ClassificacaoFiscalItem, produtoCarta.OriginalClassificacaoFiscal));

                    string dadosCorrecaoProduto = produto.ToString();

                    if (dadosCorrecaoProduto.Length > 0)
                    {
                        // The item description is normalised by the ManipuladorString helpers and
                        // limited with ObterSubstring to 120, keeping each item heading bounded
                        // within the 1000-character text limit.
                        string descricaoMaterial = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(produtoCarta.ItemCorrigido.DescricaoMaterial).Trim()), 120);

                        // The entry version heads each changed item with its sequence number and
                        // description, followed by its change list.
                        sb.Append(String.Format("Item {0} {1} ", produtoCarta.ItemCorrigido.Sequencial, descricaoMaterial));
                        sb.Append(dadosCorrecaoProduto);
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Exit-note version: same flow as the entry generator, using the NFS letter and item entities,
    /// plus customer purchase-order fields.
    /// </summary>
    public class GeradorCartaCorrecaoEletronicaSaida : GeradorCartaCorrecaoEletronica
    {
        #region Private and Protected Fields
        private Entidade.CartaCorrecaoNFS carta = null;
        private Entidade.ItensProdutosCartasCorrecoesNFS _produtosCarta = null;

        /// <summary>
        /// Loaded once per instance on first access, filtered by this letter, like the entry
        /// version.
        /// </summary>
        private Entidade.ItensProdutosCartasCorrecoesNFS ProdutosCarta
        {
            get
            {
                if (_produtosCarta == null)
                {
                    _produtosCarta = new Entidade.ItensProdutosCartasCorrecoesNFS(brabevexPb);
                    _produtosCarta.FilterByCarta(this.carta);
                    _produtosCarta.LoadSet();
                }

                return _produtosCarta;
            }
        }
        #endregion

        #region Protected Properties
        protected override int Sequencial
        {
            get
            {
                return this.carta.Sequencial;
            }
        }

        /// <summary>
        /// Header first, then items, as in the entry version.
        /// </summary>
        protected override string DadosCorrecao
        {
            get
            {
                StringBuilder dadosCorrecao = new StringBuilder();

                this.GerarDadosCorrecaoCabecalho(dadosCorrecao);
                this.GerarDadosCorrecaoCabecalhoProdutos(dadosCorrecao);

                return dadosCorrecao.ToString();
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The geradorNFe parameter is the exit-specific controller, and the letter must not be
        /// null.
        /// </summary>
        public GeradorCartaCorrecaoEletronicaSaida(BrabevexPersistenceBroker brabevexPb, Entidade.CartaCorrecaoNFS carta, ControleNotaFiscalEletronicaSaida geradorNFe) : base(brabevexPb, geradorNFe)
        {
            if (carta == null)
                throw new ArgumentNullException();

            this.carta = carta;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Same comparisons as the entry version, reading the NFS letter's Observacoes and Placa
        /// properties, with Ordem de Compra checked just before Responsavel Frete.
        /// </summary>
        private void GerarDadosCorrecaoCabecalho(StringBuilder sb)
        {
            sb.Append(this.MontarInformacaoCorrecao("CFOP", GeradorNFe.CodigoNaturezaOperacao, carta.CfopNota, carta.OriginalCfopNota));
            sb.Append(this.MontarInformacaoCorrecao("Condicao de Pagamento", GeradorNFe.FormaPagamentoDescricao, carta.CondicaoPagamentoNota, carta.OriginalCondicaoPagamentoNota));
            sb.Append(this.MontarInformacaoCorrecao("Especie", GeradorNFe.TransporteVolumeEspecie, carta.Especie, carta.OriginalEspecie));
            sb.Append(this.MontarInformacaoCorrecao("Marca", GeradorNFe.TransporteVolumeMarca, carta.Marca, carta.OriginalMarca));
            sb.Append(this.MontarInformacaoCorrecao("Numero de Volumes", GeradorNFe.TransporteVolumeNumeracao, carta.NumeroVolumes, carta.OriginalNumeroVolumes));
            sb.Append(this.MontarInformacaoCorrecao("Observacao", GeradorNFe.InformacoesAdicionaisContribuinte, carta.Observacoes, carta.OriginalObservacoes));
            sb.Append(this.MontarInformacaoCorrecao("Peso Bruto", GeradorNFe.TransporteVolumePesoBruto, carta.PesoBruto, carta.OriginalPesoBruto));
            sb.Append(this.MontarInformacaoCorrecao("Peso Liquido", GeradorNFe.TransporteVolumePesoLiquido, carta.PesoLiquido, carta.OriginalPesoLiquido));
            sb.Append(this.MontarInformacaoCorrecao("Placa", GeradorNFe.TransporteVeiculoPlaca, carta.Placa, carta.OriginalPlaca));
            sb.Append(this.MontarInformacaoCorrecao("UF Placa", GeradorNFe.TransporteVeiculoUF, carta.UFPlacaTransportador, carta.OriginalUFPlacaTransportador));
            sb.Append(this.MontarInformacaoCorrecao("Quantidade de Volumes", GeradorNFe.TransporteVolumeQuantidade, carta.QuantidadeVolumes, carta.OriginalQuantidadeVolumes));
            sb.Append(this.MontarInformacaoCorrecao("Transportador", GeradorNFe.TransportadorNomeRazaoSocial, carta.TransportadorNome, carta.OriginalTransportadorNome));
            string enderecoTransportador = String.Format("{0}, {1} {2}, {3}, {4}, {5}", GeradorNFe.TransportadorLogradouro, GeradorNFe.TransportadorNumero, GeradorNFe.TransportadorComplemento, GeradorNFe.TransportadorBairro, GeradorNFe.TransportadorMunicipioNome, GeradorNFe.TransportadorUF);
            sb.Append(this.MontarInformacaoCorrecao("Endereco do Transportador", enderecoTransportador, carta.TransportadorNota, carta.OriginalTransportadorNota));
            sb.Append(this.MontarInformacaoCorrecao("Inscricao Estadual do Transportador", GeradorNFe.TransportadorInscricaoEstadual, carta.TransportadorNota, carta.OriginalTransportadorNota));
            if (GeradorNFe.TransportadorCNPJ != String.Empty)
            {
                sb.Append(this.MontarInformacaoCorrecao("CNPJ do Transportador", GeradorNFe.TransportadorCNPJ, carta.TransportadorNota, carta.OriginalTransportadorNota));
            }
            if (GeradorNFe.TransportadorCPF != String.Empty)
            {
                sb.Append(this.MontarInformacaoCorrecao("CPF do Transportador", GeradorNFe.TransportadorCPF, carta.TransportadorNota, carta.OriginalTransportadorNota));
            }
            sb.Append(this.MontarInformacaoCorrecao("ANTT", GeradorNFe.ANTT, carta.TransportadorNota, carta.OriginalTransportadorNota));
            // Lists the NF-e's purchase-order number only when the customer order on the letter
            // differs from its original.
            sb.Append(this.MontarInformacaoCorrecao("Ordem de Compra", GeradorNFe.NumeroPedidoCompra, carta.OrdemCompraCliente, carta.OriginalOrdemCompraCliente));
            sb.Append(this.MontarInformacaoCorrecao("Responsavel Frete", GeradorNFe.TransporteModalidadeFrete, carta.ResponsavelFrete, carta.OriginalResponsavelFrete));
        }

        /// <summary>
        /// Same per-item flow as the entry version, with one more check for the customer's
        /// purchase-order item.
        /// </summary>
        private void GerarDadosCorrecaoCabecalhoProdutos(StringBuilder sb)
        {
            if (ProdutosCarta.HasObjects)
            {
                ProdutosCarta.MoveFirst();

                foreach (Entidade.ItemProdutoCartaCorrecaoNFS produtoCarta in ProdutosCarta)
                {
                    StringBuilder produto = new StringBuilder();

                    produto.Append(this.MontarInformacaoCorrecao("CFOP", produtoCarta.CFOPItem.Codigo, produtoCarta.CFOPItem, produtoCarta.OriginalCFOPItem));
                    produto.Append(this.MontarInformacaoCorrecao("Origem", produtoCarta.SituacaoTributariaItemA.Codigo, produtoCarta.SituacaoTributariaItemA, produtoCarta.OriginalSituacaoTributariaA));
                    produto.Append(this.MontarInformacaoCorrecao("CST", produtoCarta.SituacaoTributariaItemB.Codigo, produtoCarta.SituacaoTributariaItemB, produtoCarta.OriginalSituacaoTributariaB));
                    produto.Append(this.MontarInformacaoCorrecao("Situacao Tributaria IPI", produtoCarta.SituacaoTributariaIPI.Codigo, produtoCarta.SituacaoTributariaIPI, produtoCarta.OriginalSituacaoTributariaIPI));
                    produto.Append(this.MontarInformacaoCorrecao("Situacao Tributaria PIS", produtoCarta.SituacaoTributariaPIS.Codigo, produtoCarta.SituacaoTributariaPIS, produtoCarta.OriginalSituacaoTributariaPIS));
                    produto.Append(this.MontarInformacaoCorrecao("Situacao Tributaria COFINS", produtoCarta.SituacaoTributariaCOFINS.Codigo, produtoCarta.SituacaoTributariaCOFINS, produtoCarta.OriginalSituacaoTributariaCOF));
                    produto.Append(this.MontarInformacaoCorrecao("NCM", produtoCarta.ClassificacaoFiscalItem.CodigoFiscal, produtoCarta.ClassificacaoFiscalItem, produtoCarta.OriginalClassificacaoFiscal));
                    // The display is ItemOrdemCompraCliente.ToString(), and the raw values are
                    // compared with Object.Equals, so boxed numbers compare by value.
                    produto.Append(this.MontarInformacaoCorrecao("Item de Pedido de Compra do Cliente", produtoCarta.ItemOrdemCompraCliente.ToString(), produtoCarta.ItemOrdemCompraCliente, produtoCarta.OriginalItemOrdemCompraCliente));

                    string dadosCorrecaoProduto = produto.ToString();

                    if (dadosCorrecaoProduto.Length > 0)
                    {
                        string descricaoMaterial = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(produtoCarta.ItemCorrigido.DescricaoMaterial).Trim()), 120);

                        // The exit version heads a changed item with its description only, without
                        // the item sequence number.
                        sb.Append(String.Format("Item {0} ", descricaoMaterial));
                        sb.Append(dadosCorrecaoProduto);
                    }
                }
            }
        }
        #endregion
    }
}
