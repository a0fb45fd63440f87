/*
 * Partial code of the document entry form that imports invoice data into a new document and
 * forwards the framework's form interfaces to the base form. The import reads the creditor, the
 * document type and the number from the form and asks for matching invoices as XML, which becomes
 * a typed dataset. The user picks one invoice in a modal list, and its values fill the header
 * fields and rebuild two child grids, taxes and accounting allocation, through each grid's expand
 * entry form. A separate check decides whether a change to an existing record calls for
 * regenerating data derived from date, value, discount and payment condition.
 */
#region namespaces
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using System.Windows.Forms;
using System;
using PelsaZa.SGE.ControleCl;
#endregion

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
    public partial class FrmDocumento : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
        /// <summary>
        /// Runs the whole import only when the form is in creation mode, both ids are greater than
        /// zero and the number is not the empty string; any failed condition leaves the form
        /// untouched. Within the import, the header fields are filled before the grids, and each
        /// grid is cleared before rows are added, so earlier imports do not pile up.
        /// </summary>
        private void ImportarDadosNotaOuNao()
        {
            int tipoDocumentoId = Utilidades.ObterValorCampoInteiro(componTipoDocDocumento);
            int credorDocumentoId = Utilidades.ObterValorCampoInteiro(componCredorDocumento);
            string numeroNotaFiscal = componNumeroDocumento.EKValue;

            // Passed to the query as the empty string on every call; nothing in this method
            // assigns it.
            string strNnfe = string.Empty;

            if ((tipoDocumentoId > 0) && (credorDocumentoId > 0)
                && (numeroNotaFiscal != string.Empty) &&
                    Utilidades.ModoCriacao(FormCompon))
            {
                // The result comes back as an XML string and is turned into a DocumentoDataSet on
                // the next statement, so the tables read below are the ones defined in that
                // dataset.
                string sXmlRetorno = ObterDadosNotaFiscal(credorDocumentoId, tipoDocumentoId, numeroNotaFiscal,strNnfe);

                DocumentoDataSet dtsRetorno = (DocumentoDataSet)UtilidadesGn.XMLParaDataSet
                    (typeof(DocumentoDataSet), sXmlRetorno, true);

                // When no invoice matches, no dialog is shown and nothing on the form changes.
                if (dtsRetorno.Documento.Rows.Count > 0)
                {

                    FrmDialogoSelecaoLista frmDialogoSelecaoLista = new FrmDialogoSelecaoLista("Selecione uma nota fiscal para importar os dados (duplo clique)");
                    frmDialogoSelecaoLista.Popular(dtsRetorno.Documento);
                    // Modal, so execution waits here until the user closes the list.
                    frmDialogoSelecaoLista.ShowDialog();

                    // The selection is read before the dialog is disposed; a null result means the
                    // user closed the list without choosing, and the import stops there.
                    var row = (DocumentoDataSet.DocumentoRow)frmDialogoSelecaoLista.ObterSelecionado();
                    frmDialogoSelecaoLista.Dispose();
                    // Se houver uma nota selecionada, importa os dados.
                    if (row != null)
                    {
                        // Reset first because the allocation loop below adds each imported value
                        // to this total; without the reset, a second import would add to the
                        // previous sum.
                        TotalApuracaoNotaFiscal = 0;
                        // Existing tax lines are cancelled so the imported ones replace them
                        // instead of being appended.
                        if (componDgImpostos.Objects.Count > 0)
                        {
                            Utilidades.CancelarItensGrid(componDgImpostos);
                        }
                        if (componDgApuracao.Objects.Count > 0)
                        {
                            Utilidades.CancelarItensGrid(componDgApuracao);
                        }
                        #region Preenchimento dos demais campos (modo criacao)

                        componAutorizantecompromisso.Validate(row.Autorizante);
                        componCondicaoPgtoDocumento.Validate(row.CondicaoPagamento);
                        Utilidades.PreencherCampoFormulario(FormCompon, componDataEmissao.Name, row.DataEmissao);
                        Utilidades.PreencherCampoFormulario(FormCompon, componDataRecebimentoDocto.Name, row.DataRecebimento);
                        // The nature is derived from the creditor selected on the form, not taken
                        // from the invoice row.
                        componNaturezaDocumento.Validate(ObterNaturezaCredor(Utilidades.ObterValorCampoInteiro(componCredorDocumento)));
                        componObsComplementar.Validate(row.Observacao);
                        // The invoice total fills both the document value and the total field.
                        componValorDocumento.Validate(row.ValorTotal);
                        componTotal.Validate(row.ValorTotal);
                        componSerie.Validate(row.Serie);
                        componNFEOrigemId.Validate(row.NFEOrigemId);
                        #endregion

                        #region impostos
                        // The check is on the whole tax table, but the loop takes only the
                        // selected invoice's child rows; if those are empty, the entry form is
                        // still closed and the grid refreshed with nothing added.
                        if (dtsRetorno.ImpostoRecebido.Rows.Count > 0)
                        {
                            // Every tax line is entered through this one entry form: each
                            // NewHandler call opens a fresh record, whose fields are then set by
                            // control name.
                            BrabevexEntryForm FormApresentacaoGrid = this.componDgImpostos.GetExpandEntryForm().FormCompon;
                            foreach (DocumentoDataSet.ImpostoRecebidoRow impostoRow in row.GetImpostoRecebidoRows())
                            {
                                // Novo registro
                                FormApresentacaoGrid.NewHandler(null, null);
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgImpostosImpostoFonte.Name, impostoRow.Imposto);
                                // The stored fraction is rounded to four places before scaling, so
                                // 0.123456 becomes 0.1235 and shows as 12.35. Math.Round rounds
                                // half to even by default, so 0.00125 becomes 0.0012.
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgImpostosPercentual.Name, (decimal)100 * Math.Round(impostoRow.Percentual,4));
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgImpostosPercentualBaseCalculo.Name, (decimal)100 * Math.Round(impostoRow.PercentualBaseCalculo, 4));
                                // Amounts keep two decimals, so 10.456 becomes 10.46.
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgImpostosValor.Name, Math.Round(impostoRow.Valor,2));
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgImpostosValorBaseCalculo.Name, Math.Round(impostoRow.ValorBaseCalculo, 2));
                            }

                            // Fecha o form.. para confirmar os dados..
                            FormApresentacaoGrid.CloseHandler(null, null);
                            // Passed by reference, so the fill call may change the flag; a fresh
                            // variable is used for each grid.
                            var refreshAllRows = true;
                            componDgImpostos.FillHandler(true, ref refreshAllRows);
                        }
                        #endregion

                        #region apuraçãoContábil
                        if (dtsRetorno.PreLancCPApuracao.Rows.Count > 0)
                        {
                            // Same entry-form pattern as the tax grid, applied to the allocation
                            // grid's own form.
                            BrabevexEntryForm FormApresentacaoGrid = this.componDgApuracao.GetExpandEntryForm().FormCompon;
                            foreach (DocumentoDataSet.PreLancCPApuracaoRow preLancCpApuracaoRow in row.GetPreLancCPApuracaoRows())
                            {
                                // Novo registro
                                FormApresentacaoGrid.NewHandler(null, null);
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgApuracaoCentroApuracao.Name, preLancCpApuracaoRow.Centro);
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgApuracaoContaApuracao.Name, preLancCpApuracaoRow.Conta);
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgApuracaoHistorico.Name, preLancCpApuracaoRow.Historico);
                                // Allocation values are copied without rounding, unlike the tax
                                // amounts.
                                Utilidades.PreencherCampoFormulario(FormApresentacaoGrid, this.componDgApuracaoValor.Name, preLancCpApuracaoRow.Valor);
                                // Running sum of the imported allocations; rows of 100.00 and
                                // 50.25 leave the total at 150.25.
                                TotalApuracaoNotaFiscal += preLancCpApuracaoRow.Valor;
                            }
                            // Fecha o form.. para confirmar os dados..
                            FormApresentacaoGrid.CloseHandler(null, null);
                            var refreshAllRows = true;
                            componDgApuracao.FillHandler(true, ref refreshAllRows);
                        }
                        #endregion

                    }
                }
            }
        }

        /// <summary>
        /// True only when at least one of the four fields has changed and the form's current event
        /// is an update of an existing object; in any other event, such as creating a record, it
        /// returns false even after edits.
        /// </summary>
        bool PrecisaRegerarCompromissos()
        {
            return (componDataEmissao.ValueChanged
                   || componValorDocumento.ValueChanged
                   || componDesconto.ValueChanged
                   || componCondicaoPgtoDocumento.ValueChanged)
                    && TELOSOBJECT_EVENT_TYPE.ObjectUpdate == FormCompon.Objects.CurrentEvent;
        }

        #region Explicit Interface Control Properties

        /// <summary>
        /// Explicit implementations of the framework interfaces; each getter returns the control
        /// held by the base form, so callers using the interface get the same control objects as
        /// the form itself.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl { get { return base.BrabevexSearchCtrl; }  }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl { get { return base.BrabevexAdSearchCtrl; }  }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl { get { return base.BrabevexDeleteCtrl; }  }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl { get { return base.BrabevexSaveCtrl; }  }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl { get { return base.BrabevexEditCtrl; }  }

        Button IFrmBrabevexData.BrabevexNewCtrl { get { return base.BrabevexNewCtrl; }  }

        Button IFrmBrabevexData.BrabevexUndoCtrl { get { return base.BrabevexUndoCtrl; }  }

        Button IFrmBrabevexData.BrabevexLastCtrl { get { return base.BrabevexLastCtrl; }  }

        Button IFrmBrabevexData.BrabevexPreviousCtrl { get { return base.BrabevexPreviousCtrl; }  }

        Button IFrmBrabevexData.BrabevexNextCtrl { get { return base.BrabevexNextCtrl; }  }

        Button IFrmBrabevexData.BrabevexFirstCtrl { get { return base.BrabevexFirstCtrl; }  }

        Label IFrmBrabevexData.BrabevexNavLabelCtrl { get { return base.BrabevexNavLabelCtrl; }  }

        Panel IFrmBrabevexData.BrabevexNavCtrl { get { return base.BrabevexNavCtrl; }  }

        string IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }

        Label IFrmBrabevex.BrabevexFormLabelCtrl { get { return base.BrabevexFormLabelCtrl; }  }

        Panel IFrmBrabevex.BrabevexActionsCtrl { get { return base.BrabevexActionsCtrl; }  }

        Label IFrmBrabevex.BrabevexDescLineCtrl { get { return base.BrabevexDescLineCtrl; }  }

        Button IFrmBrabevex.BrabevexStateCtrl { get { return base.BrabevexStateCtrl; }  }

        /// <summary>
        /// The accept and cancel buttons are the only members here with setters among the form's
        /// own controls; an assignment through the interface goes straight to the base property.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { get { return base.BrabevexAcceptCtrl; } set { base.BrabevexAcceptCtrl = value; } }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl { get { return base.BrabevexCancelCtrl; } set { base.BrabevexCancelCtrl = value; } }

        /// <summary>
        /// Window operations called through the interface run the base form's methods, so hiding,
        /// showing, closing and layout suspension behave as on the form directly.
        /// </summary>
        void IFrmBrabevexNet.Hide() { base.Hide(); }

        void IFrmBrabevexNet.Show() { base.Show(); }

        /// <summary>
        /// Returns the base dialog result unchanged.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() { return base.ShowDialog(); }

        void IFrmBrabevexNet.Close() { base.Close(); }

        void IFrmBrabevexNet.SuspendLayout() { base.SuspendLayout(); }

        /// <summary>
        /// The flag passes through to the base call, which then decides whether layout runs
        /// immediately.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout) { base.ResumeLayout(performLayout); }


        // Explicit interface members

        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition { get { return base.StartPosition; } set { base.StartPosition = value; } }

        /// <summary>
        /// Position, border, owner and result properties read and write the base form's values, so
        /// changes through the interface take effect on this window.
        /// </summary>
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle { get { return base.FormBorderStyle; } set { base.FormBorderStyle = value; } }

        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location { get { return base.Location; } set { base.Location = value; } }

        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent { get { return base.MdiParent; } set { base.MdiParent = value; } }

        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult { get { return base.DialogResult; } set { base.DialogResult = value; } }

        /// <summary>
        /// Tool, footer and help controls are exposed read-only; the interface cannot replace them.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl { get { return base.BrabevexTools1Ctrl; }  }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl { get { return base.BrabevexTools2Ctrl; }  }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl { get { return base.BrabevexTools3Ctrl; }  }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl { get { return base.BrabevexFooterCtrl; }  }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl { get { return base.BrabevexCloseCtrl; }  }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl { get { return base.BrabevexHelpCtrl; }  }

        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl { get { return base.BrabevexTipCtrl; }  }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return base.BrabevexFooterMsgCtrl; }  }

        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return base.BrabevexFooterSignCtrl; }  }

        /// <summary>
        /// Returns the base form's control collection, through which callers can reach the controls
        /// it holds.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get { return base.FormControls; } }

        #endregion
        /// <summary>
        /// Size is forwarded both ways like the other window properties, although it sits after the
        /// region's end.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size { get { return base.Size; } set { base.Size = value; } }
	}
}
