/*
 * Builds the det element of an NF-e XML document for one line item, and subclasses supply every
 * product, import and tax value through the abstract properties. The iteration members move a
 * cursor over _itens and keep _numeroItem in step with it, and det reads that counter for the
 * nItem attribute. det puts together prod, imposto and an optional infAdProd from helper methods.
 * The helpers create their elements on the xmlNFe document passed to the constructor, and det
 * returns the result without attaching it to any parent. Invalid codes or lengths are reported
 * through the thread context's Exception.Raise and then thrown as Exception, which abandons the
 * item being built.
 */
using System;
using System.Xml;
using Brabevex.Context;
using Brabevex.Persistence;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public abstract partial class ControleItemNotaFiscalEletronica : BrabevexControlSv
    {
        #region Atributos

        /// <summary>
        /// Owner document for every element this class creates; each helper calls CreateElement on
        /// it, so the returned nodes can be appended only into this same document.
        /// </summary>
        XmlDocument xmlNFe = null;
        /// <summary>
        /// Cursor-style collection the iteration members walk; it starts null, so PrimeiroItem,
        /// ProximoItem and TemMaisItens throw NullReferenceException until something assigns it.
        /// </summary>
        protected BrabevexPersistentCollection _itens = null;
        /// <summary>
        /// One-based item counter kept in step with the cursor; PrimeiroItem resets it to 1 and
        /// ProximoItem adds 1, and NumeroItem exposes it for the nItem attribute.
        /// </summary>
        private int _numeroItem = 1;

        #endregion

        #region Construtores

        /// <summary>
        /// The persistence broker goes to the base control class; the document is kept so that all
        /// generated elements share one owner.
        /// </summary>
        protected ControleItemNotaFiscalEletronica(BrabevexPersistenceBroker tpb, XmlDocument xmlNFe) : base(tpb)
        {
            this.xmlNFe = xmlNFe;
        }

        #endregion

        #region Métodos

        #region Controle de Iteração de Itens de Nota Fiscal

        /// <summary>
        /// Rewinds to the first record and resets the counter to 1; on an empty collection neither
        /// the cursor nor the counter changes.
        /// </summary>
        public void PrimeiroItem()
        {
            if (_itens.HasObjects)
            {
                _itens.MoveFirst();
                _numeroItem = 1;
            }
        }

        /// <summary>
        /// Advances the cursor and the counter together, so after two calls from the start the item
        /// number is 3; the counter is incremented even on the move that passes the last record.
        /// </summary>
        public void ProximoItem()
        {
            if (_itens.HasObjects)
            {
                _itens.MoveNext();
                _numeroItem++;
            }
        }

        /// <summary>
        /// True only while the collection has records and the cursor has not moved past the last
        /// one; an empty collection gives false before any move.
        /// </summary>
        public bool TemMaisItens
        {
            get
            {
                return _itens.HasObjects && !_itens.IsAfterLast;
            }
        }

        /// <summary>
        /// Virtual so a subclass can number items differently; det cuts its text with
        /// ObterSubstring to a limit of 3 before writing it as nItem.
        /// </summary>
        protected virtual int NumeroItem
        {
            get
            {
                return _numeroItem;
            }
        }

        #endregion

        #region Dados do Item

        /// <summary>
        /// Everything det writes comes from these abstract getters, read at the moment det runs;
        /// several are read more than once per item, so each getter should return the same value on
        /// every read.
        /// </summary>
        protected abstract string CodigoProduto { get; }
        protected abstract string DescricaoProduto { get; }
        protected abstract string ClassificacaoFiscal { get; }
        protected abstract string CFOP { get; }
        protected abstract string Unidade { get; }
        protected abstract decimal Quantidade { get; }
        protected abstract decimal ValorUnitario { get; }
        protected abstract decimal ValorProdutos { get; }
        protected abstract decimal Frete { get; }
        protected abstract decimal Seguro { get; }
        protected abstract decimal Desconto { get; }
        protected abstract decimal OutrasDespesasAcessorias { get; }
        /// <summary>
        /// The DI* values are read only when DINumero is neither null nor empty, and then all of
        /// them go into the DI group built by DI().
        /// </summary>
        protected abstract string DINumero { get; }
        protected abstract DateTime DIData { get; }
        protected abstract string DILocalDesembaraco { get; }
        protected abstract string DIUFDesembaraco { get; }
        protected abstract DateTime DIDataDesembaraco { get; }
        protected abstract string DICodigoExportador { get; }
        protected abstract short DINumeroAdicao { get; }
        protected abstract short DINumeroSequencialAdicao { get; }
        protected abstract string DICodigoFabricanteEstrangeiro { get; }
        protected abstract string NumeroPedidoCompra { get; }
        protected abstract string NumeroItemPedidoCompra { get; }
        /// <summary>
        /// CFOPExterior controls the II group in imposto, EntradaPropria changes how PIS and COFINS
        /// situation codes are classified, and EmpresaAtividadeIndustrial forces the IPI group even
        /// when ValorIPI is zero.
        /// </summary>
        protected abstract bool CFOPExterior { get; }
        protected abstract bool EntradaPropria { get; }
        protected abstract bool EmpresaAtividadeIndustrial { get; }

        /// <summary>
        /// Total approximate tax for the item, rounded to 2 decimals; a fixed per-unit value takes
        /// precedence over the percentage, and with neither above zero the result is 0.
        /// </summary>
        public decimal ValorTotalAproximadoTributosItem
        {
            get
            {
                decimal valorTotalAproximadoTributos = 0;
                // Per-unit value times quantity, e.g. 1.50 × 3 = 4.50.
                if (ValorAproximadoTributos > 0)
                {
                    valorTotalAproximadoTributos = decimal.Round(ValorAproximadoTributos * Quantidade, 2);
                }
                else if (PercentualAproximadoTributos > 0)
                {
                    // Fraction applied to unit price and quantity, e.g. 0.3 × 10.00 × 2 = 6.00; a
                    // percentage of 30 would yield 600.00, so the getter must return a fraction.
                    valorTotalAproximadoTributos = decimal.Round(PercentualAproximadoTributos * ValorUnitario * Quantidade, 2);
                }
                return valorTotalAproximadoTributos;
            }
        }

        #endregion

        #region Impostos

        //COFINS
        protected abstract string SituacaoTributariaCOFINS { get; }
        /// <summary>
        /// Every Aliquota* rate in this class is read as a fraction and multiplied by 100 when
        /// written, e.g. 0.0760 becomes 7.60 in pCOFINS.
        /// </summary>
        protected abstract decimal AliquotaCOFINS { get; }
        protected abstract decimal BaseCalculoCOFINS { get; }
        protected abstract decimal ValorCOFINS { get; }

        //ICMS
        protected abstract string SituacaoTributariaA { get; }
        /// <summary>
        /// SituacaoTributariaB picks the ICMS group in ICMS() and is written as its CST;
        /// SituacaoTributariaA is written as orig and must be exactly one character.
        /// </summary>
        protected abstract string SituacaoTributariaB { get; }
        /// <summary>
        /// PercentualReducaoBaseCalculoICMS is not a fraction: pRedBC writes it without scaling.
        /// </summary>
        protected abstract decimal AliquotaICMS { get; }
        protected abstract decimal AliquotaISSQN { get; }
        protected abstract decimal AliquotaSubstituicaoTributaria { get; }
        protected abstract decimal BaseCalculoICMS { get; }
        protected abstract decimal BaseCalculoISSQN { get; }
        protected abstract decimal BaseCalculoSubstituicaoTributaria { get; }
        protected abstract decimal ValorICMS { get; }
        protected abstract decimal ValorISSQN { get; }
        protected abstract decimal ValorSubstituicaoTributaria { get; }
        protected abstract string CodigoListaServicos { get; }
        protected abstract decimal PercentualReducaoBaseCalculoICMS { get; }
        protected abstract string CodigoMunicipioGeradorISSQN { get; }

        //II
        protected abstract decimal DIBaseCalculoII { get; }
        /// <summary>
        /// These II values are used only for product entry items whose CFOPExterior is true.
        /// </summary>
        protected abstract decimal DIValorII { get; }
        protected abstract decimal DIDespesasAduaneiras { get; }
        protected abstract decimal DIValorIOF { get; }

        //IPI
        protected abstract string SituacaoTributariaIPI { get; }
        protected abstract decimal AliquotaIPI { get; }
        protected abstract decimal BaseCalculoIPI { get; }
        protected abstract decimal ValorIPI { get; }

        //PIS
        protected abstract string SituacaoTributariaPIS { get; }
        protected abstract decimal AliquotaPIS { get; }
        protected abstract decimal BaseCalculoPIS { get; }
        protected abstract decimal ValorPIS { get; }

        #endregion

        #region Informações Adicionais do Produto

        protected abstract string CodigoAnpProduto { get; }
        protected abstract string EnderecoUF { get; }
        protected abstract string InformacoesAdicionais { get; }
        protected abstract string Genero { get; }
        /// <summary>
        /// In both ValorTotalAproximadoTributosItem and infAdProd, ValorAproximadoTributos wins
        /// when above zero and the percentage is the fallback.
        /// </summary>
        protected abstract decimal PercentualAproximadoTributos { get; }
        protected abstract decimal ValorAproximadoTributos { get; }

        #endregion

        #region Geração XML

        //Conjunto Produtos
        internal XmlElement det()
        {
            // The children are added in a fixed order of prod, imposto, then infAdProd when
            // present, and that is the order they appear in the output.
            XmlElement detElement = xmlNFe.CreateElement("det");

            XmlAttribute ndet = xmlNFe.CreateAttribute("nItem");
            // For example, item 12 gives nItem "12"; only the first three characters of a longer
            // number would remain.
            ndet.InnerText = ManipuladorString.ObterSubstring(NumeroItem.ToString(), 3);
            detElement.Attributes.Append(ndet);

            detElement.AppendChild(prod());
            detElement.AppendChild(imposto());

            // infAdProd returns null when there is neither free text nor a tax amount, and then
            // the element is left out rather than written empty.
            XmlElement infAdProdElement = infAdProd();
            if (infAdProdElement != null)
            {
                detElement.AppendChild(infAdProdElement);
            }

            return detElement;
        }

        /// <summary>
        /// Writes the product fields in output order and validates NCM and CFOP lengths on the way;
        /// optional monetary fields are added only when positive, and the DI, xPed and comb groups
        /// only when their conditions hold.
        /// </summary>
        private XmlElement prod()
        {
            //T11 - Conjunto Produtos
            XmlElement prodElement = xmlNFe.CreateElement("prod");

            //T13 - Código do Produto
            XmlElement cProdElement = xmlNFe.CreateElement("cProd");
            cProdElement.InnerText = ManipuladorString.ObterSubstring(CodigoProduto, 60);
            prodElement.AppendChild(cProdElement);

            //T14 - Código de Barras  da Unidade Comercial
            XmlElement cEANElement = xmlNFe.CreateElement("cEAN");
            // cEAN is written as an empty element; the same is done for cEANTrib below.
            prodElement.AppendChild(cEANElement);

            //T15 - Descrição do Produto
            XmlElement xProdElement = xmlNFe.CreateElement("xProd");
            xProdElement.InnerText = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(DescricaoProduto).Trim()), 120);
            prodElement.AppendChild(xProdElement);

            //T16 - NCM
            XmlElement nCMElement = xmlNFe.CreateElement("NCM");
            // The length is checked on the text after RetornaTextoSemFormatacao, so it is that
            // result, not the stored ClassificacaoFiscal, that must have exactly 8 characters.
            nCMElement.InnerText = ManipuladorString.RetornaTextoSemFormatacao(ClassificacaoFiscal);
            // A null or empty classification fails here too, because InnerText then reads back as
            // an empty string of length 0.
            if (nCMElement.InnerText.Length != 8)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("A classificação fiscal tem que ter tamanho {0}", 8));
                throw new Exception(string.Format("A classificação fiscal tem que ter tamanho {0}", 8));
            }
            prodElement.AppendChild(nCMElement);

            //T17 - CFOP
            XmlElement cFOPElement = xmlNFe.CreateElement("CFOP");
            cFOPElement.InnerText = CFOP;
            prodElement.AppendChild(cFOPElement);
            // The element is appended before this check, but the throw abandons the whole det
            // element, so a CFOP of any length other than 4 never reaches the output.
            if (cFOPElement.InnerText.Length != 4)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("O CFOP tem que ter tamanho {0}", 4));
                throw new Exception(string.Format("O CFOP tem que ter tamanho {0}", 4));
            }

            //T18 - Unidade Comercial
            XmlElement uComElement = xmlNFe.CreateElement("uCom");
            // uCom and uTrib both come from Unidade, and qTrib and vUnTrib repeat the commercial
            // quantity and unit price, so commercial and taxable values are always the same here.
            uComElement.InnerText = ManipuladorString.ObterSubstring(Unidade, 6);
            prodElement.AppendChild(uComElement);
            
            //T19 - Quantidade Comercial
            XmlElement qComElement = xmlNFe.CreateElement("qCom");
            qComElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(Quantidade, 4);
            prodElement.AppendChild(qComElement);

            //T20 - Valor Unitário de Comercialização
            XmlElement vUnComElement = xmlNFe.CreateElement("vUnCom");
            vUnComElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorUnitario, 4);
            prodElement.AppendChild(vUnComElement);
            
            //T21 - Valor Total Bruto dos Produtos/Serviços
            XmlElement vProdElement = xmlNFe.CreateElement("vProd");
            vProdElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorProdutos, 2);
            prodElement.AppendChild(vProdElement);

            //T22 - Código de Barras  da Unidade Tributável
            XmlElement cEANTribElement = xmlNFe.CreateElement("cEANTrib");
            prodElement.AppendChild(cEANTribElement);

            //T23 - Unidade Tributável
            XmlElement uTribElement = xmlNFe.CreateElement("uTrib");
            uTribElement.InnerText = ManipuladorString.ObterSubstring(Unidade, 6);
            prodElement.AppendChild(uTribElement);

            //T24 - Quantidade Tributável
            XmlElement qTribElement = xmlNFe.CreateElement("qTrib");
            qTribElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(Quantidade, 4);
            prodElement.AppendChild(qTribElement);

            //T25 - Valor Unitário de Tributação
            XmlElement vUnTribElement = xmlNFe.CreateElement("vUnTrib");
            vUnTribElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorUnitario, 4);
            prodElement.AppendChild(vUnTribElement);

            //T26 - Valor Total do Frete
            decimal vFrete = Frete;
            // Freight, insurance and discount are each read once into a local, and zero or
            // negative amounts leave their element out entirely.
            if (vFrete > 0)
            {
                XmlElement vFreteElement = xmlNFe.CreateElement("vFrete");
                vFreteElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(vFrete, 2);
                prodElement.AppendChild(vFreteElement);
            }

            //T27 - Valor Total do Seguro
            decimal vSeguro = Seguro;
            if (vSeguro > 0)
            {
                XmlElement vSegElement = xmlNFe.CreateElement("vSeg");
                vSegElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(vSeguro, 2);
                prodElement.AppendChild(vSegElement);
            }

            //T28 - Valor do Desconto
            decimal vDesconto = Desconto;
            if (vDesconto > 0)
            {
                XmlElement vDescElement = xmlNFe.CreateElement("vDesc");
                vDescElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(vDesconto, 2);
                prodElement.AppendChild(vDescElement);
            }

            //T29 - Outras despesas acessórias
            if (OutrasDespesasAcessorias > 0)
            {
                // OutrasDespesasAcessorias is read twice, once for the test and once for the text,
                // unlike the three values above.
                XmlElement vOutroElement = xmlNFe.CreateElement("vOutro");
                vOutroElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(OutrasDespesasAcessorias, 2);
                prodElement.AppendChild(vOutroElement);
            }

            //T30 - Indica se valor do Item (vProd) entra no valor total da NF-e (vProd)
            XmlElement indTotElement = xmlNFe.CreateElement("indTot");
            // indTot is the constant "1" for every item.
            indTotElement.InnerText = "1";
            prodElement.AppendChild(indTotElement);

            //T31 - Grupo de Informações da Declaração de Importação
            if (DINumero != null && DINumero != string.Empty)
            {
                // DI() builds one DI group with a single adi child from the DI* properties.
                XmlElement dI = DI();
                prodElement.AppendChild(dI);
            }

            //T35 - Pedido de compra
            if (NumeroPedidoCompra != null && NumeroPedidoCompra != string.Empty)
            {
                // xPed is written as given, without truncation or accent removal.
                XmlElement xPedElement = xmlNFe.CreateElement("xPed");
                xPedElement.InnerText = NumeroPedidoCompra;
                prodElement.AppendChild(xPedElement);

                // nItemPed is nested in the xPed branch, so an item number without an order number
                // is dropped.
                if (NumeroItemPedidoCompra != null && NumeroItemPedidoCompra != string.Empty)
                {
                    XmlElement nItemPedElement = xmlNFe.CreateElement("nItemPed");
                    nItemPedElement.InnerText = NumeroItemPedidoCompra;
                    prodElement.AppendChild(nItemPedElement);
                }
            }

			//T36 - CFOP que exige comb
			string[] cfopCobrancaCombustivel =
				{
					"5651", "5652", "5653", "5654", "5655", "5656", "5657", "5658", "5659", "5660", "5661", "5662", "5663", "5664", "5665", "5666", "5667",
					"6651", "6652", "6653", "6654", "6655", "6656", "6657", "6658", "6659", "6660", "6661", "6662", "6663", "6664", "6665", "6666", "6667",
					"7651", "7654", "7667",
					"1651", "1652", "1653", "1658", "1659", "1660", "1661", "1662", "1663", "1664",
					"2651", "2652", "2653", "2658", "2659", "2660", "2661", "2662", "2663", "2664",
					"3651", "3652", "3653"
			};
			// Linear scan over the list; a null CFOP matches nothing and skips comb, and the CFOP
			// getter is called once per entry because the loop does not stop at the first match.
			bool existeCfopCobrancaCombustivel = false;
			foreach (string cfop in cfopCobrancaCombustivel)
				if (cfop.Equals(CFOP))
					existeCfopCobrancaCombustivel = true;
            // Only CFOPs in the list above get a comb group, appended last in prod after indTot,
            // DI and xPed.
            if (existeCfopCobrancaCombustivel)
            {
                prodElement.AppendChild(comb());
            }

            return prodElement;
        }

		/// <summary>
		/// cProdANP and UFCons are written without checks, so a null or empty ANP code or UF gives
		/// empty elements.
		/// </summary>
		private XmlElement comb()
        {
            XmlElement combElement = xmlNFe.CreateElement("comb");
            XmlElement cProdANP = xmlNFe.CreateElement("cProdANP");
            cProdANP.InnerText = this.CodigoAnpProduto;
            XmlElement UFCons = xmlNFe.CreateElement("UFCons");
            UFCons.InnerText = this.EnderecoUF;
            combElement.AppendChild(cProdANP);
            combElement.AppendChild(UFCons);
            return combElement;
        }

        /// <summary>
        /// The text fields go through RemoveAcentuacaoFormatacao, UFDesemb is written as given, and
        /// the two dates use the invariant-looking pattern yyyy-MM-dd, e.g. 5 March 2021 becomes
        /// 2021-03-05.
        /// </summary>
        private XmlElement DI()
        {
            XmlElement DIElement = xmlNFe.CreateElement("DI");

            XmlElement nDIElement = xmlNFe.CreateElement("nDI");
            nDIElement.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(DINumero);
            DIElement.AppendChild(nDIElement);

            XmlElement dDIElement = xmlNFe.CreateElement("dDI");
            dDIElement.InnerText = DIData.ToString("yyyy-MM-dd");
            DIElement.AppendChild(dDIElement);

            XmlElement xLocDesembElement = xmlNFe.CreateElement("xLocDesemb");
            xLocDesembElement.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(DILocalDesembaraco);
            DIElement.AppendChild(xLocDesembElement);

            XmlElement UFDesembElement = xmlNFe.CreateElement("UFDesemb");
            UFDesembElement.InnerText = DIUFDesembaraco;
            DIElement.AppendChild(UFDesembElement);

            XmlElement dDesembElement = xmlNFe.CreateElement("dDesemb");
            dDesembElement.InnerText = DIDataDesembaraco.ToString("yyyy-MM-dd");
            DIElement.AppendChild(dDesembElement);

            XmlElement cExportadorElement = xmlNFe.CreateElement("cExportador");
            cExportadorElement.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(DICodigoExportador);
            DIElement.AppendChild(cExportadorElement);

            // Only one adi group is produced per item, taking its number, sequence and
            // manufacturer from the item's DI properties.
            XmlElement adiElement = xmlNFe.CreateElement("adi");

            XmlElement nAdicaoElement = xmlNFe.CreateElement("nAdicao");
            // The shorts are written with ToString, so an addition number of 1 is written as "1"
            // with no padding.
            nAdicaoElement.InnerText = DINumeroAdicao.ToString();
            adiElement.AppendChild(nAdicaoElement);
            
            XmlElement nSeqAdicElement = xmlNFe.CreateElement("nSeqAdic");
            nSeqAdicElement.InnerText = DINumeroSequencialAdicao.ToString();
            adiElement.AppendChild(nSeqAdicElement);

            XmlElement cFabricanteElement = xmlNFe.CreateElement("cFabricante");
            cFabricanteElement.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(DICodigoFabricanteEstrangeiro);
            adiElement.AppendChild(cFabricanteElement);

            DIElement.AppendChild(adiElement);

            return DIElement;
        }

        //T79 - Conjunto Imposto
        private XmlElement imposto()
        {
            // Which tax groups appear depends on the runtime subclass: ICMS and IPI for product
            // items, II for product entries from abroad, PIS and COFINS for every item, and ISSQN
            // for service items.
            XmlElement impostoElement = xmlNFe.CreateElement("imposto");

            // Product items always get ICMS, and they get IPI when the company is industrial or
            // the IPI value is positive.
            if (this is ControleItemProdutoNotaFiscalEletronicaEntrada || this is ControleItemProdutoNotaFiscalEletronicaSaida)
            {
                impostoElement.AppendChild(ICMS());
                if (EmpresaAtividadeIndustrial || ValorIPI > 0)
                    impostoElement.AppendChild(IPI());
            }

            // II goes after ICMS and IPI and before PIS, and only for the entry subclass; a
            // product exit with CFOPExterior true gets no II.
            if (this is ControleItemProdutoNotaFiscalEletronicaEntrada && CFOPExterior)
            {
                impostoElement.AppendChild(II());
            }

            // PIS and COFINS have no subclass condition; an unrecognized situation code in either
            // one throws and stops the item.
            impostoElement.AppendChild(PIS());
            impostoElement.AppendChild(COFINS());

            // ISSQN is appended last, after COFINS.
            if (this is ControleItemServicoNotaFiscalEletronicaEntrada || this is ControleItemServicoNotaFiscalEletronicaSaida)
            {
                impostoElement.AppendChild(ISSQN());
            }

            return impostoElement;
        }

        /// <summary>
        /// Wraps exactly one ICMS variant chosen by SituacaoTributariaB; a code outside the listed
        /// cases, including null, raises and throws with the code in the message.
        /// </summary>
        private XmlElement ICMS()
        {
            //T81 - ICMS Normal e ST
            XmlElement icmsElement = xmlNFe.CreateElement("ICMS");

            string cst = SituacaoTributariaB;
            switch (cst)
            {
                case "00":
                    icmsElement.AppendChild(ICMS00());
                    break;
                case "10":
                    icmsElement.AppendChild(ICMS10());
                    break;
                case "20":
                    icmsElement.AppendChild(ICMS20());
                    break;
                case "30":
                    icmsElement.AppendChild(ICMS30());
                    break;
                // Codes 40, 41 and 50 share one builder, so all three produce an ICMS40 element
                // carrying only orig and the actual CST.
                case "40":
                case "41":
                case "50":
                    icmsElement.AppendChild(ICMS40());
                    break;
                case "51":
                    icmsElement.AppendChild(ICMS51());
                    break;
                case "60":
                    icmsElement.AppendChild(ICMS60());
                    break;
                case "70":
                    icmsElement.AppendChild(ICMS70());
                    break;
                case "90":
                    icmsElement.AppendChild(ICMS90());
                    break;
                default:
                    ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("Código de substituição tributária não reconhecido: {0}", cst));
                    throw new Exception(string.Format("Código de substituição tributária não reconhecido: {0}", cst));
            }

            return icmsElement;
        }

        /// <summary>
        /// Plain ICMS: origin, CST, base mode, base, rate and value, with no reduction or ST
        /// fields.
        /// </summary>
        private XmlElement ICMS00()
        {
            XmlElement icms00Element = xmlNFe.CreateElement("ICMS00");
            icms00Element.AppendChild(orig());
            icms00Element.AppendChild(CST());
            icms00Element.AppendChild(modBC());
            icms00Element.AppendChild(vBC());
            icms00Element.AppendChild(pICMS());
            icms00Element.AppendChild(vICMS());

            return icms00Element;
        }

        /// <summary>
        /// Same fields as ICMS00 followed by the four ST fields, all read from the
        /// *SubstituicaoTributaria getters.
        /// </summary>
        private XmlElement ICMS10()
        {
            XmlElement icms00Element = xmlNFe.CreateElement("ICMS10");
            icms00Element.AppendChild(orig());
            icms00Element.AppendChild(CST());
            icms00Element.AppendChild(modBC());
            icms00Element.AppendChild(vBC());
            icms00Element.AppendChild(pICMS());
            icms00Element.AppendChild(vICMS());

            icms00Element.AppendChild(modBCST());
            icms00Element.AppendChild(vBCST());
            icms00Element.AppendChild(pICMSST());
            icms00Element.AppendChild(vICMSST());

            return icms00Element;
        }

        /// <summary>
        /// Like ICMS00 but pRedBC is placed between modBC and vBC, and it is written even when the
        /// reduction is zero.
        /// </summary>
        private XmlElement ICMS20()
        {
            XmlElement icms00Element = xmlNFe.CreateElement("ICMS20");
            icms00Element.AppendChild(orig());
            icms00Element.AppendChild(CST());
            icms00Element.AppendChild(modBC());

            icms00Element.AppendChild(pRedBC());
            icms00Element.AppendChild(vBC());
            
            icms00Element.AppendChild(pICMS());
            icms00Element.AppendChild(vICMS());

            return icms00Element;
        }

        /// <summary>
        /// Has no own-ICMS base or value: after orig and CST come only the ST fields.
        /// </summary>
        private XmlElement ICMS30()
        {
            XmlElement icms00Element = xmlNFe.CreateElement("ICMS30");
            icms00Element.AppendChild(orig());
            icms00Element.AppendChild(CST());

            icms00Element.AppendChild(modBCST());
            icms00Element.AppendChild(vBCST());
            icms00Element.AppendChild(pICMSST());
            icms00Element.AppendChild(vICMSST());

            return icms00Element;
        }

        private XmlElement ICMS40()
        {
            XmlElement icms40Element = xmlNFe.CreateElement("ICMS40");
            icms40Element.AppendChild(orig());
            icms40Element.AppendChild(CST());

            return icms40Element;
        }

        /// <summary>
        /// pRedBC is optional here, written only when the reduction is strictly above zero; ICMS90
        /// follows the same rule, while ICMS20 and ICMS70 always write it.
        /// </summary>
        private XmlElement ICMS51()
        {
            XmlElement icmsElement = xmlNFe.CreateElement("ICMS51");
            icmsElement.AppendChild(orig());
            icmsElement.AppendChild(CST());

            icmsElement.AppendChild(modBC());
            
            if (PercentualReducaoBaseCalculoICMS > 0.00m)
            {
                icmsElement.AppendChild(pRedBC());
            }
            icmsElement.AppendChild(vBC());

            icmsElement.AppendChild(pICMS());
            icmsElement.AppendChild(vICMS());

            return icmsElement;
        }

        /// <summary>
        /// vBCSTRet and vICMSSTRet reuse the same ST base and value getters as vBCST and vICMSST,
        /// only under different element names.
        /// </summary>
        private XmlElement ICMS60()
        {
            //T82 - ICMS60 – ICMS cobrado anteriormente por substituição tributária
            XmlElement icms60Element = xmlNFe.CreateElement("ICMS60");
            icms60Element.AppendChild(orig());
            icms60Element.AppendChild(CST());
            icms60Element.AppendChild(vBCSTRet());
            icms60Element.AppendChild(vICMSSTRet());

            return icms60Element;
        }

        private XmlElement ICMS70()
        {
            XmlElement icms00Element = xmlNFe.CreateElement("ICMS70");
            icms00Element.AppendChild(orig());
            icms00Element.AppendChild(CST());

            icms00Element.AppendChild(modBC());
            icms00Element.AppendChild(pRedBC());
            icms00Element.AppendChild(vBC());
            icms00Element.AppendChild(pICMS());
            icms00Element.AppendChild(vICMS());
            icms00Element.AppendChild(modBCST());
            icms00Element.AppendChild(vBCST());
            icms00Element.AppendChild(pICMSST());
            icms00Element.AppendChild(vICMSST());

            return icms00Element;
        }

        private XmlElement ICMS90()
        {
            //T81 - ICMS Normal e ST
            XmlElement icms00Element = xmlNFe.CreateElement("ICMS90");
            icms00Element.AppendChild(orig());
            icms00Element.AppendChild(CST());

            icms00Element.AppendChild(modBC());
            if (PercentualReducaoBaseCalculoICMS > 0.00m)
            {
                icms00Element.AppendChild(pRedBC());
            }

            icms00Element.AppendChild(vBC());
            icms00Element.AppendChild(pICMS());
            icms00Element.AppendChild(vICMS());

            icms00Element.AppendChild(modBCST());
            icms00Element.AppendChild(vBCST());
            icms00Element.AppendChild(pICMSST());
            icms00Element.AppendChild(vICMSST());

            return icms00Element;
        }

        /// <summary>
        /// Origin digit from SituacaoTributariaA; for example "0" passes, while "00", "" or null
        /// fail the length check, raise and throw with the invalid value in the message.
        /// </summary>
        private XmlElement orig()
        {
            XmlElement origElement = xmlNFe.CreateElement("orig");
            origElement.InnerText = this.SituacaoTributariaA;
            if (origElement.InnerText == null || origElement.InnerText.Length != 1)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("A origem da mercadoria deveria ter tamanho {0}. Valor inválido: {1}", 1, origElement.InnerText));
                throw new Exception(string.Format("A origem da mercadoria deveria ter tamanho {0}. Valor inválido: {1}", 1, origElement.InnerText));
            }
            return origElement;
        }

        /// <summary>
        /// The CST text is not validated here; ICMS() has already matched it against the switch
        /// cases.
        /// </summary>
        private XmlElement CST()
        {
            //CST1 - Código da Situação Tributária
            XmlElement cstElement = xmlNFe.CreateElement("CST");
            cstElement.InnerText = this.SituacaoTributariaB;
            return cstElement;
        }

        /// <summary>
        /// Base calculation mode is the constant "3" for every ICMS variant that writes it.
        /// </summary>
        private XmlElement modBC()
        {
            XmlElement modBCElement = xmlNFe.CreateElement("modBC");
            modBCElement.InnerText = "3";
            return modBCElement;
        }

        private XmlElement vBC()
        {
            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoICMS);
            return vBCElement;
        }

        private XmlElement pICMS()
        {
            XmlElement pICMSElement = xmlNFe.CreateElement("pICMS");
            // Fraction to percentage, e.g. AliquotaICMS 0.18 is passed to FormatarValor as 18.
            pICMSElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.AliquotaICMS * 100);
            return pICMSElement;
        }

        private XmlElement vICMS()
        {
            XmlElement vICMSElement = xmlNFe.CreateElement("vICMS");
            vICMSElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorICMS);
            return vICMSElement;
        }

        /// <summary>
        /// ST base mode is the constant "0" in every variant that includes ST fields.
        /// </summary>
        private XmlElement modBCST()
        {
            XmlElement modBCSTElement = xmlNFe.CreateElement("modBCST");
            modBCSTElement.InnerText = "0";
            return modBCSTElement;
        }

        private XmlElement vBCST()
        {
            XmlElement vBCSTElement = xmlNFe.CreateElement("vBCST");
            vBCSTElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoSubstituicaoTributaria);
            return vBCSTElement;
        }

        /// <summary>
        /// Same source value as vBCST; only the element name differs.
        /// </summary>
        private XmlElement vBCSTRet()
        {
            XmlElement vBCSTRetElement = xmlNFe.CreateElement("vBCSTRet");
            vBCSTRetElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoSubstituicaoTributaria);
            return vBCSTRetElement;
        }

        private XmlElement pICMSST()
        {
            XmlElement pICMSSTElement = xmlNFe.CreateElement("pICMSST");
            // Like pICMS, the ST rate is stored as a fraction and written as a percentage; the
            // pRedBC reduction is written as it is.
            pICMSSTElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaSubstituicaoTributaria * 100);
            return pICMSSTElement;
        }

        private XmlElement vICMSST()
        {
            XmlElement vICMSSTElement = xmlNFe.CreateElement("vICMSST");
            vICMSSTElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorSubstituicaoTributaria);
            return vICMSSTElement;
        }

        private XmlElement vICMSSTRet()
        {
            XmlElement vICMSSTElement = xmlNFe.CreateElement("vICMSSTRet");
            vICMSSTElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.ValorSubstituicaoTributaria);
            return vICMSSTElement;
        }

        /// <summary>
        /// Reduction is passed without scaling, unlike the rates; a getter value of 0.2 would be
        /// written as 0.2, not 20.
        /// </summary>
        private XmlElement pRedBC()
        {
            XmlElement pRedBCElement = xmlNFe.CreateElement("pRedBC");
            pRedBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.PercentualReducaoBaseCalculoICMS);
            return pRedBCElement;
        }

        /// <summary>
        /// Four fixed children in this order: base, customs expenses, import tax value and IOF,
        /// each formatted from the DI* getters with no check on sign.
        /// </summary>
        private XmlElement II()
        {
            //T137 - Imposto de Importação
            XmlElement IIElement = xmlNFe.CreateElement("II");

            XmlElement vBCIIElement = xmlNFe.CreateElement("vBC");
            vBCIIElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(DIBaseCalculoII);
            IIElement.AppendChild(vBCIIElement);

            XmlElement vDespAduIIElement = xmlNFe.CreateElement("vDespAdu"); 
            vDespAduIIElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(DIDespesasAduaneiras);
            IIElement.AppendChild(vDespAduIIElement);
            
            XmlElement vIIElement = xmlNFe.CreateElement("vII");
            vIIElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(DIValorII);
            IIElement.AppendChild(vIIElement);

            XmlElement vIOFElement = xmlNFe.CreateElement("vIOF");
            vIOFElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(DIValorIOF);
            IIElement.AppendChild(vIOFElement);

            return IIElement;
        }

        /// <summary>
        /// cEnq is the constant "999", and the CST then chooses between the taxed group with base,
        /// rate and value and the short IPINT group that holds only the CST.
        /// </summary>
        private XmlElement IPI()
        {
            //T128 - Conjunto IP
            XmlElement ipiElement = xmlNFe.CreateElement("IPI");

            XmlElement cEnqElement = xmlNFe.CreateElement("cEnq");
            cEnqElement.InnerText = "999";
            ipiElement.AppendChild(cEnqElement);

            // Only the four codes listed lead to IPITrib; any other value, including null,
            // produces IPINT.
            if (SituacaoTributariaIPI == "00" || SituacaoTributariaIPI == "49" || SituacaoTributariaIPI == "50" || SituacaoTributariaIPI == "99")
                ipiElement.AppendChild(IPITrib());
            else
                ipiElement.AppendChild(IPINT());

            return ipiElement;
        }

        private XmlElement IPITrib()
        {
            XmlElement iPITribElement = xmlNFe.CreateElement("IPITrib");
            iPITribElement.AppendChild(this.CST_IPI());
            
            //T134 - Valor da BC do IPI
            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoIPI);
            iPITribElement.AppendChild(vBCElement);

            //T135 - Alíquota do IPI
            XmlElement pIPIElement = xmlNFe.CreateElement("pIPI");
            // For example AliquotaIPI 0.05 is written from 5.
            pIPIElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaIPI * 100); //Percentual (pode ter até 4 casas após a vírgula)
            iPITribElement.AppendChild(pIPIElement);

            //T136 - Valor do IPI
            XmlElement vIPIElement = xmlNFe.CreateElement("vIPI");
            vIPIElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorIPI);
            iPITribElement.AppendChild(vIPIElement);

            return iPITribElement;
        }

        private XmlElement IPINT()
        {
            //No caso em que a situação tributária não gera o registro do IPITrib:
            XmlElement iPINTElement = xmlNFe.CreateElement("IPINT");
            iPINTElement.AppendChild(this.CST_IPI());
            
            return iPINTElement;
        }

        private XmlElement CST_IPI()
        {
            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = SituacaoTributariaIPI;
            return cSTElement;
        }

        /// <summary>
        /// Tests run in the order Aliq, then Outras, then NT, so a code matching more than one is
        /// claimed by the first; with EntradaPropria false, "50" gives PISAliq, "70" PISNT and "49"
        /// PISOutr.
        /// </summary>
        private XmlElement PIS()
        {
            XmlElement pisElement = xmlNFe.CreateElement("PIS");

            // Codes that none of the three tests accept, such as "03", "05", or "99" when
            // EntradaPropria is false, reach the else branch, which raises and throws.
            if (this.EhCstPisCofinsAliq(SituacaoTributariaPIS))
            {
                pisElement.AppendChild(this.PISAliq());
            }
            else if (this.EhCstPisCofinsOutras(SituacaoTributariaPIS))
            {
                pisElement.AppendChild(this.PISOutr());
            }
            else if (this.EhCstPisCofinsNT(SituacaoTributariaPIS))
            {
                pisElement.AppendChild(this.PISNT());
            }
            else
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Situação Tributária PIS não implementada na geração do XML da nota fiscal eletrônica.");
				throw new Exception();
            }

            return pisElement;
        }

        /// <summary>
        /// Taxed PIS group: CST, base, rate scaled by 100 and value, in that order.
        /// </summary>
        private XmlElement PISAliq()
        {
            XmlElement pISElement = xmlNFe.CreateElement("PISAliq");

            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = this.SituacaoTributariaPIS;
            pISElement.AppendChild(cSTElement);

            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoPIS);
            pISElement.AppendChild(vBCElement);

            XmlElement pPISElement = xmlNFe.CreateElement("pPIS");
            pPISElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.AliquotaPIS * 100);
            pISElement.AppendChild(pPISElement);

            XmlElement vPISElement = xmlNFe.CreateElement("vPIS");
            vPISElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.ValorPIS);
            pISElement.AppendChild(vPISElement);

            return pISElement;
        }

        /// <summary>
        /// Non-taxed PIS group carries only the CST.
        /// </summary>
        private XmlElement PISNT()
        {
            XmlElement pISElement = xmlNFe.CreateElement("PISNT");

            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = this.SituacaoTributariaPIS;
            pISElement.AppendChild(cSTElement);

            return pISElement;
        }

        /// <summary>
        /// Same four fields as PISAliq under the PISOutr name, read from the same getters.
        /// </summary>
        private XmlElement PISOutr()
        {
            XmlElement pISElement = xmlNFe.CreateElement("PISOutr");

            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = this.SituacaoTributariaPIS;
            pISElement.AppendChild(cSTElement);

            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoPIS);
            pISElement.AppendChild(vBCElement);

            XmlElement pPISElement = xmlNFe.CreateElement("pPIS");
            pPISElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.AliquotaPIS * 100);
            pISElement.AppendChild(pPISElement);

            XmlElement vPISElement = xmlNFe.CreateElement("vPIS");
            vPISElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.ValorPIS);
            pISElement.AppendChild(vPISElement);

            return pISElement;
        }

        /// <summary>
        /// Classification mirrors PIS with the same three rule methods and the same order, only fed
        /// SituacaoTributariaCOFINS, so a given code lands in the same group kind for both taxes.
        /// </summary>
        private XmlElement COFINS()
        {
            XmlElement cofinsElement = xmlNFe.CreateElement("COFINS");

            if (this.EhCstPisCofinsAliq(SituacaoTributariaCOFINS))
            {
                cofinsElement.AppendChild(this.COFINSAliq());
            }
            else if (this.EhCstPisCofinsOutras(SituacaoTributariaCOFINS))
            {
                cofinsElement.AppendChild(this.COFINSOutr());
            }
            else if (this.EhCstPisCofinsNT(SituacaoTributariaCOFINS))
            {
                cofinsElement.AppendChild(this.COFINSNT());
            }
            else
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Situação Tributária COFINS não implementada na geração do XML da nota fiscal eletrônica.");
                throw new Exception();
            }
                        
            return cofinsElement;
        }

        /// <summary>
        /// Taxed COFINS group: CST, base, rate scaled by 100 and value.
        /// </summary>
        private XmlElement COFINSAliq()
        {
            XmlElement cOFINSElement = xmlNFe.CreateElement("COFINSAliq");

            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = this.SituacaoTributariaCOFINS;
            cOFINSElement.AppendChild(cSTElement);

            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoCOFINS);
            cOFINSElement.AppendChild(vBCElement);

            XmlElement pCOFINSElement = xmlNFe.CreateElement("pCOFINS");
            pCOFINSElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.AliquotaCOFINS * 100);
            cOFINSElement.AppendChild(pCOFINSElement);

            XmlElement vCOFINSElement = xmlNFe.CreateElement("vCOFINS");
            vCOFINSElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.ValorCOFINS);
            cOFINSElement.AppendChild(vCOFINSElement);

            return cOFINSElement;
        }

        /// <summary>
        /// Non-taxed COFINS group carries only the CST.
        /// </summary>
        private XmlElement COFINSNT()
        {
            XmlElement cOFINSElement = xmlNFe.CreateElement("COFINSNT");

            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = this.SituacaoTributariaCOFINS;
            cOFINSElement.AppendChild(cSTElement);

            return cOFINSElement;
        }

        /// <summary>
        /// Same fields as COFINSAliq under the COFINSOutr name.
        /// </summary>
        private XmlElement COFINSOutr()
        {
            XmlElement cOFINSElement = xmlNFe.CreateElement("COFINSOutr");

            XmlElement cSTElement = xmlNFe.CreateElement("CST");
            cSTElement.InnerText = this.SituacaoTributariaCOFINS;
            cOFINSElement.AppendChild(cSTElement);

            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoCOFINS);
            cOFINSElement.AppendChild(vBCElement);

            XmlElement pCOFINSElement = xmlNFe.CreateElement("pCOFINS");
            pCOFINSElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.AliquotaCOFINS * 100);
            cOFINSElement.AppendChild(pCOFINSElement);

            XmlElement vCOFINSElement = xmlNFe.CreateElement("vCOFINS");
            vCOFINSElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.ValorCOFINS);
            cOFINSElement.AppendChild(vCOFINSElement);

            return cOFINSElement;
        }

        /// <summary>
        /// Service tax group; the municipality and service-list codes are required, and an empty
        /// value for either raises and throws after its element was created, which abandons the
        /// item.
        /// </summary>
        private XmlElement ISSQN()
        {
            XmlElement issqnElement = xmlNFe.CreateElement("ISSQN");

            XmlElement vBCElement = xmlNFe.CreateElement("vBC");
            vBCElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.BaseCalculoISSQN);
            issqnElement.AppendChild(vBCElement);

            XmlElement vAliqElement = xmlNFe.CreateElement("vAliq");
            // ISSQN rate is a fraction like the others, e.g. 0.05 is written from 5.
            vAliqElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.AliquotaISSQN * 100);
            issqnElement.AppendChild(vAliqElement);

            XmlElement vISSQNElement = xmlNFe.CreateElement("vISSQN");
            vISSQNElement.InnerText = ControleNotaFiscalEletronica.FormatarValor(this.ValorISSQN);
            issqnElement.AppendChild(vISSQNElement);

            XmlElement cMunFGElement = xmlNFe.CreateElement("cMunFG");
            cMunFGElement.InnerText = this.CodigoMunicipioGeradorISSQN;
            issqnElement.AppendChild(cMunFGElement);
            // Only an exactly empty string fails this test; the code is not trimmed first.
            if (this.CodigoMunicipioGeradorISSQN == string.Empty)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Para a geração da nota fiscal eletrônica conjugada é obrigatório informar o código do município de ocorrência do fato gerador do ISSQN.");
                throw new Exception("Para a geração da nota fiscal eletrônica conjugada é obrigatório informar o código do município de ocorrência do fato gerador do ISSQN.");
            }

            XmlElement cListServElement = xmlNFe.CreateElement("cListServ");
            cListServElement.InnerText = this.CodigoListaServicos;
            issqnElement.AppendChild(cListServElement);
            // Same rule for the service-list code: the empty string raises and throws.
            if (this.CodigoListaServicos == string.Empty)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Para a geração da nota fiscal eletrônica conjugada é obrigatório que o serviço informado esteja classificado de acordo com LC 116/03.");
                throw new Exception("Para a geração da nota fiscal eletrônica conjugada é obrigatório que o serviço informado esteja classificado de acordo com LC 116/03.");
            }

            XmlElement cSitTribElement = xmlNFe.CreateElement("cSitTrib");
            // cSitTrib is always written as "N" (normal taxation).
            cSitTribElement.InnerText = "N";
            issqnElement.AppendChild(cSitTribElement);

            return issqnElement;
        }

        //U01
        private XmlElement infAdProd()
        {
            // Starts empty, so the null return at the end happens when there is neither free text
            // nor a positive tax value or percentage.
            string infAdProdText = string.Empty;

            // InformacoesAdicionais is trimmed before the test, so text that is only spaces counts
            // as absent; a null value would throw NullReferenceException here.
            if (InformacoesAdicionais.Trim() != string.Empty)
            {
                // The free text is limited to 500 characters here and shortened further below when
                // the tax text is appended, so the final text stays within 500.
                infAdProdText = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(InformacoesAdicionais).Trim()), 500);
            }

            // This amount differs from ValorTotalAproximadoTributosItem: the per-unit value is
            // used as is, without multiplying by Quantidade, and the percentage is applied to
            // ValorProdutos without rounding.
            if (ValorAproximadoTributos > 0 || PercentualAproximadoTributos > 0)
            {
                decimal vTotTributos = 0;
                if (ValorAproximadoTributos > 0)
                {
                    vTotTributos = ValorAproximadoTributos;
                }
                else if (PercentualAproximadoTributos > 0)
                {
                    // The percentage is applied to the item total, e.g. 20.00 × 0.3 = 6.00.
                    vTotTributos = ValorProdutos * PercentualAproximadoTributos;
                }

                // "C" formats with the current culture's currency pattern, so the length and text
                // of this suffix depend on the thread culture.
                string textoTributos = "Valor aproximado dos tributos: " + vTotTributos.ToString("C");
                // Leaves room for the separator and the tax text: if textoTributos is 38
                // characters, the free text is cut to 459, and 459 + 3 + 38 = 500.
                if (infAdProdText != string.Empty) infAdProdText = ManipuladorString.ObterSubstring(infAdProdText, 500 - textoTributos.Length - 3) + " - ";
                infAdProdText += textoTributos;
            }
            
            // The text is written as-is into infAdProd; a null return tells det to omit the
            // element.
            if (infAdProdText != string.Empty)
            {
                XmlElement infAdProdElement = xmlNFe.CreateElement("infAdProd");
                infAdProdElement.InnerText = infAdProdText;
                return infAdProdElement;
            }
            else
                return null;
        }

        #region Regras

        /// <summary>
        /// Taxed PIS/COFINS codes: "01" and "02" in every case, plus any code beginning with 5 or 6
        /// when EntradaPropria is false; a null code is never accepted.
        /// </summary>
        private bool EhCstPisCofinsAliq(string cst)
        {
            //CST – código da situação tributária em relação ao PIS: 01 - OPERAÇÃO TRIBUTÁVEL (BASE DE CÁLCULO = VALOR DA OPERAÇÃO ALÍQUOTA NORMAL (CUMULATIVO/NÃO CUMULATIVO)
            return (cst != null &&
                (cst == "01"
                || cst == "02"
                || (!EntradaPropria && cst.StartsWith("5"))
                || (!EntradaPropria && cst.StartsWith("6"))));
        }

        /// <summary>
        /// Non-taxed codes: "04", "06", "07", "08" and "09", plus any code beginning with 7 when
        /// EntradaPropria is false.
        /// </summary>
        private bool EhCstPisCofinsNT(string cst)
        {
            return (cst != null &&
                (cst == "04"
                || cst == "06"
                || cst == "07"
                || cst == "08"
                || cst == "09"
                || (!EntradaPropria && cst.StartsWith("7"))));
        }

        /// <summary>
        /// "49" counts as other in every case; when EntradaPropria is true, codes beginning with 5,
        /// 6, 7 or 9 also count, and they are tested before NT, so under EntradaPropria "70"
        /// becomes the Outr group.
        /// </summary>
        private bool EhCstPisCofinsOutras(string cst)
        {
            bool ehCstPdTOutras = false;
            if (cst != null)
            {
                if (cst == "49")
                {
                    ehCstPdTOutras = true;
                }
                else if (EntradaPropria)
                {
                    ehCstPdTOutras = cst.StartsWith("5")
                        || cst.StartsWith("6")
                        || cst.StartsWith("7")
                        || cst.StartsWith("9");
                }
            }
            return ehCstPdTOutras;
        }

        #endregion

        #endregion

        #endregion

    }
}
