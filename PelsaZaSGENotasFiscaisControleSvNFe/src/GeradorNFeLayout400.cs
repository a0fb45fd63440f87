using System;
using System.Xml;
using Brabevex.ContratosInterfaces.NotasFiscais;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
    /// <summary>
    /// Implementa GeradorNFeLayout400
    /// </summary>
    public class GeradorNFeLayout400 : GeradorNFeLayout310
    {

        #region Constantes

        private const string VERSAO_LAYOUT = "4.00";

        #endregion

        #region Construtores

        /// <summary>
        /// Inicializa uma instância da classe <see cref="GeradorNFeLayout400"/>.
        /// </summary>
        /// <param name="fonteDados">Descreve um objeto <see cref="UnwrapperNFe"/>.</param>
        public GeradorNFeLayout400(UnwrapperNFe fonteDados)
            : base(fonteDados)
        {
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Retorna a tag principal da NFe
        /// </summary>
        protected override XmlElement infNFE()
        {
            XmlElement infNFe = XmlNFe.CreateElement("infNFe");

            XmlAttribute atributoVersao = XmlNFe.CreateAttribute("versao");
            atributoVersao.Value = VERSAO_LAYOUT;

            // The key is generated before any child is built, so the Id attribute and the later
            // cDV both come from the same generation state held by the base class.
            string chave = GerarChaveAcesso();

            XmlAttribute atributoId = XmlNFe.CreateAttribute("Id");
            // The Id is the key prefixed with the literal "NFe", e.g. key "3519..." gives
            // "NFe3519...".
            atributoId.Value = "NFe" + chave;

            infNFe.Attributes.Append(atributoVersao);
            infNFe.Attributes.Append(atributoId);

            infNFe.AppendChild(ide());
            infNFe.AppendChild(emit());
            infNFe.AppendChild(dest());

            if (FonteDados.EnderecoEntregaDiferenteEnderecoDestinatario)
            {
                infNFe.AppendChild(entrega());
            }

            if (FonteDados.CnpjCpfAutorizadosAcessarXml != null)
            {
                foreach (String cnp in FonteDados.CnpjCpfAutorizadosAcessarXml)
                    infNFe.AppendChild(autXML(cnp));
            }

            // Proximo advances the product cursor; items are emitted in cursor order and the loop
            // assumes the cursor starts before the first item, since it is not rewound here.
            while (FonteDados.Produtos.Proximo())
            {
                infNFe.AppendChild(det(FonteDados.Produtos));
            }

            infNFe.AppendChild(total());
            infNFe.AppendChild(transp());

            // Billing is emitted only for bank slip payment with a non-null instalment list; other
            // payment forms never produce cobr even when instalments exist.
            if (FonteDados.Duplicatas != null && FonteDados.FormaPagamento4 == FormaPagamento4.BOLETO_BANCARIO)
            {
                infNFe.AppendChild(cobr());
            }

            // Payment is always emitted, after billing and before extra information, because the
            // schema fixes the child order of infNFe.
            infNFe.AppendChild(pag());

            XmlElement infAdicElement = infAdic();

            if (infAdicElement != null)
            {
                infNFe.AppendChild(infAdicElement);
            }
            // Export details need both the boarding place and its UF filled; either blank after
            // trimming suppresses the group. Both properties must be non-null or Trim throws.
            if (FonteDados.EmbarqueLocal.Trim() != String.Empty &&
                FonteDados.EmbarqueUF.Trim() != String.Empty)
            {
                infNFe.AppendChild(exporta());
            }
            // Backup and interested-party e-mail tags are appended last, after all schema groups.
            AcrescentarTagsBackup(XmlNFe, infNFe);
            AcrescentarTagsEmailPartesInteressadas(XmlNFe, infNFe);

            return infNFe;
        }

        /// <summary>
        /// Retorna a tag ide da NFe
        /// </summary>
        protected override XmlElement ide()
        {
            XmlElement ide = XmlNFe.CreateElement("ide");

            // cUF - código numérico da UF da emissão do documento fiscal
            XmlElement cUF = XmlNFe.CreateElement("cUF");
            cUF.InnerText = FonteDados.EmitenteCodigoUF;

            // cNF - código numérico do documento fiscal
            XmlElement cNF = XmlNFe.CreateElement("cNF");
            cNF.InnerText = FonteDados.CodigoNumerico.ToString("000000000");
            // The nine-digit format then drops the first character, leaving eight digits; e.g.
            // 1234 becomes "000001234" and then "00001234". A value of nine or more digits keeps
            // its eight rightmost characters only when it has exactly nine; longer values keep
            // everything after the first digit.
            cNF.InnerText = cNF.InnerText.Substring(1);

            // natOp - Descrição de texto sobre o cMat: Descrição de Natureza de Operação
            string descricaoNaturezaOperacao = descricaoNaturezaOperacao = ManipuladorString.RemoverAcentuacao(FonteDados.DescricaoNaturezaOperacao).Trim(); ;
            descricaoNaturezaOperacao = ManipuladorString.RemoverEspacosEntrePalavras(descricaoNaturezaOperacao);
            // natOp is capped at 60 characters after accents are removed and inner spaces
            // collapsed, so the cut counts the cleaned text.
            if (descricaoNaturezaOperacao.Length > 60)
            {
                descricaoNaturezaOperacao = descricaoNaturezaOperacao.Substring(0, 60);
            }
            XmlElement natOp = XmlNFe.CreateElement("natOp");
            natOp.InnerText = descricaoNaturezaOperacao;

            // mod - código do modelo do documento fiscal
            XmlElement mod = XmlNFe.CreateElement("mod");
            mod.InnerText = FonteDados.Modelo;

            // serie - série do documento fiscal
            XmlElement serie = XmlNFe.CreateElement("serie");
            serie.InnerText = FonteDados.Serie;

            // nNF - Número do Nota fiscal
            XmlElement nNF = XmlNFe.CreateElement("nNF");
            nNF.InnerText = FonteDados.Numero.ToString();

            // dhEmi - data e hora de emissão do documento fiscal
            XmlElement dhEmi = XmlNFe.CreateElement("dhEmi");
            dhEmi.InnerText = FormatarDataHoraZona(FonteDados.DataEmissao);

            // dhSaiEnt - data e hora de entrada ou saída
            XmlElement dhSaiEnt = XmlNFe.CreateElement("dhSaiEnt");  
            // The element is always built but appended only when an entry/exit date exists, see
            // below.
            dhSaiEnt.InnerText = FormatarDataHoraZona(FonteDados.DataEntradaSaida, FonteDados.HoraEntradaSaida);

            // tpNF - tipo de operação com o dcoumento fiscal - 0 entrada /1 saída 
            XmlElement tpNF = XmlNFe.CreateElement("tpNF");
            tpNF.InnerText = FonteDados.Tipo;

            // idDest - Idendiicador do destingo da operação (outras Ufs) na versos 2.0 
            XmlElement idDest = XmlNFe.CreateElement("idDest");
            idDest.InnerText = FormatarEnum(FonteDados.DestinoOperacao);

            // cMunFG - Codigo do municipio do gerador da ISSQN
            //
            // Para o caso de saída, este campo deve ser preenchido com o código do
            // município de ocorrência do fato gerador (coluna C do Anexo I do Convênio
            // ICMS 57/95).
            //
            // No caso de entrada, este campo deve ser preenchido:
            //  - no caso de operações com produtos (exceto para as operações de importação
            //   e ativo imobilizado), com o código do município do destinatário;
            //
            //  - no caso de operações com prestação de serviços sujeitos ao ISSQN, na
            //    condição em que a responsabilidade pelo correspondente recolhimento
            //    é atribuída ao tomador, relacionados na lista de serviços da LC 116/2003,
            //    com o código do município onde está localizado o prestador do serviço;
            //
            //  - nos demais casos, com o código do município do fato gerador
            //    (operação com produto importado ou ativo imobilizado, por exemplo).
            XmlElement cMunFG = XmlNFe.CreateElement("cMunFG");
            cMunFG.InnerText = FonteDados.CodigoMunicipioGeradorICMS;

            ide.AppendChild(cUF);
            ide.AppendChild(cNF);
            ide.AppendChild(natOp);
            ide.AppendChild(mod);
            ide.AppendChild(serie);
            ide.AppendChild(nNF);
            ide.AppendChild(dhEmi);

            // Pediram que houvessem dados aqui caso contenha uma data de entrada e saída.
            if (FonteDados.DataEntradaSaida != DateTime.MinValue)
            {
                ide.AppendChild(dhSaiEnt);
            }

            ide.AppendChild(tpNF);
            ide.AppendChild(idDest);
            ide.AppendChild(cMunFG);

            // Adiciona a tag tpImp
            XmlElement tpImp = XmlNFe.CreateElement("tpImp");
            tpImp.InnerText = FonteDados.FormatoImpressaoDANFE;
            ide.AppendChild(tpImp);

            XmlElement tpEmis = XmlNFe.CreateElement("tpEmis");
            tpEmis.InnerText = FonteDados.FormaEmissao;
            ide.AppendChild(tpEmis);

            XmlElement cDV = XmlNFe.CreateElement("cDV");
            // The check digit is derived from the access key produced in infNFE, so ide must run
            // after GerarChaveAcesso.
            cDV.InnerText = GerarDigitoVerificador();
            ide.AppendChild(cDV);

            XmlElement tpAmb = XmlNFe.CreateElement("tpAmb");
            // “1”- Produção
            // “2”- Homologação
            //
            // Buscar o valor do espelho da NF.
            tpAmb.InnerText = FormatarEnum(FonteDados.IdentificacaoAmbiente);
            ide.AppendChild(tpAmb);

            XmlElement finNFe = XmlNFe.CreateElement("finNFe");
            finNFe.InnerText = FonteDados.FinalidadeEmissao;
            ide.AppendChild(finNFe);

            XmlElement indFinal = XmlNFe.CreateElement("indFinal");
            indFinal.InnerText = FormatarEnum(FonteDados.ConsumidorFinal);
            ide.AppendChild(indFinal);

            XmlElement indPres = XmlNFe.CreateElement("indPres");
            indPres.InnerText = FonteDados.OperacaoPresencial;
            ide.AppendChild(indPres);

            XmlElement procEmi = XmlNFe.CreateElement("procEmi");
            procEmi.InnerText = FonteDados.ProcessoEmissao;
            ide.AppendChild(procEmi);

            XmlElement verProc = XmlNFe.CreateElement("verProc");
            // verProc is passed through Formatar with a limit of 20 characters.
            verProc.InnerText = Formatar(FonteDados.VersaoProcessoEmissao, 20);
            ide.AppendChild(verProc);

            // dhCont and xJust are optional; each appears only when its source value is set, and
            // xJust goes after dhCont to follow the schema order.
            if (FonteDados.ContingenciaDataHora != DateTime.MinValue)
            {
                XmlElement dhCont = XmlNFe.CreateElement("dhCont");
                dhCont.InnerText = FormatarDataHoraZona(FonteDados.ContingenciaDataHora);
                ide.AppendChild(dhCont);
            }

            string justificativa = String.Empty;
            // The justification is checked blank after trimming, but the emitted text is cleaned
            // of accents and repeated spaces first.
            if (FonteDados.ContingenciaJustificativa.Trim() != String.Empty)
            {
                justificativa = ManipuladorString.RemoverAcentuacao(FonteDados.ContingenciaJustificativa).Trim();
                justificativa = ManipuladorString.RemoverEspacosEntrePalavras(justificativa);
                XmlElement xJust = XmlNFe.CreateElement("xJust");
                xJust.InnerText = justificativa;
                ide.AppendChild(xJust);
            }

            // Plain and cross references are both emitted as NFref, plain ones first, right after
            // cMunFG and before tpImp; a null list is skipped, an empty one adds nothing.
            if (FonteDados.NotasReferenciadas != null)
            {
                while (FonteDados.NotasReferenciadas.Proximo())
                {
                    ide.InsertBefore(NFref(FonteDados.NotasReferenciadas), tpImp);
                }
            }

            if (FonteDados.NotasReferenciadasCruzadas != null)
            {
                while (FonteDados.NotasReferenciadasCruzadas.Proximo())
                {
                    ide.InsertBefore(NFref(FonteDados.NotasReferenciadasCruzadas), tpImp);
                }
            }
            return ide;
        }

        #region autXML (GeradorNFeLayout400)

        /// <summary>
        /// Retorna a tag autXML da NFe
        /// </summary>
        /// <param name="cnp">CNPJ/CPF de pessoas autorizadas a acessar o XML</param>
        protected virtual XmlElement autXML(string cnp)
        {
            XmlElement autXML = XmlNFe.CreateElement("autXML");
            // An 11-character value is taken as CPF; any other length, including formatted or
            // short values, is written as CNPJ unchanged.
            XmlElement aXML = (cnp.Length == 11) ? XmlNFe.CreateElement("CPF") : XmlNFe.CreateElement("CNPJ");

            aXML.InnerText = cnp;
            autXML.AppendChild(aXML);
            return autXML;
        }

        #endregion

        /// <summary>
        /// Retorna a tag cobr da NFe
        /// </summary>
        protected override XmlElement cobr()
        {
            XmlElement cobr = XmlNFe.CreateElement("cobr");

            // The instalment cursor is rewound twice: once so fat sees the first instalment, and
            // again so the dup loop starts from the beginning instead of the second entry.
            FonteDados.Duplicatas.AntesPrimeiro();

            // fat is only added when at least one instalment exists; an empty list yields cobr
            // with no children.
            if (FonteDados.Duplicatas.Proximo())
            {
                cobr.AppendChild(fat());
            }

            FonteDados.Duplicatas.AntesPrimeiro();

            while (FonteDados.Duplicatas.Proximo())
            {
                cobr.AppendChild(dup());
            }

            return cobr;
        }

        #region fat (GeradorNFeLayout400)

        /// <summary>
        /// Retorna a tag fat da NFe
        /// </summary>
        protected virtual XmlElement fat()
        {
            XmlElement fat = XmlNFe.CreateElement("fat");

            XmlElement nFat = XmlNFe.CreateElement("nFat");
            // The invoice number doubles as the bill number, and no discount is applied, so vLiq
            // always equals vOrig, e.g. 150.00 original gives 150.00 net.
            nFat.InnerText = FonteDados.Numero.ToString();

            XmlElement vOrig = XmlNFe.CreateElement("vOrig");
            vOrig.InnerText = FormatarValor(FonteDados.ValorTotal);

            XmlElement vDesc = XmlNFe.CreateElement("vDesc");
            vDesc.InnerText = FormatarValor(0);

            XmlElement vLiq = XmlNFe.CreateElement("vLiq");
            vLiq.InnerText = FormatarValor(FonteDados.ValorTotal);

            fat.AppendChild(nFat);
            fat.AppendChild(vOrig);
            fat.AppendChild(vDesc);
            fat.AppendChild(vLiq);
            return fat;
        }

        #endregion

        #region pag (GeradorNFeLayout400)

        /// <summary>
        /// Retorna a tag pag da NFe
        /// </summary>
        protected virtual XmlElement pag()
        {
            XmlElement pag = XmlNFe.CreateElement("pag");
            XmlElement detPag = XmlNFe.CreateElement("detPag");

            XmlElement tPag = XmlNFe.CreateElement("tPag");

            tPag.InnerText = FormatarEnum(FonteDados.FormaPagamento4);

            // Without payment the declared amount is zero regardless of the invoice total; every
            // other form pays the full total in a single detPag.
            decimal valor = (FonteDados.FormaPagamento4 == FormaPagamento4.SEM_PAGAMENTO) ? 0 : FonteDados.ValorTotal;

            XmlElement vPag = XmlNFe.CreateElement("vPag");
            vPag.InnerText = FormatarValor(valor);

            // Only one detPag is ever produced, so split payments across several forms are not
            // represented.
            pag.AppendChild(detPag);
            detPag.AppendChild(tPag);
            detPag.AppendChild(vPag);

            return pag;
        }

        #endregion

        /// <summary>
        /// Retorna a tag que descreve o grupo de tributação do ICMS da NFe
        /// </summary>
        protected override XmlElement ICMS60(UnwrapperItemNFe fonteDadosItem)
        {
            XmlElement ICMS60 = XmlNFe.CreateElement("ICMS60");

            ICMS60.AppendChild(orig(fonteDadosItem));
            ICMS60.AppendChild(CST(fonteDadosItem));
            // In this layout ICMS60 carries pST between the retained base and the retained value;
            // this order is required by the schema.
            ICMS60.AppendChild(vBCSTRet(fonteDadosItem));
            ICMS60.AppendChild(pST(fonteDadosItem));
            ICMS60.AppendChild(vICMSSTRet(fonteDadosItem));

            return ICMS60;
        }

        #region pST (GeradorNFeLayout400)

        /// <summary>
        /// Retorna a tag pST da NFe
        /// </summary>
        private XmlNode pST(UnwrapperItemNFe fonteDadosItem)
        {
            XmlElement pST = XmlNFe.CreateElement("pST");
            // The consumer rate comes from the item's tax-substitution percentage.
            pST.InnerText = FormatarPercentual(fonteDadosItem.PercentualSubstituicaoTributaria);
            return pST;
        }

        #endregion

        /// <summary>
        /// Retorna a tag ICMSTot da NFe
        /// </summary>
        protected override XmlElement ICMSTot()
        {
            XmlElement ICMSTot = XmlNFe.CreateElement("ICMSTot");

            decimal baseCalculoICMS = FonteDados.BaseCalculoICMS;
            decimal valorICMS = FonteDados.ValorTotalICMS;

            XmlElement vBC = XmlNFe.CreateElement("vBC");
            vBC.InnerText = FormatarValor(baseCalculoICMS);

            XmlElement vICMS = XmlNFe.CreateElement("vICMS");
            vICMS.InnerText = FormatarValor(valorICMS);

            XmlElement vICMSDeson = XmlNFe.CreateElement("vICMSDeson");
            vICMSDeson.InnerText = FormatarValor(FonteDados.ValorTotalICMSDesonerado);

            XmlElement vFCP = XmlNFe.CreateElement("vFCP");
            // All FCP totals and returned IPI are always sent as zero, whatever the items carry.
            vFCP.InnerText = FormatarValor(0);

            XmlElement vBCST = XmlNFe.CreateElement("vBCST");
            vBCST.InnerText = FormatarValor(FonteDados.BaseCalculoICMSSubstituiçãoTributaria);

            XmlElement vST = XmlNFe.CreateElement("vST");
            vST.InnerText = FormatarValor(FonteDados.ValorTotalICMSSubstituicaoTributaria);

            XmlElement vFCPST = XmlNFe.CreateElement("vFCPST");
            vFCPST.InnerText = FormatarValor(0);

            XmlElement vFCPSTRet = XmlNFe.CreateElement("vFCPSTRet");
            vFCPSTRet.InnerText = FormatarValor(0);

            XmlElement vProd = XmlNFe.CreateElement("vProd");
            // vProd adds services to products, e.g. 100.00 of products and 20.00 of services give
            // 120.00.
            vProd.InnerText = FormatarValor(FonteDados.ValorTotalProdutos + FonteDados.ValorTotalServicos);

            XmlElement vFrete = XmlNFe.CreateElement("vFrete");
            vFrete.InnerText = FormatarValor(FonteDados.ValorTotalFrete);

            XmlElement vSeg = XmlNFe.CreateElement("vSeg");
            vSeg.InnerText = FormatarValor(FonteDados.ValorTotalSeguro);

            XmlElement vDesc = XmlNFe.CreateElement("vDesc");
            vDesc.InnerText = FormatarValor(FonteDados.ValorTotalDesconto);

            XmlElement vII = XmlNFe.CreateElement("vII");
            vII.InnerText = FormatarValor(FonteDados.ValorTotalImpostoImportacao);

            XmlElement vIPI = XmlNFe.CreateElement("vIPI");
            vIPI.InnerText = FormatarValor(FonteDados.ValorTotalIPI);

            XmlElement vIPIDevol = XmlNFe.CreateElement("vIPIDevol");
            vIPIDevol.InnerText = FormatarValor(0);

            XmlElement vPIS = XmlNFe.CreateElement("vPIS");
            vPIS.InnerText = FormatarValor(FonteDados.ValorPIS);

            XmlElement vCOFINS = XmlNFe.CreateElement("vCOFINS");
            vCOFINS.InnerText = FormatarValor(FonteDados.ValorCOFINS);

            XmlElement vOutro = XmlNFe.CreateElement("vOutro");
            vOutro.InnerText = FormatarValor(FonteDados.OutrasDespesasAcessorias);

            XmlElement vNF = XmlNFe.CreateElement("vNF");
            vNF.InnerText = FormatarValor(FonteDados.ValorTotal);

            // Children are appended in the fixed schema order; reordering makes the document
            // invalid even if values are unchanged.
            ICMSTot.AppendChild(vBC);
            ICMSTot.AppendChild(vICMS);
            ICMSTot.AppendChild(vICMSDeson);
            ICMSTot.AppendChild(vFCP);
            ICMSTot.AppendChild(vBCST);
            ICMSTot.AppendChild(vST);
            ICMSTot.AppendChild(vFCPST);
            ICMSTot.AppendChild(vFCPSTRet);
            ICMSTot.AppendChild(vProd);
            ICMSTot.AppendChild(vFrete);
            ICMSTot.AppendChild(vSeg);
            ICMSTot.AppendChild(vDesc);
            ICMSTot.AppendChild(vII);
            ICMSTot.AppendChild(vIPI);
            ICMSTot.AppendChild(vIPIDevol);
            ICMSTot.AppendChild(vPIS);
            ICMSTot.AppendChild(vCOFINS);
            ICMSTot.AppendChild(vOutro);
            ICMSTot.AppendChild(vNF);

            return ICMSTot;
        }

        /// <summary>
        /// Retorna a tag prod.cEAN da NFe
        /// </summary>
        protected override XmlElement cEAN()
        {
            XmlElement cEAN = XmlNFe.CreateElement("cEAN");
            // Both barcode tags take the same GTIN value from the invoice-level source, not from
            // the item.
            cEAN.InnerText = FonteDados.GTIN;
            return cEAN;
        }

        /// <summary>
        /// Retorna a tag prod.cEANTrib da NFe
        /// </summary>
        protected override XmlElement cEANTrib()
        {
            XmlElement cEANTrib = XmlNFe.CreateElement("cEANTrib");
            cEANTrib.InnerText = FonteDados.GTIN;
            return cEANTrib;
        }

        #region comb (GeradorNFeLayout400)

        /// <summary>
        /// Retorna a tag comb da NFe
        /// </summary>
        protected override XmlElement comb(UnwrapperItemNFe fonteDadosItem)
        {
            XmlElement comb = XmlNFe.CreateElement("comb");

            XmlElement cProdANP = XmlNFe.CreateElement("cProdANP");
            cProdANP.InnerText = fonteDadosItem.CodigoAnpProduto;

            XmlElement descANP = XmlNFe.CreateElement("descANP");
            // descANP reuses the item's product description; UFCons takes the item's address UF.
            descANP.InnerText = fonteDadosItem.DescricaoProduto;

            XmlElement cUFConsumo = XmlNFe.CreateElement("UFCons");
            cUFConsumo.InnerText = fonteDadosItem.EnderecoUF;

            comb.AppendChild(cProdANP);
            comb.AppendChild(descANP);
            comb.AppendChild(cUFConsumo);

            return comb;
        }

        #endregion

        /// <summary>
        /// Retorna true apenas para operação interna em que o município gerador do ICMS é o do destinatário
        /// </summary>
        protected override Boolean DeveGerarDadosVeiculo()
        {
            // Vehicle data is generated only for an internal operation whose ICMS municipality
            // equals the recipient's IBGE code; interstate or foreign destinations never produce
            // it.
            if (FonteDados.DestinoOperacao == LocalDestinoOperacao.OPERACAO_INTERNA &&
                FonteDados.CodigoMunicipioGeradorICMS == FonteDados.DestinatarioMunicipioCodigoIBGE)
                    return true;
            else
                return false;
        }

        #endregion
    }
}
