/*
 * Saves one NotaFiscalSaida row of an edited DataSet, and the rows that hang under it, into
 * persistent objects, and returns how many updates were made. UpdateObjectTree unpacks the row's
 * event type and changed values. It then either deletes the object, or creates or loads it,
 * assigns the changed properties, runs the checks and saves it. Next it finds the child rows of
 * fourteen relations in the same DataSet and hands each one to the UpdateObjectTree of a child
 * data-entry form, with the NotaFiscalSaida object as their parent. Afterwards it runs the
 * follow-up steps (receivables, stock, commission entry, contractor advances), guarded by flags
 * set from the changed values and from the product item forms. The shared processedNodes table
 * keeps a row from being handled twice in one pass.
 */
namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Threading;
    using Brabevex;
    using Brabevex.Collections;
    using Brabevex.Context;
    using Brabevex.Event;
    using Brabevex.Flow;
    using Brabevex.Reflection;
    using Brabevex.Server;
    using Brabevex.Server.Boundary;
    using Brabevex.Server.Exception;
    using Brabevex.Server.Forms;
    using Brabevex.Server.Persistence;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.SGE.NotasFiscais.ControleSv;
    
    public partial class FrmNotaFiscalSaidaUniversalSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable
    {
        /// <summary>
        /// Implements an upward update from dataset into object tree.
        /// </summary>
        /// <param name="objTree">Dataset with data to update.</param>
        /// <param name="rootNode">Root node to update. Parent node will be recursively updated (CurrentRow is expected to the save done when pass control to parent object).</param>
        /// <param name="parentNode">Parent node to the rootNode.</param>
        /// <param name="parentObj">Parent object (persistent object related to parentNode).</param>
        /// <param name="parentEventType">Event type initiated in parent node.</param>
        /// <param name="parentPK">Parent (most external) object (ancestor) primary key.</param>
        /// <param name="processedNodes">List of processed nodes.</param>
        /// <param name="rootEventType">Return in what the rootNode event was transformed when updated.</param>
        /// <param name="rootPK">Return in what the rootNode primary key value was transformed when updated.</param>
        /// <param name="rootPKProp">Return the row primary key property name.</param>
        /// <param name="customPar">custom parameter, can be used to control inherited form implementation. </param>
        /// <returns>Number of transactions executed upward.</returns>
        public override int UpdateObjectTree(System.Data.DataSet objTree, System.Data.DataRow rootNode, System.Data.DataRow parentNode, BrabevexPersistentObject parentObj, Brabevex.Event.TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes, out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar) {
            // Counts the updates done for this row and its descendants. The root itself adds one
            // when it is deleted or has changed values, and every child form adds the count it
            // returns. A final count of zero is treated as an error below.
            int updateCount = 0;
            BrabevexHashTable changedValues = null;
            PelsaZa.SGE.Entidade.NotaFiscalSaida nFS = null;
            BrabevexHashTable propertyAlterationHistory = null;
            // These three flags gate the follow-up steps after the children are saved. The stock
            // and contractor-advance flags start false and the receivables flag starts true. So
            // when the root row has no changed values, GerarDocumentosReceberSeNecessario still
            // runs, while ControlarEstoque runs only if a product item form reports a change.
            bool ocorreuAlteracaoProdutoServicoQueAfetaEstoque = false;
            bool ocorreuAlteracaoProdutoServicoQueAfetaValorHistoricoAdiantamentoEmpreiteiro = false;
            bool ocorreuAlteracaoProdutoServicoQueAfetaValorDocumentoRecebivelParcela = true;
            // autoIdRomaneioSilvicultura is set only on the update path, and
            // numeroTicketRomaneioSilvicultura only when an existing invoice is loaded with
            // changes. Otherwise they stay null and 0 when handed to FaturarRomaneioSilvicultura.
            object autoIdRomaneioSilvicultura = null;
            int numeroTicketRomaneioSilvicultura = 0;

            // A row already in processedNodes was saved by an earlier call sharing this table. It
            // returns 0 without touching anything, and this early return also skips the zero-count
            // error at the end.
            if (processedNodes.Contains(rootNode)) {
                rootPKProp = "";
                rootPK = null;
                // All three out parameters must be assigned on every return path. So the skipped
                // row reports an empty key property name, a null key and the event type cast from
                // -1.
                rootEventType = ((TELOSOBJECT_EVENT_TYPE) -1);
                return 0;
            }
            // rootPK is cleared before the try so the error message built in the catch has a value
            // even if unpacking the row fails.
            rootPK = null;
            try {
                // The NotaFiscalSaida object lives for the whole call, is passed to every child
                // form as their parent object, and is disposed in the finally block.
                nFS = new PelsaZa.SGE.Entidade.NotaFiscalSaida(brabevexPb);

                // New negotiation handling, based on detailed property alteration information
                BrabevexUpTree.UnMarshallNode(rootNode, out rootEventType, out changedValues, out propertyAlterationHistory);

                // The key is read from the row's AutoId column. This is the value the child rows
                // are linked by below, and it is replaced by the object's own key only at the very
                // end.
                rootPKProp = "AutoId";
                rootPK = rootNode[rootPKProp];

                // Only a delete is handled separately; every other event type, new or update, goes
                // through the default branch.
                switch (rootEventType) {
                    case Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_DELETE: {
                        // A delete counts as one update. Neither the child relations nor the
                        // checks and follow-up steps after them are run for it, and rootPK is
                        // returned as read from the row.
                        DeleteObject(nFS, rootPK, rootNode, parentPK, parentEventType, customPar);
                        updateCount++;
                    }
                    break;

                    // Update object
                    default: {
                        // may be externally updated through one of the child objects
                        object tmpObj;
                        string tmpStr;
                        TELOSOBJECT_EVENT_TYPE childEventType;
                        object externCustomPar = customPar;

                        // The root object itself is written only when the row carries changed
                        // values; a row with none still has its children processed below.
                        if (((changedValues != null)) && (changedValues.Count > 0)) {
                            System.Collections.IDictionaryEnumerator enumerator = null;

                            if (rootEventType == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_NEW) {
                                // A new invoice is created, tied to the current company and passed
                                // through CrivoAutorizacaoUsoFaturamento before any changed
                                // property is assigned.
                                nFS.CreateNew();

                                nFS.EmpresaNota = new ControleEmpresa(brabevexPb).EmpresaCorrente;

                                new AutorizadorBribeNex(brabevexPb, new ControleEmpresa(brabevexPb).EmpresaCorrente).CrivoAutorizacaoUsoFaturamento();
                            } else {
                                // force the loading because there may be changes already done in form code through
                                //  the programmatic interface
                                LoadObject(nFS, rootPK, true);

                                // The agent commission entry is removed only for an invoice that
                                // already exists; GerarMovimento recreates it after the children
                                // are saved.
                                new ControleContaCorrenteAgenteComercial(brabevexPb).ExcluirMovimento(nFS);

                                // Read while the loaded invoice still holds its stored values,
                                // before the changed properties below are assigned.
                                numeroTicketRomaneioSilvicultura = new ControleRomaneioSilvicultura(brabevexPb).ObterAutoIdRomaneio(nFS.AutoId);
                            }

                            // assign simple properties
                            enumerator = changedValues.GetEnumerator();
                            // The enumerator is advanced exactly Count times, once per changed
                            // value.
                            enumerator.Reset();
                            for (int index = 0; (index < changedValues.Count); index++) {
                                enumerator.MoveNext();
                                // Keys that are not properties of the invoice object are skipped.
                                // Each accepted value goes to SetObjectPropertyValue together with
                                // the full property alteration history.
                                if (nFS.ContainsProperty(Convert.ToString(enumerator.Key))) {
                                    SetObjectPropertyValue(nFS, Convert.ToString(enumerator.Key), enumerator.Value, rootNode, rootEventType, parentNode, parentObj, propertyAlterationHistory);
                                }
                            }
                            enumerator = null;

                            // Runs after all changed properties are set, so
                            // CrivoPermissaoContabilidade sees the new values together with the
                            // event type.
                            CrivoPermissaoContabilidade(nFS, rootEventType);


                            // For an update, each flag is worked out from the set of changed
                            // values, so an edit that touches none of the fields a follow-up step
                            // depends on skips that step. Example: if OcorreuAlteracaoAfetaEstoque
                            // finds nothing relevant, the stock flag stays false, and
                            // ControlarEstoque runs only if a product item form sets it later.
                            if (rootEventType == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_UPDATE) {
                                ocorreuAlteracaoProdutoServicoQueAfetaEstoque = this.OcorreuAlteracaoAfetaEstoque(changedValues);

                                ocorreuAlteracaoProdutoServicoQueAfetaValorHistoricoAdiantamentoEmpreiteiro = OcorreuAlteracaoAfetaAdiantamentoEmpreiteiro(changedValues);

                                ocorreuAlteracaoProdutoServicoQueAfetaValorDocumentoRecebivelParcela = OcorreuAlteracaoAfetaContasReceber(changedValues);

                                autoIdRomaneioSilvicultura = IdentificarRomaneioSilvicultura(changedValues);

                                // The invoice's earlier processing is undone, using the
                                // receivables flag, before it is saved again. The same flag later
                                // decides whether GerarDocumentosReceberSeNecessario runs.
                                new ControleNotaFiscal(brabevexPb).DesprocessarNotaFiscalSaida(nFS, true, ocorreuAlteracaoProdutoServicoQueAfetaValorDocumentoRecebivelParcela);
                            } else {
                                // A new invoice, or any other non-delete event with changed
                                // values, sets all three flags so every follow-up step runs, and
                                // gets its number from DeterminarNumeroNotaFiscal.
                                ocorreuAlteracaoProdutoServicoQueAfetaEstoque = true;

                                ocorreuAlteracaoProdutoServicoQueAfetaValorHistoricoAdiantamentoEmpreiteiro = true;

                                ocorreuAlteracaoProdutoServicoQueAfetaValorDocumentoRecebivelParcela = true;

                                nFS.Numero = DeterminarNumeroNotaFiscal(nFS);
                            }

                            // The duplicate check runs after the number is set and before
                            // UpdateObject saves, so for a new invoice it sees the number just
                            // assigned.
                            CrivoDuplicidadeNFS(nFS, rootEventType);

                            // this update must be executed first because if some ItemNF requires a lot manipulation
                            //  (completely new Item or same TMP but different combination properties) must foresee that!
                            UpdateObject(nFS, rootNode, parentPK, parentEventType, customPar);

                            // Runs after UpdateObject, with the romaneio values collected above.
                            FaturarRomaneioSilvicultura(nFS, autoIdRomaneioSilvicultura, numeroTicketRomaneioSilvicultura);

                            // One update for the root itself.
                            updateCount++;
                        } else {
                            // With no changed values on the root, the invoice is loaded so the
                            // child forms get a parent object and its agent commission entry is
                            // removed before GerarMovimento rebuilds it, and updateCount is not
                            // increased. The children must then produce at least one update, or
                            // the check at the end raises an error.
                            LoadObject(nFS, rootPK, false);
                            new ControleContaCorrenteAgenteComercial(brabevexPb).ExcluirMovimento(nFS);
                        }

                        // One filter DataSet is reused for every child relation. Each block clears
                        // its link filters and links the relation's own foreign key field to
                        // rootPK. It then gets the matching child rows from objTree and, only if
                        // there are any, builds that relation's child form, sends it each row with
                        // this row as parent, and disposes it.
                        DataSet filter = BrabevexFilter.MountSet(true);
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFS", "=", rootPK, "", "", "");
                        DataView detailView = GetChildRows("PedidoDaNFS", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv pedidoNFSDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmPedidoNotaFiscalSaidaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPedidoNotaFiscalSaidaSv", "", "frm:1691", ""), "Pedidos", ActivationInfo);
                            // Only this first child form is disposed in a finally block, so it is
                            // released even when one of its rows throws.
                            try {
                                foreach (DataRowView rowView in detailView) {
                                    DataRow detailNode = rowView.Row;
                                    // Every child receives the invoice object, the root's event
                                    // type and key, and the shared processedNodes. The event type,
                                    // key and key property each child returns are discarded, and
                                    // its count is added to updateCount. externCustomPar is passed
                                    // by reference and keeps whatever the last child left in it,
                                    // so later relations receive that value rather than customPar.
                                    updateCount = (updateCount + pedidoNFSDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                                }
                            } finally {
                                ((BrabevexObject) pedidoNFSDataForm).Dispose();
                                pedidoNFSDataForm = null;
                            }
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFSItem", "=", rootPK, "", "", "");
                        detailView = GetChildRows("NotaFiscalDoItem", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv itemNFProdutoDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmItemNFSProdutoUniversalSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSProdutoUniversalSv", "", "frm:5184", ""), "Produtos", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                // Each product item call starts with externCustomPar set to false,
                                // and a child that sets it to true marks the stock as affected.
                                // The cast below needs the child to leave a bool in it.
                                externCustomPar = false;
                                updateCount = (updateCount + itemNFProdutoDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));

                                if ((bool) externCustomPar) {
                                    // Example: an update whose root changes do not touch stock,
                                    // with two product rows where only the second reports true,
                                    // ends with the stock flag true and ControlarEstoque running
                                    // once after all children.
                                    ocorreuAlteracaoProdutoServicoQueAfetaEstoque = true;
                                }
                            }
                            ((BrabevexObject) itemNFProdutoDataForm).Dispose();
                            itemNFProdutoDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFSItem", "=", rootPK, "", "", "");
                        detailView = GetChildRows("NotaFiscalDoItemServico", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv itemNFServicoDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmItemNFSServicoUniversalSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSServicoUniversalSv", "", "frm:5185", ""), "Servicos", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                // The service item forms receive externCustomPar as the last
                                // product item call left it, or as the order forms left it when
                                // there were no product rows.
                                updateCount = (updateCount + itemNFServicoDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) itemNFServicoDataForm).Dispose();
                            itemNFServicoDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFS", "=", rootPK, "", "", "");
                        detailView = GetChildRows("ListaTickets", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv notaTicketDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFSTicketPASv", "", "frm:2825", ""), "ListaTickets", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaTicketDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaTicketDataForm).Dispose();
                            notaTicketDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFSOrigem", "=", rootPK, "", "", "");
                        detailView = GetChildRows("Impostos", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv impostoNFSDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmImpostoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmImpostoNFSSv", "", "frm:2912", ""), "Impostos", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + impostoNFSDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) impostoNFSDataForm).Dispose();
                            impostoNFSDataForm = null;
                        }
                        // --- Informacoes Transporte - Pontos Passagem -- PAINEL
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        // Four relations here (PontosPassagem, Veiculos, DocumentosOriginarios,
                        // SegurosCarga) link their rows through the CTe field, each set to this
                        // row's key.
                        AddChildLinkFilter(filter, "", "CTe", "=", rootPK, "", "", "");
                        detailView = GetChildRows("PontosPassagem", filter, objTree);
                        if (detailView.Count > 0) {
                            BrabevexDataEntrySv notaPontoPassagemDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPontoPassagemTransporteSv", "", "frm:4056", ""), "PontosPassagem", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaPontoPassagemDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaPontoPassagemDataForm).Dispose();
                            notaPontoPassagemDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "CTe", "=", rootPK, "", "", "");
                        detailView = GetChildRows("Veiculos", filter, objTree);
                        if (detailView.Count > 0) {
                            BrabevexDataEntrySv notaVeiculoTANLODataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmVeiculoCTeSv", "", "frm:4062", ""), "Veiculos", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaVeiculoTANLODataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaVeiculoTANLODataForm).Dispose();
                            notaVeiculoTANLODataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "CTe", "=", rootPK, "", "", "");
                        detailView = GetChildRows("DocumentosOriginarios", filter, objTree);
                        if (detailView.Count > 0) {
                            BrabevexDataEntrySv notaDocumentoOriginarioDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoOriginarioCTeSv", "", "frm:4060", ""), "DocumentosOriginarios", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaDocumentoOriginarioDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaDocumentoOriginarioDataForm).Dispose();
                            notaDocumentoOriginarioDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "CTe", "=", rootPK, "", "", "");
                        detailView = GetChildRows("SegurosCarga", filter, objTree);
                        if (detailView.Count > 0) {
                            BrabevexDataEntrySv notaSeguroCargaDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmSeguroCargaCTeSv", "", "frm:4064", ""), "SegurosCarga", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaSeguroCargaDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaSeguroCargaDataForm).Dispose();
                            notaSeguroCargaDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        // Referenced invoices link through NotaFiscalComplementar, and the next
                        // relation through NFSReferenciadora, both matched against this row's key.
                        AddChildLinkFilter(filter, "", "NotaFiscalComplementar", "=", rootPK, "", "", "");
                        detailView = GetChildRows("NotasFiscaisReferenciadas", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv notaFiscalReferenciaDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferenciaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFiscalSaidaReferenciaSv", "", "frm:3264", ""), "NFSReferenciadas", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaFiscalReferenciaDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaFiscalReferenciaDataForm).Dispose();
                            notaFiscalReferenciaDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFSReferenciadora", "=", rootPK, "", "", "");
                        detailView = GetChildRows("NFEReferenciadas", filter, objTree);
                        if ((detailView.Count > 0)) {
                            BrabevexDataEntrySv notaFiscalReferenciaNFEDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciadaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNFSReferenciadoraNFEReferenciadaSv", "", "frm:4147", ""), "NFEReferenciadas", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaFiscalReferenciaNFEDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaFiscalReferenciaNFEDataForm).Dispose();
                            notaFiscalReferenciaNFEDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NFSOrigem", "=", rootPK, "", "", "");
                        detailView = GetChildRows("PreLancamentosContabeis", filter, objTree);
                        if ((detailView.Count > 0)) {
                            // This child form's provider info names a different namespace from the
                            // other child forms.
                            BrabevexDataEntrySv notaPreLancamentoContabilDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", ""), "PreLancamentosContabeis", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + notaPreLancamentoContabilDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) notaPreLancamentoContabilDataForm).Dispose();
                            notaPreLancamentoContabilDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "DocumentoApuracao", "=", rootPK, "", "", "");
                        detailView = GetChildRows("ListaLancamentosNFSApuracao", filter, objTree);
                        if (detailView.Count > 0) {
                            BrabevexDataEntrySv preLancamentoNFSApuracaoDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPreLancNFSApuracaoSv", "", "frm:2435", ""), "Apuracao", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + preLancamentoNFSApuracaoDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) preLancamentoNFSApuracaoDataForm).Dispose();
                            preLancamentoNFSApuracaoDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        ClearLinkFilters(filter);
                        AddChildLinkFilter(filter, "", "NotaFiscal", "=", rootPK, "", "", "");
                        detailView = GetChildRows("ProcessosReferenciadosDrawback", filter, objTree);
                        if (detailView.Count > 0) {
                            BrabevexDataEntrySv processoReferenciadoDataForm = GetDataEntrySvProvider(new BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmProcessoReferenciadoDrawbackNFSSv", "", "frm:5480", ""), "ProcessosReferenciadosDrawback", ActivationInfo);
                            foreach (DataRowView rowView in detailView) {
                                DataRow detailNode = rowView.Row;
                                updateCount = (updateCount + processoReferenciadoDataForm.UpdateObjectTree(objTree, detailNode, rootNode, nFS, rootEventType, rootPK, processedNodes, out childEventType, out tmpObj, out tmpStr, ref externCustomPar));
                            }
                            ((BrabevexObject) processoReferenciadoDataForm).Dispose();
                            processoReferenciadoDataForm = null;
                        }
                        detailView.Dispose();
                        detailView = null;
                        // The filter is disposed once all fourteen relations have been visited.
                        filter.Dispose();
                        filter = null;
                        // These checks run only after all children are saved, so they see the
                        // invoice together with its items, tickets and other children as just
                        // written.
                        ValidateObjectAssociations(nFS);

                        CrivoTipoOperacaoAlteraEstoqueRequerItensComMateriais(nFS);

                        this.CrivoNaoExisteOutraNotaFiscalParaMesmoTicket(nFS, rootEventType);

                        this.CrivoLotesCoerenteTicketsVersusAtendimentos(nFS);
                        // Example: on an update where OcorreuAlteracaoAfetaContasReceber returned
                        // false, no receivables are generated here. On a new invoice, or a row
                        // with no root changes, the flag is still true and
                        // GerarDocumentosReceberSeNecessario runs.
                        if(ocorreuAlteracaoProdutoServicoQueAfetaValorDocumentoRecebivelParcela) {
                            this.GerarDocumentosReceberSeNecessario(nFS);
                        }
                        if(ocorreuAlteracaoProdutoServicoQueAfetaEstoque) {
                            this.ControlarEstoque(nFS, rootEventType);
                        }
                        // Runs for every non-delete save, whatever the flags.
                        this.MovimentarLoteProducaoSeNecessario(nFS);

                        // The observation text is compiled only for a new invoice and is not
                        // rebuilt here on updates.
                        if (rootEventType == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_NEW) {
                            this.CompilarObservacaoNotaFiscal(nFS);
                        }

                        new ControleNotaFiscal(brabevexPb).ValidarRetornoSimplesRemessa(nFS);

                        // Recreates the agent commission entry removed earlier in either update
                        // branch; it runs on every non-delete save.
                        new ControleContaCorrenteAgenteComercial(brabevexPb).GerarMovimento(nFS);

                        // Contractor advances are handled only when the changed values called for
                        // it, or on a non-update save with root changes.
                        if(ocorreuAlteracaoProdutoServicoQueAfetaValorHistoricoAdiantamentoEmpreiteiro) {
                            this.ControlarAdiantamentoEmpreiteiro(nFS);
                        }

                        // rootPK is replaced by the key the object holds after saving, and the
                        // caller receives it through the out parameter. The child links above used
                        // the row's value instead.
                        rootPK = nFS.GetSProperty(rootPKProp);
                    }
                    break;
                }
            } catch (System.Exception e) {
                // An error number above zero means an error is already recorded on the thread
                // context, and it is passed on unchanged. Otherwise a new error 45 is raised with
                // the table name, key and message, and then logged.
                if ((((BrabevexThreadContext) this.Thread).Exception.Number <= 0)) {
                    Brabevex.Exception.BrabevexExceptionInfo threadExceptionInfo = ((BrabevexThreadContext) (Thread)).Exception;
                    threadExceptionInfo.Raise("BrabevexSv", 45, string.Concat(new string[] {
                                this.brabevexTableName,
                                ", ",
                                Convert.ToString(rootPK),
                                ": ",
                                e.Message}), e);
                    Brabevex.Server.Exception.BrabevexExceptionLog.Record(((BrabevexThreadContext) this.Thread));
                }
                // The exception is rethrown in both cases, and the finally block below still
                // disposes the invoice object and the unpacked tables.
                throw e;
            } finally {
                if (nFS != null) {
                    nFS.Dispose();
                    nFS = null;
                }
                if (changedValues != null) {
                    changedValues.Dispose();
                    changedValues = null;
                }
                if (propertyAlterationHistory != null) {
                    propertyAlterationHistory.Dispose();
                    propertyAlterationHistory = null;
                }
            }
            // Reached only on success. A non-delete row with no changed values and no child
            // reporting an update leaves updateCount at 0, which raises error 84 and throws
            // BrabevexOnPersistingException. Example: an unchanged root with no child rows ends
            // here, while the same root with one changed product row returns 1.
            if ((updateCount == 0)) {
                ((BrabevexThreadContext) (Thread)).Exception.Raise("BrabevexSv", 84, this.brabevexTableName + ", " + Convert.ToString(rootPK));
                Brabevex.Server.Exception.BrabevexExceptionLog.Record(((BrabevexThreadContext) this.Thread));
                throw new BrabevexOnPersistingException(((BrabevexThreadContext) (Thread)).Exception.FullDescription);
            }
            // The row is marked as processed only after a successful, non-zero save. The stored
            // value is unused, since only the key is checked by Contains on a later visit.
            processedNodes[rootNode] = "";
            return updateCount;
        }
    }
}
