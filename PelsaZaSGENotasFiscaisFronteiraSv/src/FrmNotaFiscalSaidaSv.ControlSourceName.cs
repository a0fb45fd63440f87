/*
 * Maps control names of the outbound invoice form to their mixed-case source names and builds the
 * form's part of an object-tree DataSet. GetControlSourceName upper-cases the incoming name,
 * matches it against a fixed list of keys and returns the canonical spelling, or the input
 * unchanged when nothing matches. MountObjectTree registers the form in the forms table, then
 * creates or reuses the main type table and adds its columns. It then mounts each child sub-form
 * in turn and links each one to the tree with a named relation. GetObjectPermissions adds no rules
 * of its own and returns whatever the base class computes.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Persistence;
using Brabevex.Server;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    public partial class FrmNotaFiscalSaidaSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable
    {
        /// <summary>
        /// Pure pass-through override: the same obj and customPar reach the base implementation
        /// untouched, so permissions for this form are exactly the base class's result.
        /// </summary>
        protected override BrabevexHashTable GetObjectPermissions(BrabevexPersistentObject obj, object customPar)
        {
            return base.GetObjectPermissions(obj, customPar);
        }

        /// <summary>
        /// Resolves a control name to its source name by a case-insensitive switch. For example
        /// "valortotalicms", "ValorTotalIcms" and "VALORTOTALICMS" all yield "ValorTotalICMS",
        /// while an unlisted name such as "btnSalvar" comes back exactly as passed, original casing
        /// kept. ctrlName must not be null, because ToUpper is called on it before any check.
        /// </summary>
        protected override string GetControlSourceName(string ctrlName)
        {
            // Seeding the result with the input is what makes unmatched names fall through
            // unchanged; no case sets r to anything else.
            string r = ctrlName;

            // Every case label is all upper case, so a new entry must use an upper-case key or it
            // can never match.
            switch (ctrlName.ToUpper())
            {
                // Each case only fixes the casing of the same letters. The returned string is used
                // exactly as written, so its spelling must match the name the rest of the form
                // expects.
                case "AUTOID":
                    r = "AutoId";
                    break;

				case "NUMERO":
                    r = "Numero";
                    break;

				case "EMPRESANOTA":
                    r = "EmpresaNota";
                    break;

				case "SERIE":
                    r = "Serie";
                    break;

				case "TIPOOPERACAONOTA":
                    r = "TipoOperacaoNota";
                    break;

				case "MODELODOCUMENTO":
                    r = "ModeloDocumento";
                    break;

				case "FINALIDADEEMISSAO":
                    r = "FinalidadeEmissao";
                    break;

				case "DATAEMISSAO":
                    r = "DataEmissao";
                    break;

				case "DATASAIDA":
                    r = "DataSaida";
                    break;

				case "HORASAIDA":
                    r = "HoraSaida";
                    break;

				case "DATAFATURAMENTO":
                    r = "DataFaturamento";
                    break;

				case "NOTAMAE":
                    r = "NotaMae";
                    break;

				case "EMPRESADESTINO":
                    r = "EmpresaDestino";
                    break;

				case "ALMOXARIFADODESTINO":
                    r = "AlmoxarifadoDestino";
                    break;

				case "NOTAFISCALENTRADANOTA":
                    r = "NotaFiscalEntradaNota";
                    break;

				case "FORNECEDORNFE":
                    r = "FornecedorNFE";
                    break;

				case "CLIENTENOTA":
                    r = "ClienteNota";
                    break;

				case "FORNECEDOR":
                    r = "Fornecedor";
                    break;

				case "NATUREZA":
                    r = "Natureza";
                    break;

				case "AGENTECOMERCIALNOTA":
                    r = "AgenteComercialNota";
                    break;

				case "CFOPNOTA":
                    r = "CfopNota";
                    break;

				// Acronyms keep their own casing inside the result, here "CFOP" stays upper case
				// while "Descricao" is mixed case.
				case "DESCRICAOCFOP":
                    r = "DescricaoCFOP";
                    break;

				case "CONDICAOPAGAMENTONOTA":
                    r = "CondicaoPagamentoNota";
                    break;

				case "MEIOPAGAMENTONOTA":
                    r = "MeioPagamentoNota";
                    break;

				case "VALORTOTALNOTA":
                    r = "ValorTotalNota";
                    break;

				case "VALORTOTALICMS":
                    r = "ValorTotalICMS";
                    break;

				case "VALORTOTALIPI":
                    r = "ValorTotalIPI";
                    break;

				case "VALORTOTALISS":
                    r = "ValorTotalISS";
                    break;

				case "COMISSAOAGENTECOMERCIAL":
                    r = "ComissaoAgenteComercial";
                    break;

				case "VALORTOTALPIS":
                    r = "ValorTotalPIS";
                    break;

				case "VALORTOTALCOFINS":
                    r = "ValorTotalCOFINS";
                    break;

				case "COMISSAOCOORDENADOR":
                    r = "ComissaoCoordenador";
                    break;

				case "SITUACAOFISCAL":
                    r = "SituacaoFiscal";
                    break;

				case "CANCELADA":
                    r = "Cancelada";
                    break;

				case "TRANSPORTADORNOTA":
                    r = "TransportadorNota";
                    break;

				case "TRANSPORTADORNOME":
                    r = "TransportadorNome";
                    break;

				case "PLACA":
                    r = "Placa";
                    break;

				case "UFPLACATRANSPORTADOR":
                    r = "UFPlacaTransportador";
                    break;

				case "MUNICIPIOPLACA":
                    r = "MunicipioPlaca";
                    break;

				case "MOTORISTATRANSPORTE":
                    r = "MotoristaTransporte";
                    break;

				case "TIPOEQUIPAMENTOTRANSPORTE":
                    r = "TipoEquipamentoTransporte";
                    break;

				case "RESPONSAVELFRETE":
                    r = "ResponsavelFrete";
                    break;

				case "VALORFRETE":
                    r = "ValorFrete";
                    break;

				case "BASECALCULOICMSFRETE":
                    r = "BaseCalculoICMSFrete";
                    break;

				case "ALIQUOTAICMSFRETE":
                    r = "AliquotaICMSFrete";
                    break;

				case "VALORICMSFRETE":
                    r = "ValorICMSFrete";
                    break;

				case "MARCA":
                    r = "Marca";
                    break;

				case "PESOBRUTO":
                    r = "PesoBruto";
                    break;

				case "PESOLIQUIDO":
                    r = "PesoLiquido";
                    break;

				case "QUANTIDADEVOLUMES":
                    r = "QuantidadeVolumes";
                    break;

				case "NUMEROVOLUMES":
                    r = "NumeroVolumes";
                    break;

				case "ESPECIE":
                    r = "Especie";
                    break;

				case "ENDERECOENTREGA":
                    r = "EnderecoEntrega";
                    break;

				case "FRETEVALORST":
                    r = "FreteValorST";
                    break;

				case "FRETEBASECALCULOICMSST":
                    r = "FreteBaseCalculoICMSST";
                    break;

				case "FRETEALIQUOTAICMSST":
                    r = "FreteAliquotaICMSST";
                    break;

				case "FRETEVALORICMSST":
                    r = "FreteValorICMSST";
                    break;

				case "ORDEMCOMPRACLIENTE":
                    r = "OrdemCompraCliente";
                    break;

				case "VALORTOTALDESCONTOCOMERCIAL":
                    r = "ValorTotalDescontoComercial";
                    break;

				case "VALORTOTALICMSDESONERACAO":
                    r = "ValorTotalICMSDesoneracao";
                    break;

				case "DESPESAS":
                    r = "Despesas";
                    break;

				case "VALORSEGURO":
                    r = "ValorSeguro";
                    break;

				case "VALOREMBALAGEM":
                    r = "ValorEmbalagem";
                    break;

				case "BASECALCULOSUBSTITUICAO":
                    r = "BaseCalculoSubstituicao";
                    break;

				case "VALORICMSSUBSTITUICAO":
                    r = "ValorICMSSubstituicao";
                    break;

				case "AREANEGOCIONOTA":
                    r = "AreaNegocioNota";
                    break;

				// The casing is not uniform across similar fields: this entry returns "Fcp" and
				// "Icms" in mixed case, while the ValorTotalICMS entry above keeps "ICMS" upper
				// case. Each result must therefore be copied as written, not derived from a
				// pattern.
				case "VALORTOTALFCPDESTINO":
                    r = "ValorTotalFcpDestino";
                    break;

				case "VALORTOTALICMSDESTINO":
                    r = "ValorTotalIcmsDestino";
                    break;

				case "VALORTOTALICMSREMETENTE":
                    r = "ValorTotalIcmsRemetente";
                    break;

				case "MUNICIPIOPRESTACAOSERVICO":
                    r = "MunicipioPrestacaoServico";
                    break;

				case "DATAEXECUCAOSERVICO":
                    r = "DataExecucaoServico";
                    break;

				case "OBSERVACAOGERALNOTA":
                    r = "ObservacaoGeralNota";
                    break;

				case "OBSERVACOES":
                    r = "Observacoes";
                    break;

				case "OBSERVACAONOTASFILHAS":
                    r = "ObservacaoNotasFilhas";
                    break;

				case "REMETENTE":
                    r = "Remetente";
                    break;

				case "DESTINATARIO":
                    r = "Destinatario";
                    break;

				case "REDESPACHO":
                    r = "Redespacho";
                    break;

				case "EXPEDIDORCARGA":
                    r = "ExpedidorCarga";
                    break;

				case "RECEBEDORCARGA":
                    r = "RecebedorCarga";
                    break;

				case "NATUREZACARGA":
                    r = "NaturezaCarga";
                    break;

				case "TIPOSERVICOTRANSPORTENOTA":
                    r = "TipoServicoTransporteNota";
                    break;

				case "FORMAPAGAMENTO":
                    r = "FormaPagamento";
                    break;

				case "COLETA":
                    r = "Coleta";
                    break;

				case "ENTREGA":
                    r = "Entrega";
                    break;

				case "LOCALENTREGA":
                    r = "LocalEntrega";
                    break;

				case "REDESPACHOFRETEPAGO":
                    r = "RedespachoFretePago";
                    break;

				case "COSIGNATARIOFRETEPAGO":
                    r = "CosignatarioFretePago";
                    break;

				// The key and result are shorter than the longer name of the following case, and
				// they are kept verbatim; matching is on the full string, so this key does not
				// match the servico variant.
				case "CARACTERISTICAADICIONALTRANSPO":
                    r = "CaracteristicaAdicionalTranspo";
                    break;

				case "CARACTERISTICAADICIONALSERVICO":
                    r = "CaracteristicaAdicionalServico";
                    break;

				case "TIPODATAPROGRAMADAENTREGA":
                    r = "TipoDataProgramadaEntrega";
                    break;

				case "DATAPROGRAMADAENTREGA":
                    r = "DataProgramadaEntrega";
                    break;

				case "DATAFINALPROGRAMADAENTREGA":
                    r = "DataFinalProgramadaEntrega";
                    break;

				case "TIPOHORAPROGRAMADAENTREGA":
                    r = "TipoHoraProgramadaEntrega";
                    break;

				case "HORAPROGRAMADAENTREGA":
                    r = "HoraProgramadaEntrega";
                    break;

				case "HORAFINALPROGRAMADAENTREGA":
                    r = "HoraFinalProgramadaEntrega";
                    break;

				case "MUNICIPIOORIGEMCALCULOFRETE":
                    r = "MunicipioOrigemCalculoFrete";
                    break;

				case "MUNICIPIODESTINOCALCULOFRETE":
                    r = "MunicipioDestinoCalculoFrete";
                    break;

				// The result ends in "CTe" with a lower-case "e", unlike the all-caps acronyms
				// elsewhere in the list.
				case "OBSERVACAOCTE":
                    r = "ObservacaoCTe";
                    break;

				case "CODIGOORIGEMTRANSPORTE":
                    r = "CodigoOrigemTransporte";
                    break;

				case "PRODUTOPREDOMINANTETRANSPORTE":
                    r = "ProdutoPredominanteTransporte";
                    break;

				case "OUTRASCARACTERISTICASCARGA":
                    r = "OutrasCaracteristicasCarga";
                    break;

				// For all-caps names such as this one and CTRB the result equals the upper-cased
				// key, so the case only confirms the spelling.
				case "RNTRC":
                    r = "RNTRC";
                    break;

				case "DATAPREVISTAENTREGATRANSPORTE":
                    r = "DataPrevistaEntregaTransporte";
                    break;

				case "CTRB":
                    r = "CTRB";
                    break;

				case "SERIECTRB":
                    r = "SerieCTRB";
                    break;

				case "LOTACAO":
                    r = "Lotacao";
                    break;

				case "RETIRADA":
                    r = "Retirada";
                    break;

				case "DETALHESRETIRADA":
                    r = "DetalhesRetirada";
                    break;

				case "VALORDESPACHO":
                    r = "ValorDespacho";
                    break;

				case "VALOROUTROS":
                    r = "ValorOutros";
                    break;

				case "VALORPEDAGIO":
                    r = "ValorPedagio";
                    break;

				case "VALORSECCAT":
                    r = "ValorSECCAT";
                    break;

				case "EMBARQUEUF":
                    r = "EmbarqueUF";
                    break;

				case "EMBARQUELOCAL":
                    r = "EmbarqueLocal";
                    break;

				case "LOTEEXPORTACAONOTA":
                    r = "LoteExportacaoNota";
                    break;

				case "REGISTROEXPORTACAO":
                    r = "RegistroExportacao";
                    break;

				case "DECLARACAOEXPORTACAO":
                    r = "DeclaracaoExportacao";
                    break;

				case "ATOCONCESSIORIODRAWBACK":
                    r = "AtoConcessiorioDrawback";
                    break;

				case "NATUREZAEXPORTACAO":
                    r = "NaturezaExportacao";
                    break;

				case "CHAVEACESSONFEEXPORTINDIRETA":
                    r = "ChaveAcessoNFeExportIndireta";
                    break;

				case "EMPREITEIRO":
                    r = "Empreiteiro";
                    break;

				case "EMPREITEIROVOLUMEDESCARREGADO":
                    r = "EmpreiteiroVolumeDescarregado";
                    break;

				case "EMPREITEIROVALORUNITARIOVOLUME":
                    r = "EmpreiteiroValorUnitarioVolume";
                    break;

				case "EMPREITEIROPESODESCARREGADO":
                    r = "EmpreiteiroPesoDescarregado";
                    break;

				case "EMPREITEIROVALORUNITARIOPESO":
                    r = "EmpreiteiroValorUnitarioPeso";
                    break;

				case "EMPREITEIROVALORTOTAL":
                    r = "EmpreiteiroValorTotal";
                    break;

				case "EMPREITEIROVALORCTRC":
                    r = "EmpreiteiroValorCTRC";
                    break;

				case "EMPREITEIRODATA":
                    r = "EmpreiteiroData";
                    break;

				case "EMPREITEIROCONTAAPURACAO":
                    r = "EmpreiteiroContaApuracao";
                    break;

				case "EMPREITEIROCENTRORESULTADO":
                    r = "EmpreiteiroCentroResultado";
                    break;

				case "VALORTOTALPRODUTOS":
                    r = "ValorTotalProdutos";
                    break;

				case "VALORTOTALSERVICOS":
                    r = "ValorTotalServicos";
                    break;

				// This key is a prefix of CHAVEACESSONFEEXPORTINDIRETA above, but switch labels
				// match whole strings, so the two never collide.
				case "CHAVEACESSONFE":
                    r = "ChaveAcessoNFe";
                    break;

				case "MOTIVOCANCELAMENTO":
                    r = "MotivoCancelamento";
                    break;

				case "RESPONSAVELCANCELAMENTO":
                    r = "ResponsavelCancelamento";
                    break;

				case "BASECALCULOCOFINS":
                    r = "BaseCalculoCOFINS";
                    break;

				case "BASECALCULOPIS":
                    r = "BaseCalculoPIS";
                    break;

				case "BASECALCULOICMS":
                    r = "BaseCalculoICMS";
                    break;
            }

            // Returns either the matched canonical name or the untouched input from the seed
            // above.
            return r;
        }

        /// <summary>
        /// Adds this form to the shared object tree: it marks the form in forms, ensures its main
        /// table exists with columns, then mounts every child sub-form and relates each one to the
        /// tree. types, forms and links are shared lookup tables that every call here reads or
        /// extends.
        /// </summary>
        public void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
        {
           (forms as Hashtable)[brabevexTypeDef.Id] = "";

            BrabevexTypeDef tpd;

            DataTable dt;

            // The table is built only when objTree has none named brabevexTableName.
            // DataTableCollection.Add throws on a duplicate table name, so building a second one
            // would fail.
            if (!objTree.Tables.Contains(brabevexTableName))
            {
                // tpd is null if EntityDef is not a BrabevexTypeDef; it is then passed on as is to
                // the two calls below.
                tpd = brabevexTypeDef.EntityDef as BrabevexTypeDef;
                // The type's own table is mounted into objTree before this form's table is created
                // and added.
                MountTypeTable(tpd, objTree, types, null, "", links);
                dt = BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false);
                // The table is configured before being added, so it enters objTree already set up.
                ConfigureTableProperties(dt, tpd, 2);
                objTree.Tables.Add(dt);
            }
            else
            {
                // Reuse path: the table already in the tree is taken as is and skips the type
                // mounting and configuration above.
                dt = objTree.Tables[brabevexTableName];
            }

            // Runs on both paths, so a reused table also receives the columns for the current
            // types and links.
            AddTableColumns(dt, types, links);

            // A local copy of customPar is threaded by ref through every sub-form call below, so a
            // change made by one sub-form is what the next one receives. This method never writes
            // back to customPar itself.
            object customParent = customPar;

            // Reassigned after every sub-form call, so it is valid only for the AddRelation
            // directly following it; each relation must be added before the next sub-form is
            // mounted.
            BrabevexTypeDef subTypeDef;

            // Each SubForm_MountObjectTree call takes the property name, a provider naming the
            // child form class, its namespace and form id, and the link name. It returns the
            // child's type definition, which the following AddRelation uses.
            subTypeDef = SubForm_MountObjectTree("Produtos", new BrabevexProviderInfo("", "FrmItemNFSProdutoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSProdutoSv", "", "frm:1606", "") , "NFSItem", objTree, types, forms, ref customParent);

            // The relation name need not equal the sub-form name ("NotaFiscalDoItem" against
            // "Produtos"), but the link argument repeats the one given to the sub-form call just
            // above.
            AddRelation("NotaFiscalDoItem", "Nota Fiscal Do Item", "NFSItem", subTypeDef, objTree);

            // Services reuse the "NFSItem" link of the products sub-form but come from a different
            // provider form, and they get their own relation name so the two relations stay
            // distinct.
            subTypeDef = SubForm_MountObjectTree("Servicos", new BrabevexProviderInfo("", "FrmItemNFSServicoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSServicoSv", "", "frm:1609", "") , "NFSItem", objTree, types, forms, ref customParent);

            AddRelation("NotaFiscalDoItemServico", "Nota Fiscal Do Item de Servico", "NFSItem", subTypeDef, objTree);

            // Tickets link through "NFS", and here the relation name matches the sub-form name.
            subTypeDef = SubForm_MountObjectTree("ListaTickets", new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFSTicketPASv", "", "frm:2825", "") , "NFS", objTree, types, forms, ref customParent);

            AddRelation("ListaTickets", "Tickets", "NFS", subTypeDef, objTree);

            // Taxes link through "NFSOrigem", the same link the accounting pre-entries use further
            // down.
            subTypeDef = SubForm_MountObjectTree("Impostos", new BrabevexProviderInfo("", "FrmImpostoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmImpostoNFSSv", "", "frm:2912", "") , "NFSOrigem", objTree, types, forms, ref customParent);

            AddRelation("Impostos", "Impostos", "NFSOrigem", subTypeDef, objTree);

            // This and the next three sub-forms share the "CTe" link and differ only in property
            // name, provider form and relation name.
            subTypeDef = SubForm_MountObjectTree("PontosPassagem", new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPontoPassagemTransporteSv", "", "frm:4056", "") , "CTe", objTree, types, forms, ref customParent);

            AddRelation("PontosPassagem", "Pontos de Passagem", "CTe", subTypeDef, objTree);

            subTypeDef = SubForm_MountObjectTree("Veiculos", new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmVeiculoCTeSv", "", "frm:4062", "") , "CTe", objTree, types, forms, ref customParent);

            AddRelation("Veiculos", "Veículos", "CTe", subTypeDef, objTree);

            subTypeDef = SubForm_MountObjectTree("DocumentosOriginarios", new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoOriginarioCTeSv", "", "frm:4060", "") , "CTe", objTree, types, forms, ref customParent);

            AddRelation("DocumentosOriginarios", "Documentos Originários", "CTe", subTypeDef, objTree);

            subTypeDef = SubForm_MountObjectTree("SegurosCarga", new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmSeguroCargaCTeSv", "", "frm:4064", "") , "CTe", objTree, types, forms, ref customParent);

            AddRelation("SegurosCarga", "Seguros da Carga", "CTe", subTypeDef, objTree);

            // Complementary credits and debits link through "NotaFiscalSaida".
            subTypeDef = SubForm_MountObjectTree("CreditosDebitosComplementares", new BrabevexProviderInfo("", "FrmCreditoDebitoComplementarNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmCreditoDebitoComplementarNFSSv", "", "frm:3262", "") , "NotaFiscalSaida", objTree, types, forms, ref customParent);

            AddRelation("CreditosDebitosComplementares", "Créditos/Débitos Complementares", "NotaFiscalSaida", subTypeDef, objTree);

            // The property name "NFSReferenciadas" differs from the relation name
            // "NotasFiscaisReferenciadas" used next, so a lookup by one name will not find the
            // other.
            subTypeDef = SubForm_MountObjectTree("NFSReferenciadas", new BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferenciaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFiscalSaidaReferenciaSv", "", "frm:3264", "") , "NotaFiscalComplementar", objTree, types, forms, ref customParent);

            // The caption argument is an empty string here and in the next relation, unlike the
            // captioned relations around them.
            AddRelation("NotasFiscaisReferenciadas", "", "NotaFiscalComplementar", subTypeDef, objTree);

            subTypeDef = SubForm_MountObjectTree("NFEReferenciadas", new BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciadaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNFSReferenciadoraNFEReferenciadaSv", "", "frm:4147", "") , "NFSReferenciadora", objTree, types, forms, ref customParent);

            AddRelation("NFEReferenciadas", "", "NFSReferenciadora", subTypeDef, objTree);

            // This sub-form and the arrecadacao and drawback ones below all link through
            // "NotaFiscal".
            subTypeDef = SubForm_MountObjectTree("ProcessosReferenciados", new BrabevexProviderInfo("", "FrmProcessoReferenciadoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmProcessoReferenciadoNFSSv", "", "frm:5576", "") , "NotaFiscal", objTree, types, forms, ref customParent);

            AddRelation("ProcessosReferenciados", "Processos Referenciados (C111)", "NotaFiscal", subTypeDef, objTree);

            subTypeDef = SubForm_MountObjectTree("DocumentosArrecadacaoReferenciados", new BrabevexProviderInfo("", "FrmDocumentoArrecadacaoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoArrecadacaoNFSSv", "", "frm:5586", "") , "NotaFiscal", objTree, types, forms, ref customParent);

            AddRelation("DocumentosArrecadacaoReferenciados", "Documentos de Arrecadacao Referenciados", "NotaFiscal", subTypeDef, objTree);

            // This is the one provider taken from the Controladoria.Contabilidade namespace; every
            // other sub-form here comes from this form's own namespace.
            subTypeDef = SubForm_MountObjectTree("PreLancamentosContabeis", new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", "") , "NFSOrigem", objTree, types, forms, ref customParent);

            AddRelation("PreLancamentosContabeis", "Pré-Lançamentos Contábeis", "NFSOrigem", subTypeDef, objTree);

            // The relation is named "ListaLancamentosNFSApuracao" with the same text as its
            // caption, while the sub-form property is just "Apuracao".
            subTypeDef = SubForm_MountObjectTree("Apuracao", new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPreLancNFSApuracaoSv", "", "frm:2435", "") , "DocumentoApuracao", objTree, types, forms, ref customParent);

            AddRelation("ListaLancamentosNFSApuracao", "ListaLancamentosNFSApuracao", "DocumentoApuracao", subTypeDef, objTree);

            // Last sub-form mounted; the order of these calls is the order in which customParent
            // passes through them and in which the relations are added.
            subTypeDef = SubForm_MountObjectTree("ProcessosReferenciadosDrawback", new BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmProcessoReferenciadoDrawbackNFSSv", "", "frm:5480", "") , "NotaFiscal", objTree, types, forms, ref customParent);

            AddRelation("ProcessosReferenciadosDrawback", "Processos Referenciados em Regime Drawback", "NotaFiscal", subTypeDef, objTree);

            // Clears only the local reference; the table stays in objTree, which the caller owns.
            dt = null;

        }
    }
}
