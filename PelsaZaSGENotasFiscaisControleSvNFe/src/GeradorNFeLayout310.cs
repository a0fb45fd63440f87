/*
 * Builds the infNFe element of an electronic invoice (NF-e) in the 3.10 layout by overriding tag
 * builders inherited from GeradorNFeLayout200. infNFE sets the versao and Id attributes, then
 * calls the group builders in output order. Note-level values come from FonteDados, and the
 * Produtos cursor is walked once to emit one det per item; the per-item overrides here (prod,
 * imposto, the ICMS variants, DI, ISSQN, ICMSUFDest) build parts of those entries. Every node is
 * created on the shared XmlNFe document and handed back to its caller to place. Length or content
 * problems are recorded through MemorizarPossivelErro, and the XML is still produced.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using PelsaZa.SGE;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
    public class GeradorNFeLayout310 : GeradorNFeLayout200
    {
        /// <summary>
        /// Because it is declared with new, this 3.10 value hides the inherited constant only for
        /// code compiled in this class, such as the versao attribute written by infNFE below. Any
        /// base-class code that names VERSAO_LAYOUT still binds to the base value, so a base method
        /// that writes a version is not changed by this field.
        /// </summary>
        private new const string VERSAO_LAYOUT = "3.10"; 
     
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="fonteDados"></param>
        public GeradorNFeLayout310(UnwrapperNFe fonteDados)
            : base(fonteDados)
        {
        } 

        /// <summary>
        /// The order of the calls below is the order of the children in the output: ide, emit,
        /// dest, optional entrega, one det per product, total, transp, optional cobr, optional
        /// infAdic, optional exporta, then the backup tags. Moving a call moves its tag in the XML,
        /// so keep new groups in the slot the schema expects.
        /// </summary>
        protected override XmlElement infNFE()
        {
            // Criar no xml a tag infNFe
            XmlElement nodeInfNFe = XmlNFe.CreateElement("infNFe");

            // Criar o atributo versão da tag infNFe
            XmlAttribute attributeVersao = XmlNFe.CreateAttribute("versao");
            // versao takes this class's 3.10 constant, not the inherited one.
            attributeVersao.Value = VERSAO_LAYOUT;

            // Obter a chave de acesso da NFe
            string chaveAcesso = GerarChaveAcesso();

            // Criar o atributo id da tag infNFe
            XmlAttribute attributeId = XmlNFe.CreateAttribute("Id");
            // The Id attribute is the key returned by GerarChaveAcesso with the literal prefix NFe
            // in front of it.
            attributeId.Value = "NFe" + chaveAcesso;

            // versao is appended before Id, so it is written first inside the infNFe start tag.
            nodeInfNFe.Attributes.Append(attributeVersao);
            nodeInfNFe.Attributes.Append(attributeId);
             

            // ELEMENTOS
            // Criar os elementos da NFe 
            nodeInfNFe.AppendChild(ide());
            nodeInfNFe.AppendChild(emit());
            nodeInfNFe.AppendChild(dest());

            // Criar as tags referentes a entrega caso o endereço passado seja diferente do endereço do destinatario
            if (FonteDados.EnderecoEntregaDiferenteEnderecoDestinatario)
            {
                // entrega is written only when the source reports a delivery address different
                // from the recipient's; otherwise dest alone carries the address.
                nodeInfNFe.AppendChild(entrega());
            }

            // Criar as tags referentes aos produtos
            while (FonteDados.Produtos.Proximo())
            {
                // Proximo advances the item cursor, and det receives the cursor itself, positioned
                // on the current item. An empty product list produces no det elements, and the
                // loop moves on to total.
                nodeInfNFe.AppendChild(det(FonteDados.Produtos));
            }

            // Totais
            nodeInfNFe.AppendChild(total());

            // Transporte 
            nodeInfNFe.AppendChild(transp()); 

            // Criar nodo de dados das duplicatas
            if (FonteDados.Duplicatas != null)
            {
                // cobr is built only when the Duplicatas collection exists. A collection that
                // exists but has no entries still reaches cobr.
                nodeInfNFe.AppendChild(cobr());
            }  

            // Informações Adcionais
            XmlElement nodeInfAdic = infAdic();
            // infAdic can give back null. In that case no infAdic tag is written and the sequence
            // continues with exporta.
            if (null != nodeInfAdic)
                nodeInfNFe.AppendChild(nodeInfAdic); 

            // EXPORTAÇÃO (Somente se existirem dados para PAÍS)
            if (FonteDados.EmbarqueLocal.Trim () != string.Empty &&
                FonteDados.EmbarqueUF.Trim() != string.Empty)
            {
                // exporta is written only when both the shipping place and its UF are non-blank
                // after trimming. If either one is blank, the whole export group is left out.
                nodeInfNFe.AppendChild(exporta());
            }

            // Informações de backup de dados da NFe
            AcrescentarTagsBackup(XmlNFe, nodeInfNFe);

            // The element belongs to XmlNFe but is not yet attached to any parent; placing it in
            // the document is left to the caller.
            return nodeInfNFe;
        }

        /// <summary>
        /// 5.2.8 Tag do grupo de identificação da NF-e: B01
        /// </summary>
        /// <returns></returns>
        protected override XmlElement ide()
        {
            // Criar no xml a tag ide
            XmlElement nodeIde = XmlNFe.CreateElement("ide");

            // Criar a tag cUF 
            XmlElement nodeCodigoUF = XmlNFe.CreateElement("cUF");
            // Every child of ide is created first and then appended in two blocks further down.
            // The append order, not the creation order, decides the order in the XML.
            nodeCodigoUF.InnerText = FonteDados.EmitenteCodigoUF;

            // Criar o tag cNF
            XmlElement nodeCodigoNumerico = XmlNFe.CreateElement("cNF");
            // Pegar o campo cNF e remover de todos os registros o primeiro dígito
            nodeCodigoNumerico.InnerText = FonteDados.CodigoNumerico.ToString("000000000");
            // The code is padded to nine digits and its first digit is then dropped, leaving
            // eight. For example, 1234 becomes 000001234 and then 00001234. A value with more than
            // nine digits keeps all but its leading digit, so it stays longer than eight
            // characters.
            nodeCodigoNumerico.InnerText = nodeCodigoNumerico.InnerText.Substring(1);

            // Criar o tag natOp
            String naturezaOperacao = ManipuladorString.RemoverAcentuacao(FonteDados.DescricaoNaturezaOperacao).Trim();
            // Accents are removed and repeated spaces between words collapsed before the
            // 60-character limit is applied, so the limit counts the cleaned text.
            naturezaOperacao = ManipuladorString.RemoverEspacosEntrePalavras(naturezaOperacao);

            // No tipo poderá ter no máximo 60 posições.
            if (naturezaOperacao.Length > 60)
            {
                // A cleaned text of 75 characters keeps characters 0 to 59. Unlike the recipient
                // name in dest, the cut text is not trimmed again.
                naturezaOperacao = naturezaOperacao.Substring(0, 60);
            }

            XmlElement nodeNaturezaOperacao = XmlNFe.CreateElement("natOp");
            nodeNaturezaOperacao.InnerText = naturezaOperacao;

            // Criar o tag indPag
            XmlElement nodeIndicadorPagamento = XmlNFe.CreateElement("indPag");
            nodeIndicadorPagamento.InnerText = FormatarEnum(FonteDados.FormaPagamento);

            // Criar o tag mod
            XmlElement nodeModelo = XmlNFe.CreateElement("mod");
            nodeModelo.InnerText = FonteDados.Modelo;

            // Criar o tag serie
            XmlElement nodeSerie = XmlNFe.CreateElement("serie");
            nodeSerie.InnerText = FonteDados.Serie;

            // Criar o tag nNF
            XmlElement nodeNumero = XmlNFe.CreateElement("nNF");
            // nNF is written with no padding, so a note number of 42 is written as 42.
            nodeNumero.InnerText = FonteDados.Numero.ToString();

            // Criar a tag dhEmi            
            XmlElement nodeDataEmissao = XmlNFe.CreateElement("dhEmi");
            // dhEmi is formatted from the emission date alone, while dhSaiEnt below combines a
            // separate date and hour.
            nodeDataEmissao.InnerText = GeradorNFe.FormatarDataHoraZona(FonteDados.DataEmissao);
             
            
            // Criar a tag dhSaiEnt  
            XmlElement nodeDataSaidaEntrada = XmlNFe.CreateElement("dhSaiEnt");

            // A tag data de entrada/saída somente será mostrada no XML da nota
            // caso a data exista.
            nodeDataSaidaEntrada.InnerText = GeradorNFe.FormatarDataHoraZona(
                FonteDados.DataEntradaSaida, FonteDados.HoraEntradaSaida);

            // Criar a tag tpNF
            XmlElement nodeTipo = XmlNFe.CreateElement("tpNF");
            // tpNF is copied from the source as given, with no check on its content.
            nodeTipo.InnerText = FonteDados.Tipo;

            // Criar a tag idDest
            XmlElement nodeDestinoOperacao = XmlNFe.CreateElement("idDest");
            nodeDestinoOperacao.InnerText = FormatarEnum(FonteDados.DestinoOperacao);

            // Criar a tag cMunFG
            XmlElement nodeCodigoMunicipioGeradorICMS = XmlNFe.CreateElement("cMunFG");
            nodeCodigoMunicipioGeradorICMS.InnerText = FonteDados.CodigoMunicipioGeradorICMS;

            // First block of the fixed order: cUF, cNF, natOp, indPag, mod, serie, nNF, dhEmi,
            // then dhSaiEnt when present, then tpNF, idDest and cMunFG.
            nodeIde.AppendChild(nodeCodigoUF);
            nodeIde.AppendChild(nodeCodigoNumerico);
            nodeIde.AppendChild(nodeNaturezaOperacao);
            nodeIde.AppendChild(nodeIndicadorPagamento);
            nodeIde.AppendChild(nodeModelo);
            nodeIde.AppendChild(nodeSerie);
            nodeIde.AppendChild(nodeNumero);
            nodeIde.AppendChild(nodeDataEmissao);

            // o campo não pode ser gerado se for igual a data mínima
            if (FonteDados.DataEntradaSaida != DateTime.MinValue)
            {
                // The dhSaiEnt text was already formatted even when the date is DateTime.MinValue.
                // It is only left unattached here, so an unset date produces no tag between dhEmi
                // and tpNF.
                nodeIde.AppendChild(nodeDataSaidaEntrada);
            }

            nodeIde.AppendChild(nodeTipo);
            nodeIde.AppendChild(nodeDestinoOperacao);
            nodeIde.AppendChild(nodeCodigoMunicipioGeradorICMS);

            // Criar a tag tpImp
            XmlElement nodeFormatoImpressaoDANFE = XmlNFe.CreateElement("tpImp");
            // tpImp is the first tag of the second block. It is also the anchor the NFref loops
            // insert before, so it must be attached to nodeIde before those loops run.
            nodeFormatoImpressaoDANFE.InnerText = FonteDados.FormatoImpressaoDANFE;

            // Criar a tag tpEmis
            XmlElement nodeFormaEmissao = XmlNFe.CreateElement("tpEmis");
            nodeFormaEmissao.InnerText = FonteDados.FormaEmissao;

            // Criar a tag cDV
            XmlElement nodeDigitoVerificador = XmlNFe.CreateElement("cDV");
            // cDV comes from GerarDigitoVerificador and is written as returned.
            nodeDigitoVerificador.InnerText = GerarDigitoVerificador();

            // Criar a tag tpAmb
            XmlElement nodeIdentificacaoAmbiente = XmlNFe.CreateElement("tpAmb");
            nodeIdentificacaoAmbiente.InnerText = FormatarEnum(FonteDados.IdentificacaoAmbiente);

            // Criar a tag finNFe
            XmlElement nodeFinalidadeEmissao = XmlNFe.CreateElement("finNFe");
            nodeFinalidadeEmissao.InnerText = FonteDados.FinalidadeEmissao;

            // Criar a tag indFinal
            XmlElement nodeIndicadorConsumo = XmlNFe.CreateElement("indFinal");
            nodeIndicadorConsumo.InnerText = FormatarEnum(FonteDados.ConsumidorFinal);

            // Criar a tag indPres
            XmlElement nodeOperacaoPresencial = XmlNFe.CreateElement("indPres");
            nodeOperacaoPresencial.InnerText = FonteDados.OperacaoPresencial;

            // Criar a tag procEmi
            XmlElement nodeProcessoEmissao = XmlNFe.CreateElement("procEmi");
            nodeProcessoEmissao.InnerText = FonteDados.ProcessoEmissao;

            // Criar a tag verProc
            XmlElement nodeVersaoProcessoEmissao = XmlNFe.CreateElement("verProc");
            nodeVersaoProcessoEmissao.InnerText = Formatar(FonteDados.VersaoProcessoEmissao,20);
            
            //Inserindo as tags.
            nodeIde.AppendChild(nodeFormatoImpressaoDANFE);
            // Second block, in order: tpImp, tpEmis, cDV, tpAmb, finNFe, indFinal, indPres,
            // procEmi, verProc. The contingency tags dhCont and xJust can only follow this block.
            nodeIde.AppendChild(nodeFormaEmissao);
            nodeIde.AppendChild(nodeDigitoVerificador);
            nodeIde.AppendChild(nodeIdentificacaoAmbiente);
            nodeIde.AppendChild(nodeFinalidadeEmissao);
            nodeIde.AppendChild(nodeIndicadorConsumo);            
            nodeIde.AppendChild(nodeOperacaoPresencial); 
            nodeIde.AppendChild(nodeProcessoEmissao);
            nodeIde.AppendChild(nodeVersaoProcessoEmissao);
            
            // Criar a tag referente a emissão em contingência em caso de a data e hora da contingência
            // estar preenchida temos a necessidade de adicionar os itens referentes a contingência
            if (FonteDados.ContingenciaDataHora != DateTime.MinValue)
            {
                // Criar e passara tag dhCont
                XmlElement nodeContingenciaDataHora = XmlNFe.CreateElement("dhCont");
                // dhCont uses the same zone formatting as dhEmi and is written only when the
                // contingency date is set, meaning not DateTime.MinValue.
                nodeContingenciaDataHora.InnerText = GeradorNFe.FormatarDataHoraZona(FonteDados.ContingenciaDataHora);

                nodeIde.AppendChild(nodeContingenciaDataHora);
            }

            // Criar a tag xJust região contingência caso esteja preenchido a justificativa automaticamente 
            // criará a tag xJust para nota            
            string contingenciaJustificativa = string.Empty;
            // xJust depends only on a non-blank justification, not on dhCont, so either tag can
            // appear without the other. Unlike natOp, the cleaned justification gets no length
            // limit here.
            if (FonteDados.ContingenciaJustificativa.Trim() != string.Empty)
            {
                // Antes de colocar como deve estar a caracteristica a justificativa passa a função que 
                // remove acentuação e espaços no meio das palavras.
                contingenciaJustificativa = ManipuladorString.RemoverAcentuacao(FonteDados.ContingenciaJustificativa).Trim();
                contingenciaJustificativa = ManipuladorString.RemoverEspacosEntrePalavras(contingenciaJustificativa);

                XmlElement nodeContingenciaJustificativa = XmlNFe.CreateElement("xJust");
                nodeContingenciaJustificativa.InnerText = contingenciaJustificativa;

                // Because this append runs after the dhCont append, xJust always follows dhCont
                // when both are present.
                nodeIde.AppendChild(nodeContingenciaJustificativa);
            }

            // Criar os elementos NFRef de acordo com as NFe fornecidas
            if (FonteDados.NotasReferenciadas != null)
            {
                // InsertBefore needs its reference node to be a current child of nodeIde, which is
                // why both loops run after tpImp was appended. Inserting every reference before
                // that same anchor keeps the references in the order the cursor yields them.
                while (FonteDados.NotasReferenciadas.Proximo())
                {
                    // Each referenced note becomes its own NFref node, in cursor order, placed
                    // right after cMunFG and before tpImp.
                    nodeIde.InsertBefore(NFref(FonteDados.NotasReferenciadas), nodeFormatoImpressaoDANFE);
                }
            }

            // NotasReferenciadas ou NotasReferenciadasCruzadas
            if (FonteDados.NotasReferenciadasCruzadas != null)
            {
                // Cross references use the same anchor, so they land after every
                // NotasReferenciadas entry and still before tpImp. A null collection skips its
                // loop, and both loops can contribute to the same note.
                while (FonteDados.NotasReferenciadasCruzadas.Proximo())
                {
                    nodeIde.InsertBefore(NFref(FonteDados.NotasReferenciadasCruzadas), nodeFormatoImpressaoDANFE);
                }
            }

            return nodeIde;
        }

        /// <summary>
        /// 5.2.12 Tag Grupo identificação do Destinatário da NFe: E01 
        /// </summary>
        /// <returns></returns>
        protected override XmlElement dest()
        {
            // Criar no xml a tag dest
            XmlElement nodeDest = XmlNFe.CreateElement("dest");

            // The IE value stays empty when the source IE is null. It is written only for
            // contributors, further down.
            string inscricaoEstadual = string.Empty;

            string cnpjTemp = string.Empty;
            string xnome;

            // In homologation the recipient's identity is replaced: the CNPJ becomes
            // CNPJ_HOMOLOGACAO, or empty for a foreign recipient, and the name becomes
            // XNOME_HOMOLOGACAO. The real name and CNPJ are not read in this branch, so the CPF
            // branch below can only be reached in homologation by a domestic recipient if
            // CNPJ_HOMOLOGACAO is empty.
            if (FonteDados.IdentificacaoAmbiente == Ambiente.HOMOLOGACAO)
            {
                cnpjTemp = FonteDados.Exterior ? string.Empty : CNPJ_HOMOLOGACAO;
                xnome = XNOME_HOMOLOGACAO;
            }
            else
            {
                // Caso não esteja preenchido vair vazio.
                cnpjTemp = FonteDados.DestinatarioCNPJ;

                // Tratamento de Nome e Razão Social, removendo acentuação e
                // espaçamento duplo entre as palavras.
                xnome = ManipuladorString.RemoverAcentuacao(FonteDados.DestinatarioNomeRazaoSocial).Trim();
                // The name gets accents removed, is trimmed, and has repeated inner spaces
                // collapsed, in that order, before the length check.
                xnome = ManipuladorString.RemoverEspacosEntrePalavras(xnome);

                // Limita-se em 60 caracteres o nome.
                if (xnome.Length > 60)
                {
                    // After the cut to 60 characters the name is trimmed again. A cut that ends on
                    // a space therefore yields fewer than 60 characters.
                    xnome = xnome.Substring(0, 60).Trim();
                }
            }

            // Pegar o campo inscrição estadual e remover formatação
            if (FonteDados.DestinatarioInscricaoEstadual != null)
                inscricaoEstadual = ManipuladorString.RetornaTextoSemFormatacao(FonteDados.DestinatarioInscricaoEstadual.ToUpper().Trim());
              

            // Foreign recipients get neither CNPJ nor CPF. They are identified only through the
            // idEstrangeiro element built below.
            if (!FonteDados.Exterior)
            {
                // Somente se o CNPJ não estiver em branco vai preencher o campo
                if (cnpjTemp != string.Empty)
                {
                    // Criar a tag CNPJ
                    XmlElement nodeCNPJ = XmlNFe.CreateElement("CNPJ");
                    nodeCNPJ.InnerText = cnpjTemp;
                    nodeDest.AppendChild(nodeCNPJ);
                }
                else
                {
                    // Se chegou aqui é porquê CNPJ está em branco, enviar para informar o CPF
                    XmlElement nodeCPF = XmlNFe.CreateElement("CPF");
                    // The CPF is copied as given, without removing formatting. It is written even
                    // when it is empty as well, so an empty CNPJ always produces a CPF tag.
                    nodeCPF.InnerText = FonteDados.DestinatarioCPF;
                    nodeDest.AppendChild(nodeCPF);
                }
            }

            // Estrangeiro - Número do passaporte
            CriarElemento(XmlNFe, nodeDest, "idEstrangeiro", FonteDados.DestinatarioDocumentoEstrangeiro, true, false); 

            // Criar a tag xNome
            XmlElement nodeRazao = XmlNFe.CreateElement("xNome");
            // xNome takes either the homologation name or the cleaned, trimmed name, both decided
            // at the top of the method.
            nodeRazao.InnerText = xnome;
            nodeDest.AppendChild(nodeRazao);

            // Criar a tag enderDest
            nodeDest.AppendChild(enderDest());

            // indIEDest is always written. IE follows only for CONTRIBUINTE, so a contributor
            // whose source IE is null gets an empty IE tag.
            CriarElemento(nodeDest, "indIEDest", FormatarEnum(FonteDados.IndicadorIE));
            if (FonteDados.IndicadorIE == IndicadorInscricaoEstadual.CONTRIBUINTE)
            {
                CriarElemento(nodeDest, "IE", inscricaoEstadual);
            }

            // Cliente SUFRAMA
            string clienteSUFRAMA = FonteDados.ClienteSUFRAMA;
            if (clienteSUFRAMA != string.Empty)
            {
                // Criar a tag ISUF
                XmlElement nodeISUF = XmlNFe.CreateElement("ISUF");
                nodeISUF.InnerText = clienteSUFRAMA;
                nodeDest.AppendChild(nodeISUF);
            }

			string email = FonteDados.DestinatarioEmail;
			// The email tag needs both a non-empty address and IncluirEmailCliente to be set. If
			// either is missing the tag is left out, and destEmail below is handled separately
			// through CriarElemento.
			if (email != string.Empty && IncluirEmailCliente)
			{
				XmlElement nodeEmail = XmlNFe.CreateElement("email");
				nodeEmail.InnerText = email;
				nodeDest.AppendChild(nodeEmail);
			} 

            // adicionar email.
            XmlElement destEmail = CriarElemento(XmlNFe, nodeDest, "destEmail", FonteDados.DestinatarioEmails, false, true);
             
            return nodeDest;
        }  

        /// <summary>
        /// 5.2.65 Tag do grupo de Exportação: ZA01-ZA01 
        /// </summary>
        /// <returns></returns>
        protected override XmlElement exporta()
        {
            XmlElement nodeExporta = XmlNFe.CreateElement("exporta");
            XmlElement nodeUFSaidPais = XmlNFe.CreateElement("UFSaidaPais");
            // UFSaidaPais is copied untrimmed, even though infNFE trimmed this value for its
            // presence test.
            nodeUFSaidPais.InnerText = FonteDados.EmbarqueUF;
            nodeExporta.AppendChild(nodeUFSaidPais);
            XmlElement nodeXLocExpor = XmlNFe.CreateElement("xLocExporta");

            // The place text is cleaned in three steps (accents removed and trimmed, then repeated
            // spaces collapsed) and only then limited to 60 characters, so the limit counts the
            // final text.
            nodeXLocExpor.InnerText = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(
                FonteDados.EmbarqueLocal).Trim()), 60);

            nodeExporta.AppendChild(nodeXLocExpor);
             
            return nodeExporta;
        }

        /// <summary>
        /// 5.2.86 Tag do grupo do total da NF-e: W01 - grupo de valores totais da NF-e
        /// </summary>
        /// <returns></returns>
        protected override XmlElement ICMSTot()
        {
            // Criar no xml a tag ICMSTot
            XmlElement nodeICMSTot = XmlNFe.CreateElement("ICMSTot");

            decimal baseCalculoICMS = FonteDados.BaseCalculoICMS;

            decimal valorTotalICMS = FonteDados.ValorTotalICMS;

            // Criar a tag vBC
            XmlElement nodevBC = XmlNFe.CreateElement("vBC");
            // Each total in this group is read from note-level source values. Nothing is summed
            // from the det items here, except that vProd below adds two source totals together.
            nodevBC.InnerText = FormatarValor(baseCalculoICMS);

            // Criar a tag vICMS
            XmlElement nodevICMS = XmlNFe.CreateElement("vICMS");
            nodevICMS.InnerText = FormatarValor(valorTotalICMS);

            // Criar a tag vICMSDeson
            XmlElement nodevICMSDeson = XmlNFe.CreateElement("vICMSDeson");
            nodevICMSDeson.InnerText = FormatarValor(FonteDados.ValorTotalICMSDesonerado);

            // Criar a tag vBCST
            XmlElement nodevBCST = XmlNFe.CreateElement("vBCST");
            nodevBCST.InnerText = FormatarValor(FonteDados.BaseCalculoICMSSubstituiçãoTributaria);

            // Criar a tag vST
            XmlElement nodevST = XmlNFe.CreateElement("vST");
            nodevST.InnerText = FormatarValor(FonteDados.ValorTotalICMSSubstituicaoTributaria);

            // Criar a tag vProd
            XmlElement nodevProd = XmlNFe.CreateElement("vProd");
            // vProd joins the goods and services totals. For example, 1,000.00 in products plus
            // 250.00 in services is written as 1250.00, assuming FormatarValor uses a dot and no
            // grouping.
            nodevProd.InnerText = FormatarValor(FonteDados.ValorTotalProdutos + FonteDados.ValorTotalServicos);

            // Criar a tag vFrete
            XmlElement nodevFrete = XmlNFe.CreateElement("vFrete");
            nodevFrete.InnerText = FormatarValor(FonteDados.ValorTotalFrete);

            // Criar a tag vSeg
            XmlElement nodevSeg = XmlNFe.CreateElement("vSeg");
            nodevSeg.InnerText = FormatarValor(FonteDados.ValorTotalSeguro);

            // Criar a tag vDesc
            XmlElement nodevDesc = XmlNFe.CreateElement("vDesc");
            nodevDesc.InnerText = FormatarValor(FonteDados.ValorTotalDesconto);

            // Criar a tag vII
            XmlElement nodevII = XmlNFe.CreateElement("vII");
            nodevII.InnerText = FormatarValor(FonteDados.ValorTotalImpostoImportacao);

            // Criar a tag vIPI
            XmlElement nodevIPI = XmlNFe.CreateElement("vIPI");
            nodevIPI.InnerText = FormatarValor(FonteDados.ValorTotalIPI);

            // Criar a tag vPIS
            XmlElement nodevPIS = XmlNFe.CreateElement("vPIS");
            nodevPIS.InnerText = FormatarValor(FonteDados.ValorPIS);

            // Criar a tag vCOFINS
            XmlElement nodevCOFINS = XmlNFe.CreateElement("vCOFINS");
            nodevCOFINS.InnerText = FormatarValor(FonteDados.ValorCOFINS);

            // Criar a tag vOutro
            XmlElement nodevOutro = XmlNFe.CreateElement("vOutro");
            nodevOutro.InnerText = FormatarValor(FonteDados.OutrasDespesasAcessorias);

            // Criar a tag vNF
            XmlElement nodevNF = XmlNFe.CreateElement("vNF");
            nodevNF.InnerText = FormatarValor(FonteDados.ValorTotal);

            nodeICMSTot.AppendChild(nodevBC);
            nodeICMSTot.AppendChild(nodevICMS);
            // vBC, vICMS and vICMSDeson always come first. The optional destination-state trio is
            // placed between vICMSDeson and vBCST.
            nodeICMSTot.AppendChild(nodevICMSDeson);

            // Criar as tags caso os valores sejam maiores do que zero.
            if (FonteDados.ValorTotalFcpDestino > 0 ||
                FonteDados.ValorTotalIcmsDestino > 0 ||
                FonteDados.ValorTotalIcmsRemetente > 0)
            {
                // Criar a tag vFCPUFDest
                XmlElement nodevFCPUFDestino = XmlNFe.CreateElement("vFCPUFDest");
                // If any one of the three totals is positive, all three tags are written, zeros
                // included. For example, FCP 0, destination 18.10 and sender 0 still yield three
                // tags. If all three are zero or negative, the trio is omitted.
                nodevFCPUFDestino.InnerText = FormatarValor(FonteDados.ValorTotalFcpDestino);

                // Criar a tag vICMSUFDest
                XmlElement nodevICMSDestino = XmlNFe.CreateElement("vICMSUFDest");
                nodevICMSDestino.InnerText = FormatarValor(FonteDados.ValorTotalIcmsDestino);

                // Criar a tag vICMSUFRemet
                XmlElement nodevICMSRemetente = XmlNFe.CreateElement("vICMSUFRemet");
                nodevICMSRemetente.InnerText = FormatarValor(FonteDados.ValorTotalIcmsRemetente);

                nodeICMSTot.AppendChild(nodevFCPUFDestino);
                nodeICMSTot.AppendChild(nodevICMSDestino);
                nodeICMSTot.AppendChild(nodevICMSRemetente);
            }

            // The remaining totals follow in a fixed order, ending with vNF. vNF is taken from
            // ValorTotal and is not recomputed from the tags above.
            nodeICMSTot.AppendChild(nodevBCST);
            nodeICMSTot.AppendChild(nodevST);
            nodeICMSTot.AppendChild(nodevProd);
            nodeICMSTot.AppendChild(nodevFrete);
            nodeICMSTot.AppendChild(nodevSeg);
            nodeICMSTot.AppendChild(nodevDesc);
            nodeICMSTot.AppendChild(nodevII);
            nodeICMSTot.AppendChild(nodevIPI);
            nodeICMSTot.AppendChild(nodevPIS);
            nodeICMSTot.AppendChild(nodevCOFINS);
            nodeICMSTot.AppendChild(nodevOutro);
            nodeICMSTot.AppendChild(nodevNF);
            return nodeICMSTot;
        }

        /// <summary>
        /// 5.2.32 Tag do grupo de Produtos e Serviços da NF-e / vide /det:H01
        /// </summary>
        /// <returns></returns>
        protected override XmlElement prod(UnwrapperItemNFe fonteDadosItem)
        {
            // Children follow a fixed order: cProd, cEAN, xProd, NCM, optional CEST, CFOP, uCom,
            // qCom, vUnCom, vProd, cEANTrib, uTrib, qTrib, vUnTrib, the optional item charges,
            // indTot, optional DI, detExport, xPed with nItemPed, and comb last.
            XmlElement nodeProduto = XmlNFe.CreateElement("prod");
            XmlElement nodeCodigoProduto = XmlNFe.CreateElement("cProd");

            // O código do produto fica limitado em 60 caracteres.
            nodeCodigoProduto.InnerText = ManipuladorString.ObterSubstring(fonteDadosItem.CodigoProduto, 60);
            nodeProduto.AppendChild(nodeCodigoProduto);

            // cEAN comes from an overridable hook. Here it returns an empty tag, which still
            // occupies its slot after cProd.
            XmlElement nodecEAN = cEAN();
            nodeProduto.AppendChild(nodecEAN);

            XmlElement nodexProd = XmlNFe.CreateElement("xProd");
           
            // Adicionado a função "RemoverEspacosEntrePalavras" por requisito do cliente
            nodexProd.InnerText = ManipuladorString.ObterSubstring(
                ManipuladorString.RemoverEspacosEntrePalavras(
                    ManipuladorString.RemoverAcentuacao(
                        fonteDadosItem.DescricaoProduto).Trim()), 120);
            // The description is cleaned the same way as the export place (accents removed,
            // trimmed, spaces collapsed) but limited to 120 characters instead of 60.
            nodeProduto.AppendChild(nodexProd);

            XmlElement nodeNCM = XmlNFe.CreateElement("NCM");
            nodeNCM.InnerText = ManipuladorString.RetornaTextoSemFormatacao(fonteDadosItem.ClassificacaoFiscal);
            // The NCM length is checked after formatting is removed. A length other than 8 is
            // recorded as an error, but the tag is still appended with the value as it is and
            // generation continues.
            if (nodeNCM.InnerText.Length != 8)
            {
                MemorizarPossivelErro(string.Format(
                    "A classificação fiscal tem que ter tamanho {0}", 8), nodeNCM.Name,
                    nodeNCM.InnerText, TipoMensagem.ERRO);
            }
            nodeProduto.AppendChild(nodeNCM);

            // CEST needs both the rule in VerificarObrigatoriedadeCEST and a non-empty code. A
            // required but empty CEST is simply left out, with no error recorded.
            if (VerificarObrigatoriedadeCEST(fonteDadosItem))
            {
                if (!string.IsNullOrEmpty(fonteDadosItem.CEST))
                {
                    XmlElement nodeCEST = XmlNFe.CreateElement("CEST");
                    nodeCEST.InnerText = fonteDadosItem.CEST;
                    nodeProduto.AppendChild(nodeCEST);
                }
            }

            XmlElement nodeCFOP = XmlNFe.CreateElement("CFOP");
            nodeCFOP.InnerText = fonteDadosItem.CFOP;
            nodeProduto.AppendChild(nodeCFOP);
            // The CFOP length check runs after the tag has been appended. A value of 3 or 5
            // characters is reported but stays in the XML unchanged.
            if (nodeCFOP.InnerText.Length != 4)
            {
                MemorizarPossivelErro(string.Format("O CFOP tem que ter tamanho {0}", 4), nodeCFOP.Name,
                    nodeCFOP.InnerText, TipoMensagem.ERRO);
            }

            XmlElement nodeunidadeComercial = XmlNFe.CreateElement("uCom");
            // Commercial and taxable units are both limited to 6 characters.
            nodeunidadeComercial.InnerText = ManipuladorString.ObterSubstring( fonteDadosItem.UnidadeComercial, 6);
            nodeProduto.AppendChild(nodeunidadeComercial);

            XmlElement nodequantidadeComercial = XmlNFe.CreateElement("qCom");
            // Decimal places differ by field: quantities and vUnCom use 4, vProd uses 2, and
            // vUnTrib uses 10.
            nodequantidadeComercial.InnerText = FormatarValor(fonteDadosItem.QuantidadeComercial, 4);
            nodeProduto.AppendChild(nodequantidadeComercial);

            XmlElement nodevalorUnitarioComercial = XmlNFe.CreateElement("vUnCom");
            nodevalorUnitarioComercial.InnerText = FormatarValor(fonteDadosItem.ValorUnitarioComercial, 4);
            nodeProduto.AppendChild(nodevalorUnitarioComercial);

            XmlElement nodevalorProdutos = XmlNFe.CreateElement("vProd");
            nodevalorProdutos.InnerText = FormatarValor(fonteDadosItem.ValorProdutos, 2);
            nodeProduto.AppendChild(nodevalorProdutos);

            XmlElement nodeCodEANTrib = cEANTrib();
            nodeProduto.AppendChild(nodeCodEANTrib);

            XmlElement nodeuTrib = XmlNFe.CreateElement("uTrib");
            nodeuTrib.InnerText = ManipuladorString.ObterSubstring( fonteDadosItem.UnidadeTributada, 6);
            nodeProduto.AppendChild(nodeuTrib);

            XmlElement nodeqTrib = XmlNFe.CreateElement("qTrib");
            nodeqTrib.InnerText = FormatarValor(fonteDadosItem.QuantidadeTributada, 4);
            nodeProduto.AppendChild(nodeqTrib);

            XmlElement nodevUnTrib = XmlNFe.CreateElement("vUnTrib");

            // Cliente solicitou mais casas decimais no xml para o valor unitário tributado.
            nodevUnTrib.InnerText = FormatarValor(fonteDadosItem.ValorUnitarioTributado, 10);
            nodeProduto.AppendChild(nodevUnTrib);

            decimal frete = fonteDadosItem.Frete;
            // Freight, insurance, discount and other charges are item-level values, each written
            // only when greater than zero. A zero or negative amount leaves its tag out rather
            // than writing zero.
            if (frete > 0)
            {
                XmlElement nodeFrete = XmlNFe.CreateElement("vFrete");
                nodeFrete.InnerText = FormatarValor(frete, 2);
                nodeProduto.AppendChild(nodeFrete);
            }


            decimal seguro = fonteDadosItem.Seguro;
            if (seguro > 0)
            {
                XmlElement nodeSeguro = XmlNFe.CreateElement("vSeg");
                nodeSeguro.InnerText = FormatarValor(seguro, 2);
                nodeProduto.AppendChild(nodeSeguro);
            }


            decimal desconto = fonteDadosItem.Desconto;
            if (desconto > 0)
            {
                XmlElement nodeDesconto = XmlNFe.CreateElement("vDesc");
                nodeDesconto.InnerText = FormatarValor(desconto, 2);
                nodeProduto.AppendChild(nodeDesconto);
            }

            if (fonteDadosItem.OutrasDespesasAcessorias > 0)
            {
                XmlElement nodeOutrasDespesasAcessorias = XmlNFe.CreateElement("vOutro");
                nodeOutrasDespesasAcessorias.InnerText = FormatarValor(fonteDadosItem.OutrasDespesasAcessorias, 2);
                nodeProduto.AppendChild(nodeOutrasDespesasAcessorias);
            }

            XmlElement nodeindTot = XmlNFe.CreateElement("indTot");
            // indTot is fixed at 1 for every item, with no source value involved.
            nodeindTot.InnerText = "1";
            nodeProduto.AppendChild(nodeindTot);

            //DECLARAÇÃO DE IMPORTAÇÃO
            //Adiçãoo da informação da DI.
            if (fonteDadosItem.DINumero != null && fonteDadosItem.DINumero != String.Empty)
            {
                // A DI element is added only when the item has a non-null, non-empty DINumero.
                // Each item carries at most one DI.
                XmlElement nodeDeclaracaoImportacao = DI(fonteDadosItem);
                nodeProduto.AppendChild(nodeDeclaracaoImportacao);

            }

            //EXPORTAÇÃO
            //Adição da informação de exportação (drawback).
            if (!string.IsNullOrEmpty(FonteDados.AtoConcessiorioDrawback))
            {
                // The drawback act is a note-level value, not an item value. When it is set, every
                // item of the note gets a detExport, and the adi inside DI writes the same number
                // as nDraw.
                XmlElement nodeDetExport = detExport(fonteDadosItem);
                nodeProduto.AppendChild(nodeDetExport);
            }
            
            // Informações do código do pedido de compra referente aos itens da nota fiscal.
            if (fonteDadosItem.NumeroPedidoCompra != null &&
                fonteDadosItem.NumeroPedidoCompra != String.Empty)
            {
                XmlElement nodeNumeroPedidoCompra = XmlNFe.CreateElement("xPed");
                // All spaces are removed from the order number, so PC 12 34 becomes PC1234.
                // nItemPed is written only inside this branch, so an item number given without an
                // order number is dropped.
                nodeNumeroPedidoCompra.InnerText = fonteDadosItem.NumeroPedidoCompra.Replace(" ","");
                nodeProduto.AppendChild(nodeNumeroPedidoCompra);
                
                // informações do item do pedido caso tenha sido informado.
                if (fonteDadosItem.NumeroItemPedidoCompra != null &&
                    fonteDadosItem.NumeroItemPedidoCompra != String.Empty)
                {
                    XmlElement nodeNumeroItemPedidoCompra = XmlNFe.CreateElement("nItemPed");
                    nodeNumeroItemPedidoCompra.InnerText = fonteDadosItem.NumeroItemPedidoCompra;
                    nodeProduto.AppendChild(nodeNumeroItemPedidoCompra);
                }
            }
            
            // A fixed list of 60 CFOP codes. Because the array is declared with size 60, adding or
            // removing a code without changing that size stops the code from compiling. A match
            // appends comb as the last child of prod.
            string[] listaCFOPs = new string[60] {"5651","5652","5653","5654","5655","5656",
                                                 "5657","5658","5659","5660","5661","5662",
                                                 "5663","5664","5665","5666","5667",
                                                 "6651","6652","6653","6654","6655","6656",
                                                 "6657","6658","6659","6660","6661","6662",
                                                 "6663","6664","6665","6666","6667",
                                                 "7651","7654","7667",
                                                 "1651","1652","1653","1658","1659","1660",
                                                 "1661","1662","1663","1664",
                                                 "2651","2652","2653","2658","2659","2660",
                                                 "2661","2662","2663","2664",
                                                 "3651","3652","3653"};

            bool cOperacao = false;

            foreach (string strCFOP in listaCFOPs)
            {
                // The comparison is an exact ordinal string match, so a CFOP with spaces or
                // punctuation around it never matches. The loop keeps scanning after a hit, which
                // does not change the result.
                if (strCFOP.Equals(fonteDadosItem.CFOP))
                    cOperacao = true;
            }

           
          if(cOperacao)
            {
                nodeProduto.AppendChild(comb(fonteDadosItem));
            }
            



            return nodeProduto;
        }

        /// <summary>
        /// A virtual hook returning an empty cEAN tag. A subclass can override it to fill in a
        /// code, and prod appends whatever it returns right after cProd.
        /// </summary>
        protected virtual XmlElement cEAN()
        {
            XmlElement cEAN = XmlNFe.CreateElement("cEAN");

            // a partir de 2014 informar em branco caso nao tenha código.
            return cEAN;
        }

        /// <summary>
        /// Same hook pattern for cEANTrib. Its result is appended right after the item's vProd.
        /// </summary>
        protected virtual XmlElement cEANTrib()
        {
            XmlElement cEANTrib = XmlNFe.CreateElement("cEANTrib");

            // a partir de 2014 informar em branco caso nao tenha código.
            return cEANTrib;
        }

        /// <summary>
        /// CEST counts as required when the item has a positive ST value with CST 90, or when its
        /// CST is one of the eight listed codes. For example, CST 90 with an ST value of 0 falls
        /// through and returns false, because 90 is not in the list; CST 60 returns true whatever
        /// the ST value.
        /// </summary>
        private bool VerificarObrigatoriedadeCEST(UnwrapperItemNFe fonteDadosItem)
        {
            if (fonteDadosItem.ValorSubstituicaoTributaria > 0 &&
                fonteDadosItem.SituacaoTributariaB == "90")
            {
                return true;
            }

            // Tratamento dos ST(s) para o cest.
            List<string> cstsTributadoPelaST = new List<string> {
                "10", "30", "60", "70", "201", "202", "203", "500" };
            // The list is rebuilt on every call, and the CST must match one of its entries exactly
            // as a string.
            return cstsTributadoPelaST.Contains(fonteDadosItem.SituacaoTributariaB);
        }

        /// <summary>
        /// Only cProdANP and UFCons are written, both taken from the item. UFCons uses the item's
        /// EnderecoUF.
        /// </summary>
        protected override XmlElement comb(UnwrapperItemNFe fonteDadosItem)
        {
            // Criar o elemento comb;
            XmlElement nodempart = XmlNFe.CreateElement("comb");
            
            XmlElement cprodANP = XmlNFe.CreateElement("cProdANP");
            cprodANP.InnerText = fonteDadosItem.CodigoAnpProduto;

            XmlElement UFCons = XmlNFe.CreateElement("UFCons");
            UFCons.InnerText = fonteDadosItem.EnderecoUF;

            nodempart.AppendChild(cprodANP);
            nodempart.AppendChild(UFCons);
          
            return nodempart;
        }
        
        /// <summary>
        /// DI children in order: nDI, dDI, xLocDesemb, UFDesemb, dDesemb, tpViaTransp, optional
        /// vAFRMM, tpIntermedio, optional CNPJ and UFTerceiro, cExportador, and finally adi.
        /// </summary>
        protected override XmlElement DI(UnwrapperItemNFe fonteDadosItem)
        {
            // Criar o elemento DI;
            XmlElement nodeDI = XmlNFe.CreateElement("DI");

            XmlElement nodeDINum = XmlNFe.CreateElement("nDI");
            nodeDINum.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(fonteDadosItem.DINumero);
            nodeDI.AppendChild(nodeDINum);

            XmlElement nodeDIDataRegistro = XmlNFe.CreateElement("dDI");
            // Both DI dates are written as a four-digit year, two-digit month and two-digit day
            // separated by hyphens, regardless of how the value was entered.
            nodeDIDataRegistro.InnerText = fonteDadosItem.DIData.ToString("yyyy-MM-dd");
            nodeDI.AppendChild(nodeDIDataRegistro);

            XmlElement nodeDILocalDesembaraco = XmlNFe.CreateElement("xLocDesemb");
            nodeDILocalDesembaraco.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(
                fonteDadosItem.DILocalDesembaraco);
            nodeDI.AppendChild(nodeDILocalDesembaraco);

            XmlElement nodeDIUFDesembaraco = XmlNFe.CreateElement("UFDesemb");
            nodeDIUFDesembaraco.InnerText = fonteDadosItem.DIUFDesembaraco;
            nodeDI.AppendChild(nodeDIUFDesembaraco);

            XmlElement nodeDIDataDesembaraco = XmlNFe.CreateElement("dDesemb");
            nodeDIDataDesembaraco.InnerText = fonteDadosItem.DIDataDesembaraco.ToString("yyyy-MM-dd");
            nodeDI.AppendChild(nodeDIDataDesembaraco);

            XmlElement nodeDIViaTransporteInternacional = XmlNFe.CreateElement("tpViaTransp");
            nodeDIViaTransporteInternacional.InnerText = fonteDadosItem.DIViaTransporteInternacional;
            nodeDI.AppendChild(nodeDIViaTransporteInternacional);

            // vAFRMM is written only for maritime transport and sits between tpViaTransp and
            // tpIntermedio.
            if (fonteDadosItem.DIViaTransporteMaritima)
            {
                XmlElement nodeDIValorAFRMM = XmlNFe.CreateElement("vAFRMM");
                nodeDIValorAFRMM.InnerText = FormatarValor(fonteDadosItem.DIValorAFRMM);
                nodeDI.AppendChild(nodeDIValorAFRMM);
            }

            XmlElement nodeDIViaTipoIntermedio = XmlNFe.CreateElement("tpIntermedio");
            nodeDIViaTipoIntermedio.InnerText = fonteDadosItem.DIIntermediacao;
            nodeDI.AppendChild(nodeDIViaTipoIntermedio);

            // The acquirer's CNPJ and UF are written as a pair, only when
            // DIInformacaoAdquirenteNecessaria is set, and they sit between tpIntermedio and
            // cExportador.
            if (fonteDadosItem.DIInformacaoAdquirenteNecessaria)
            {
                // Esta ação somente será tomada quando for via de intermediação.
                XmlElement nodeDICnpjAdquirente = XmlNFe.CreateElement("CNPJ");
                nodeDICnpjAdquirente.InnerText = fonteDadosItem.DICnpjAdquirente;
                nodeDI.AppendChild(nodeDICnpjAdquirente);

                XmlElement nodeDIUFAdquirente = XmlNFe.CreateElement("UFTerceiro");
                nodeDIUFAdquirente.InnerText = fonteDadosItem.DIUFAdquirente;
                nodeDI.AppendChild(nodeDIUFAdquirente);
            }

            XmlElement nodeDICodExportador = XmlNFe.CreateElement("cExportador");
            nodeDICodExportador.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(
                fonteDadosItem.DICodigoExportador);
            nodeDI.AppendChild(nodeDICodExportador);


            // Adição, tem que ser criado no final para funcionar corretamente.
            XmlElement nodeDIAdicao = XmlNFe.CreateElement("adi");

            // adi is built only after cExportador has been appended, so it closes the DI. This
            // method creates exactly one adi per item, filled from the item's addition number,
            // sequence number and manufacturer code.
            XmlElement nodeDIAdditionNumber = XmlNFe.CreateElement("nAdicao");
            nodeDIAdditionNumber.InnerText = fonteDadosItem.DINumeroAdicao.ToString();
            nodeDIAdicao.AppendChild(nodeDIAdditionNumber);

            XmlElement nodeDISequenceAdition = XmlNFe.CreateElement("nSeqAdic");
            nodeDISequenceAdition.InnerText = fonteDadosItem.DINumeroSequencialAdicao.ToString();
            nodeDIAdicao.AppendChild(nodeDISequenceAdition);

            XmlElement nodeDIAdirtionCode = XmlNFe.CreateElement("cFabricante");
            nodeDIAdirtionCode.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao(
                fonteDadosItem.DICodigoFabricanteEstrangeiro);
            nodeDIAdicao.AppendChild(nodeDIAdirtionCode);

            /*  **************************************************
              *  O campo "Número do Drawback" com até 11(onze) dígitos caracteres tipo "Numeral."
             *  Cada adição pode estar vinculada a um número diferente de Drawback
             *  ************************************************** */
            if (!string.IsNullOrEmpty(FonteDados.AtoConcessiorioDrawback))
            {
                // nDraw in adi uses the note-level drawback act passed through Formatar with 11,
                // so every item's addition carries the same number.
                CriarElemento(nodeDIAdicao, "nDraw", Formatar(
                    FonteDados.AtoConcessiorioDrawback, 11));
            }

            // adiciona declaração de importação para o conteúdo da tag det.
            nodeDI.AppendChild(nodeDIAdicao);

            return nodeDI;
        }

        /// <summary>
        /// Método para gerar a tag detExport caso exista 
        /// AtoConcessiorioDrawback no dicionário de dados.
        /// </summary>
        /// <param name="fonteDadosItem"></param>
        /// <returns></returns> 
        protected virtual XmlElement detExport(UnwrapperItemNFe fonteDadosItem)
        {
            // This method is called only when the drawback act is non-empty, so nDraw is always
            // written here as the first child.
            XmlElement detExpor = XmlNFe.CreateElement("detExport");

            CriarElemento(detExpor, "nDraw", Formatar(
                FonteDados.AtoConcessiorioDrawback, 11));

            // exportInd is added only for indirect exports, after nDraw.
            if (FonteDados.ExportacaoIndireta)
            {
                XmlElement nodeExportInd = exportInd(fonteDadosItem);
                detExpor.AppendChild(nodeExportInd);
            }

            return detExpor;
        }

        protected virtual XmlElement exportInd(UnwrapperItemNFe fonteDadosItem)
        {
            XmlElement nodeExportInd = XmlNFe.CreateElement("exportInd");
            // nRE and chNFe come from note-level values, so every item repeats them. qExport is
            // the item's commercial quantity with 4 decimals, the same figure as qCom.
            CriarElemento(nodeExportInd, "nRE", Formatar(
                FonteDados.NumeroRegistroExportacao, 12));
            CriarElemento(nodeExportInd, "chNFe", FonteDados.ChaveAcessoNFeRecebidaExportacaoIndireta);

            // Informa a quantidade do item exportado
            CriarElemento(nodeExportInd, "qExport", FormatarValor(
                fonteDadosItem.QuantidadeComercial, 4));

            return nodeExportInd;
        }

        /// <summary>
        /// Criar a tag imposto
        /// </summary>
        /// <returns></returns>
        protected override XmlElement imposto(UnwrapperItemNFe fonteDadosItem)
        {
            // The tax groups are appended in this order: ICMS, IPI, II, PIS, COFINS, ISSQN,
            // ICMSUFDest. Which of them appear depends on the item's wrapper type and its values.
            XmlElement nodeImposto = XmlNFe.CreateElement("imposto");

            // Product items, whether outgoing or incoming, get ICMS. IPI is added only when the
            // company has industrial activity or the item's IPI value is positive. Service items
            // skip both.
            if (fonteDadosItem is UnwrapperItemProdutoNFeBribeNexSaida ||
                fonteDadosItem is UnwrapperItemProdutoNFeBribeNexEntrada)
            {
                nodeImposto.AppendChild(ICMS(fonteDadosItem));

                if (fonteDadosItem.EmpresaAtividadeIndustrial || fonteDadosItem.ValorIPI > 0)
                    nodeImposto.AppendChild(IPI(fonteDadosItem));
            }

            // II is written only for an incoming product item whose CFOP is flagged as foreign.
            if (fonteDadosItem is UnwrapperItemProdutoNFeBribeNexEntrada && fonteDadosItem.CFOPExterior)
            {
                nodeImposto.AppendChild(II(fonteDadosItem));
            }

            // PIS and COFINS are appended for every item, whatever its type.
            nodeImposto.AppendChild(PIS(fonteDadosItem));
            nodeImposto.AppendChild(COFINS(fonteDadosItem));

            if (fonteDadosItem is UnwrapperItemServicoNFeBribeNexSaida ||
                fonteDadosItem is UnwrapperItemServicoNFeBribeNexEntrada)
            {
                // ISSQN is written only for service items and follows COFINS.
                nodeImposto.AppendChild(ISSQN(fonteDadosItem));
            }

            // This uses the same three-value test as the note totals in ICMSTot, but on the item's
            // own values, so each item decides for itself whether it carries ICMSUFDest.
            if (fonteDadosItem.ValorFcpDestino > 0 ||
                fonteDadosItem.ValorIcmsDestino > 0 ||
                fonteDadosItem.ValorIcmsRemetente > 0)
            {
                nodeImposto.AppendChild(ICMSUFDest(fonteDadosItem));
            }

            return nodeImposto;
        }

        protected override XmlElement ICMS20(UnwrapperItemNFe fonteDadosItem)
        {
            // All seven children are written unconditionally, including pRedBC when the reduction
            // is zero.
            XmlElement nodeICMSResp = XmlNFe.CreateElement("ICMS20");
            nodeICMSResp.AppendChild(orig(fonteDadosItem));
            nodeICMSResp.AppendChild(CST(fonteDadosItem));
            nodeICMSResp.AppendChild(modBC(fonteDadosItem));
            nodeICMSResp.AppendChild(pRedBC(fonteDadosItem));
            nodeICMSResp.AppendChild(vBC(fonteDadosItem));
            nodeICMSResp.AppendChild(pICMS(fonteDadosItem));
            nodeICMSResp.AppendChild(vICMS(fonteDadosItem));
            return nodeICMSResp;
        }

        protected override XmlElement ICMS30(UnwrapperItemNFe fonteDadosItem)
        {
            // Only the ST fields are written, with no vBC, pICMS or vICMS of its own. vICMSDeson
            // and motDesICMS are added together when the desonerated value is positive.
            XmlElement nodeICMSResp = XmlNFe.CreateElement("ICMS30");
            nodeICMSResp.AppendChild(orig(fonteDadosItem));
            nodeICMSResp.AppendChild(CST(fonteDadosItem));
            nodeICMSResp.AppendChild(modBCST(fonteDadosItem));
            nodeICMSResp.AppendChild(vBCST(fonteDadosItem));
            nodeICMSResp.AppendChild(pICMSST(fonteDadosItem));
            nodeICMSResp.AppendChild(vICMSST(fonteDadosItem));
            // Adicionar informações do ICMS caso tenho ICMS Desonerado
            if (fonteDadosItem.ValorICMSDesonerado > 0)
            {
                nodeICMSResp.AppendChild(vICMSDeson(fonteDadosItem));
                nodeICMSResp.AppendChild(motDesICMS(fonteDadosItem));
            }
            return nodeICMSResp;
        }

        protected override XmlElement ICMS40(UnwrapperItemNFe fonteDadosItem)
        {
            // Only orig and CST are always written, plus the desoneration pair when the
            // desonerated value is positive.
            XmlElement nodeICMSResp = XmlNFe.CreateElement("ICMS40");
            nodeICMSResp.AppendChild(orig(fonteDadosItem));
            nodeICMSResp.AppendChild(CST(fonteDadosItem));

            // Adicionar informações do ICMS caso tenho ICMS Desonerado
            if (fonteDadosItem.ValorICMSDesonerado > 0)
            {
                nodeICMSResp.AppendChild(vICMSDeson(fonteDadosItem));
                nodeICMSResp.AppendChild(motDesICMS(fonteDadosItem));
            }

            return nodeICMSResp;
        }

        protected override XmlElement ICMS51(UnwrapperItemNFe fonteDadosItem)
        {
            // pRedBC is written only for a positive reduction, so 0.00 omits it while 33.33 writes
            // it. No base or value tags follow.
            XmlElement nodeICMSResp = XmlNFe.CreateElement("ICMS51");
            nodeICMSResp.AppendChild(orig(fonteDadosItem));
            nodeICMSResp.AppendChild(CST(fonteDadosItem));
            nodeICMSResp.AppendChild(modBC(fonteDadosItem));
            if (fonteDadosItem.PercentualReducaoBaseCalculoICMS > 0.00m)
            {
                nodeICMSResp.AppendChild(pRedBC(fonteDadosItem));
            }
            return nodeICMSResp;
        }

        protected override XmlElement ICMS70(UnwrapperItemNFe fonteDadosItem)
        {
            // Every own-ICMS and ST field is written, with pRedBC always present and no
            // desoneration pair.
            XmlElement nodeICMSResp = XmlNFe.CreateElement("ICMS70");
            nodeICMSResp.AppendChild(orig(fonteDadosItem));
            nodeICMSResp.AppendChild(CST(fonteDadosItem));
            nodeICMSResp.AppendChild(modBC(fonteDadosItem));
            nodeICMSResp.AppendChild(pRedBC(fonteDadosItem));
            nodeICMSResp.AppendChild(vBC(fonteDadosItem));
            nodeICMSResp.AppendChild(pICMS(fonteDadosItem));
            nodeICMSResp.AppendChild(vICMS(fonteDadosItem));
            nodeICMSResp.AppendChild(modBCST(fonteDadosItem));
            nodeICMSResp.AppendChild(vBCST(fonteDadosItem));
            nodeICMSResp.AppendChild(pICMSST(fonteDadosItem));
            nodeICMSResp.AppendChild(vICMSST(fonteDadosItem));
            return nodeICMSResp;
        }

        protected override XmlElement ICMS90(UnwrapperItemNFe fonteDadosItem)
        {
            // The same sequence as ICMS70, except that pRedBC is written only when the reduction
            // is positive.
            XmlElement nodeICMSResp = XmlNFe.CreateElement("ICMS90");
            nodeICMSResp.AppendChild(orig(fonteDadosItem));
            nodeICMSResp.AppendChild(CST(fonteDadosItem));
            nodeICMSResp.AppendChild(modBC(fonteDadosItem));
            if (fonteDadosItem.PercentualReducaoBaseCalculoICMS > 0.00m)
            {
                nodeICMSResp.AppendChild(pRedBC(fonteDadosItem));
            }
            nodeICMSResp.AppendChild(vBC(fonteDadosItem));
            nodeICMSResp.AppendChild(pICMS(fonteDadosItem));
            nodeICMSResp.AppendChild(vICMS(fonteDadosItem));
            nodeICMSResp.AppendChild(modBCST(fonteDadosItem));
            nodeICMSResp.AppendChild(vBCST(fonteDadosItem));
            nodeICMSResp.AppendChild(pICMSST(fonteDadosItem));
            nodeICMSResp.AppendChild(vICMSST(fonteDadosItem));
            return nodeICMSResp;
        }

        /// <summary>
        /// Método responsável por gerar o node correspondente de ISS
        /// </summary>
        /// <param name="fonteDadosItem"></param>
        /// <returns></returns>
        protected override XmlElement ISSQN(UnwrapperItemNFe fonteDadosItem)
        {
            // Children in order: vBC, vAliq, vISSQN, cMunFG, cListServ, indISS, indIncentivo.
            XmlElement nodeISSQN = XmlNFe.CreateElement("ISSQN");

            XmlElement nodeVBC = XmlNFe.CreateElement("vBC");
            nodeVBC.InnerText = FormatarValor(fonteDadosItem.BaseCalculoISSQN);
            nodeISSQN.AppendChild(nodeVBC);

            XmlElement nodevAliq = XmlNFe.CreateElement("vAliq");
            nodevAliq.InnerText = FormatarPercentual(fonteDadosItem.AliquotaISSQN);
            nodeISSQN.AppendChild(nodevAliq);

            XmlElement nodeVISSQN = XmlNFe.CreateElement("vISSQN");
            nodeVISSQN.InnerText = FormatarValor(fonteDadosItem.ValorISSQN);
            nodeISSQN.AppendChild(nodeVISSQN);

            XmlElement nodecMunFG = XmlNFe.CreateElement("cMunFG");
            nodecMunFG.InnerText = fonteDadosItem.CodigoMunicipioGeradorISSQN;
            nodeISSQN.AppendChild(nodecMunFG);

            // An empty municipality code is recorded as an error, but the empty cMunFG tag stays
            // in place and generation continues.
            if (fonteDadosItem.CodigoMunicipioGeradorISSQN == string.Empty)
            {
                MemorizarPossivelErro("Para a geração da nota fiscal eletrônica conjugada é obrigatório informar o código do município de ocorrência do fato gerador do ISSQN.",
                    nodecMunFG.Name, nodecMunFG.InnerText, TipoMensagem.ERRO);
            }

            XmlElement nodecListServ = XmlNFe.CreateElement("cListServ");
            nodecListServ.InnerText = fonteDadosItem.CodigoListaServicos;
            nodeISSQN.AppendChild(nodecListServ);

            // An empty service-list code is reported the same way, and the empty cListServ tag is
            // still written.
            if (fonteDadosItem.CodigoListaServicos == string.Empty)
            {
                MemorizarPossivelErro("Para a geração da nota fiscal eletrônica conjugada é obrigatório que o serviço informado esteja classificado de acordo com LC 116/03.",
                    nodecListServ.Name, nodecListServ.InnerText, TipoMensagem.ERRO);
            }

            //Outros Parâmetros de Acordo Com o Leiaute do Danfe       
            // The 3.10 and 4.00 layouts have no cSitTrib: the ISS is due (indISS 1) and no tax incentive applies (indIncentivo 2).
            XmlElement nodeindISS = XmlNFe.CreateElement("indISS");
            nodeindISS.InnerText = "1";
            nodeISSQN.AppendChild(nodeindISS);

            XmlElement nodeindIncentivo = XmlNFe.CreateElement("indIncentivo");
            nodeindIncentivo.InnerText = "2";
            nodeISSQN.AppendChild(nodeindIncentivo);

            return nodeISSQN;
        }

		/// <summary>
		/// Método responsável por gerar o ICMS UF Dest
		/// </summary>
		/// <param name="fonteDadosItem"></param>
		/// <returns></returns>
		protected XmlElement ICMSUFDest(UnwrapperItemNFe fonteDadosItem)
		{
			// Declared here as a protected method, not an override. imposto calls it only when one
			// of the three item values is positive. Every value is copied from the item, and
			// nothing is computed here. Percentages go through FormatarPercentual and amounts
			// through FormatarValor.
			XmlElement nodeICMSUFDest = XmlNFe.CreateElement("ICMSUFDest");

			// <vBCUFDest>725.00</vBCUFDest>
			XmlElement vBCUFDest = XmlNFe.CreateElement("vBCUFDest");
			vBCUFDest.InnerText = FormatarValor(fonteDadosItem.BaseCalculoIcmsDestino);
			nodeICMSUFDest.AppendChild(vBCUFDest);

			// <pFCPUFDest>2.00</pFCPUFDest>
			XmlElement pFCPUFDest = XmlNFe.CreateElement("pFCPUFDest");
			pFCPUFDest.InnerText = FormatarPercentual(fonteDadosItem.PercentualFcpDestino);
			nodeICMSUFDest.AppendChild(pFCPUFDest);

			// <pICMSUFDest>18.00</pICMSUFDest>
			XmlElement pICMSUFDest = XmlNFe.CreateElement("pICMSUFDest");
			pICMSUFDest.InnerText = FormatarPercentual(fonteDadosItem.PercentualIcmsDestino);
			nodeICMSUFDest.AppendChild(pICMSUFDest);

			// <pICMSInter>12.00</pICMSInter>
			XmlElement pICMSInter = XmlNFe.CreateElement("pICMSInter");
			pICMSInter.InnerText = FormatarPercentual(fonteDadosItem.PercentualIcmsInterestadual);
			nodeICMSUFDest.AppendChild(pICMSInter);

			// <pICMSInterPart>50</pICMSInterPart>
			XmlElement pICMSInterPart = XmlNFe.CreateElement("pICMSInterPart");
			// The sharing percentage is copied as given and written with the percentage formatter,
			// like the three rates before it.
			pICMSInterPart.InnerText = FormatarPercentual(fonteDadosItem.PercentualPartilhaIcmsInter);
			nodeICMSUFDest.AppendChild(pICMSInterPart);

			// <vFCPUFDest>10.28</vFCPUFDest>
			XmlElement vFCPUFDest = XmlNFe.CreateElement("vFCPUFDest");
			vFCPUFDest.InnerText = FormatarValor(fonteDadosItem.ValorFcpDestino);
			nodeICMSUFDest.AppendChild(vFCPUFDest);

			// <vICMSUFDest>18.10</vICMSUFDest>
			XmlElement vICMSUFDest = XmlNFe.CreateElement("vICMSUFDest");
			vICMSUFDest.InnerText = FormatarValor(fonteDadosItem.ValorIcmsDestino);
			nodeICMSUFDest.AppendChild(vICMSUFDest);

			// <vICMSUFRemet>18.10</vICMSUFRemet>
			XmlElement vICMSUFRemet = XmlNFe.CreateElement("vICMSUFRemet");
			vICMSUFRemet.InnerText = FormatarValor(fonteDadosItem.ValorIcmsRemetente);
			nodeICMSUFDest.AppendChild(vICMSUFRemet);

			return nodeICMSUFDest;
		}
    }
}
