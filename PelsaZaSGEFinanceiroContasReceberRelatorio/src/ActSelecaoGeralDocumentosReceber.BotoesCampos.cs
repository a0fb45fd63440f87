/*
 * Event handlers for a receivables selection form: refresh buttons, field focus and validation,
 * clearing, closing and finishing. The refresh buttons reload one filter grid and then reload the
 * other two grids only while those have no checked rows, so a selection made there is kept. Most
 * fields pass focus and validation straight to a matching compon object, and any exception during
 * validation cancels the event so focus stays on the field. Three agent fields show a bare code
 * while focused and are rewritten on leaving as the current company value, a dot and the code.
 * Finish needs at least one checked document and runs the framework's pre, execute and post steps
 * before GerarRetorno. Close, Finish and the advance grid fill catch errors the same way: an error
 * is raised only when none is pending, then it is shown and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
	/// <summary>
	/// Summary description for ActSelecaoGeralDocumentosReceber.
	/// </summary>
	public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction
	{
		public void btnAgenteComercialDoc_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnAgenteRecebedorDoc_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnAgenteRecebedorDocumentoBaixa_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnCentroResultado_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnClienteDoc_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnNaturezaDocumentosReceber_Click(System.Object sender, System.EventArgs e)
		{
		}
        
        /// <summary>
        /// The whole advance lookup is left to ChamarSelecaoAdiantamento; this handler adds no
        /// checks of its own.
        /// </summary>
        public void btnRecuperaAdiantamentos_Click(System.Object sender, System.EventArgs e)
        {
            ChamarSelecaoAdiantamento();
        }

        public void btnRecuperarCDCReceb_Click(System.Object sender, System.EventArgs e)
        {
            RecuperarLancamento();
        }

        /// <summary>
        /// Refreshes documents first. The receipts and settlement lists are reloaded only while
        /// they have no checked rows, so a selection the user already made there is not replaced.
        /// When the documents list comes back with no items, neither dependent list is refreshed.
        /// </summary>
        public void btnRecuperarDoc_Click(System.Object sender, System.EventArgs e)
        {
            RecuperarDocumentos();
            // This guard tests the item count of the documents grid, the list just refreshed.
            if (dgFiltroDocumento.Items.Count != 0)
            {
                if (dgFiltroRecebimentoReceber.CheckedItems.Count == 0)
                {
                    RecuperarRecebimentos();
                }

                if (dgFiltroDocBaixa.CheckedItems.Count == 0)
                {
                    RecuperarDocBaixa();
                }
            }

        }

        /// <summary>
        /// The settlement list is always reloaded first, then receipts, then documents. There is no
        /// item-count guard here, unlike the documents button, so both other grids are still
        /// reloaded when the settlement list comes back empty, as long as they have no checked
        /// rows.
        /// </summary>
        public void btnRecuperarDocBaixa_Click(System.Object sender, System.EventArgs e)
        {
            RecuperarDocBaixa();

            // A checked row in the receipts grid blocks its reload, which keeps that selection
            // while settlements change.
            if (dgFiltroRecebimentoReceber.CheckedItems.Count == 0)
            {
                RecuperarRecebimentos();
            }

            if (dgFiltroDocumento.CheckedItems.Count == 0)
            {
                RecuperarDocumentos();
            }
        }

        /// <summary>
        /// Same pattern with receipts as the driving list: receipts are reloaded unconditionally,
        /// then documents, then settlements. Each of the other two is reloaded only when it has
        /// zero checked rows, and an empty receipts result does not stop them.
        /// </summary>
        public void btnRecuperarRecebimento_Click(System.Object sender, System.EventArgs e)
		{
            RecuperarRecebimentos();

            if (dgFiltroDocumento.CheckedItems.Count == 0 )
            {
                RecuperarDocumentos();
            }

            if (dgFiltroDocBaixa.CheckedItems.Count == 0)
            {
                RecuperarDocBaixa();
            }
        }

		/// <summary>
		/// Both receipt-type buttons call RecuperarTiposRec with the same argument order: the
		/// target grid, three treatment controls, the code text, the description text and the
		/// operation type's EKValue. Only the set of controls differs: the document tab here, the
		/// receipts tab in the next handler.
		/// </summary>
		public void btnRecuperarTipoRecebDoc_Click(System.Object sender, System.EventArgs e)
        {
            RecuperarTiposRec(dgFiltroTipoRecebimentoDoc, cpoTratamentoExportacaoTipoRecebDoc, cpoTratamentoDescontoTipoRecebDoc,
                              cpoTratamentoJuridicoTipoRecebDoc, cpoCodigoTipoRecebDoc.Text, cpoDescricaoTipoRecebDoc.Text,
                              componTipoOperacaoTipoRecebDoc.EKValue);
        }

        public void btnRecuperarTipoRecebRecebimento_Click(System.Object sender, System.EventArgs e)
        {
            // Control names in this set do not follow the document-tab pattern, so when editing,
            // match each argument by position rather than by name.
            RecuperarTiposRec(dgFiltroTipoRecebimentoRecebimento, cpoTratamentoExportacaoTpRecbReceb, cpoTratamentoDescontoTpRcbReceb,
                              cpoTratamentoJuridicoTpRecRecebi, cpoCodigoTipoRecebRecebimentos.Text, cpoDescricaoTipoRecebRecebimento.Text,
                              componTipoOperacaoTipoRecebRecebimento.EKValue); 
        }

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			((BrabevexForm)FormCompon).ClearCompons(false);
            // After the framework clear, the Finish link is hidden and each mark-all box is
            // unchecked here.
            btnBrabevexFinish.Visible = false; 
            cpoMarcarTodosAdiantamento.Checked = false;
            cpoMarcarTodosCDCompReceb.Checked = false;
            cpoMarcarTodosDoc.Checked = false;
            cpoMarcarTodosDocBaixa.Checked = false;
            cpoMarcarTodosRecebimento.Checked = false;
            cpoMarcarTodosRecebimento.Checked = false;
		}
		public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
		{
			// The initial DialogResult is the enum's zero value; ClosePre must assign it through
			// the out parameter before Close reads it.
			DialogResult ldrlResultForm = new DialogResult();
			bool lboolFinishByUser  = false;
			try
			{
				// The three close steps run in order, and each one is reached only if the one
				// before it did not throw. ClosePre produces the result and finish flag that Close
				// consumes, and ClosePos runs last.
				componBrabevexFrm.ClosePre(out ldrlResultForm,out lboolFinishByUser);
				componBrabevexFrm.Close(ldrlResultForm,lboolFinishByUser);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception lexcException)
			{
				// A pending error number other than zero is left as it is, so the message shown is
				// the one raised first.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, lexcException.Message, lexcException);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The dataset starts as null so the finally block can tell whether Execute produced
			// one that must be disposed.
			DataSet ldtsDataSet = null;
			bool lboolMessage = true;
			bool lboolFinishByUser;
			bool ldrlResultForm;
			try
			{
                // With no checked document, error number 1 of the ActSelecaoGeraldocumentosGn
                // group is raised and shown, and the method returns before any execute step. The
                // finally block still runs but finds the dataset null.
                if (dgFiltroDocumento.CheckedItems.Count == 0)
                {
                    Thread.Exception.Raise("ActSelecaoGeraldocumentosGn",1);
                    Thread.Presentation.ShowException();
                    return;
                }

				// The flag is set to false before the check below, so on this path
				// ShowExecutionResult is not called and the result is not displayed.
				lboolMessage = false;
				// ExecutePre, Execute and ExecutePos must run in this order. Execute returns the
				// result flag, the finish flag and the dataset through out parameters.
				componBrabevexFrm.ExecutePre();
				componBrabevexFrm.Execute(out ldrlResultForm, out lboolFinishByUser, out ldtsDataSet);
				if(lboolMessage)
					componBrabevexFrm.ShowExecutionResult(ldrlResultForm,lboolFinishByUser, ldtsDataSet);
				componBrabevexFrm.ExecutePos();

                // GerarRetorno runs only after all three execute steps finish without throwing.
                // Any exception before it skips it and goes to the catch block.
                GerarRetorno();

			}
			catch (Exception lexcException)
			{
				// Only framework errors that have not already been raised get wrapped as BrabevexCl
				// 36. An exception already raised keeps its own number and is shown as it is.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, lexcException.Message, lexcException);
				Thread.Presentation.ShowException();
			}
			finally
			{
				// Whether execution succeeded, failed or returned early, a dataset created by
				// Execute is disposed here and the reference cleared.
				if(ldtsDataSet != null)
				{
					ldtsDataSet.Dispose();
					ldtsDataSet = null;
				}
			}
		}

		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
		{
                
		}

		public void btnTipoCredDebtCompRecebimento_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnTipoDocumentoDoc_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void cpoAgenteComercialDoc_GotFocus(System.Object sender, System.EventArgs e)
		{
            // Keeps only the text after the last dot, so the user edits the bare code. For
            // example, "7.345" becomes "345". Text with no dot gives LastIndexOf -1, so
            // Substring(0) keeps the whole text.
            if (!cpoAgenteComercialDoc.Text.Equals(""))
                cpoAgenteComercialDoc.Text = cpoAgenteComercialDoc.Text.Substring(cpoAgenteComercialDoc.Text.LastIndexOf('.') + 1);
		}
        
		/// <summary>
		/// On leaving the field the value is rebuilt as the company key. Empty text, or text for
		/// which Utilidades.CaractereReservado returns true, is passed to Validate unchanged.
		/// </summary>
		public void cpoAgenteComercialDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                string cpoCodigo;
                string cpoChaveBanco = "";
                if (!cpoAgenteComercialDoc.Text.Equals("") && !Utilidades.CaractereReservado(cpoAgenteComercialDoc.Text))
                {
                    // A lone "." is treated as the code itself. With company "7" it becomes "7..".
                    if(!cpoAgenteComercialDoc.Text.Equals( "." ))
                    {
                        // The part after the last dot is taken only when a dot exists and at least
                        // one character follows it. For "9.345" the code is "345". For "345."
                        // nothing follows the dot, so the whole text "345." is kept as the code.
                        if (!cpoAgenteComercialDoc.Text.LastIndexOf('.').Equals(-1) && cpoAgenteComercialDoc.Text.Length > (cpoAgenteComercialDoc.Text.LastIndexOf('.') + 1))
                        {
                            cpoCodigo = cpoAgenteComercialDoc.Text.Substring(cpoAgenteComercialDoc.Text.LastIndexOf('.') + 1);
                        }
                        else
                        {
                            cpoCodigo = cpoAgenteComercialDoc.Text;
                        }
                    }else {
                        cpoCodigo = cpoAgenteComercialDoc.Text;
                    }
                    
             
                    // Any typed prefix is replaced by the session's current company. With
                    // EmpresaCorrente "7", both "345" and "9.345" become "7.345". The rewritten
                    // text is what Validate receives.
                    cpoChaveBanco = Thread.Session.CustomValue["EmpresaCorrente"].ToString() + "." + cpoCodigo;
                    cpoAgenteComercialDoc.Text = cpoChaveBanco;
                }
                
				componAgenteComercialDoc.Validate(cpoAgenteComercialDoc.Text);
			}
			catch
			{
                // Any exception, from the key rebuild or from Validate, cancels the event. Focus
                // stays on the field and the text keeps whatever it was set to before the failure.
                e.Cancel = true;
    				}
		}

		public void cpoAgenteRecebedorDoc_GotFocus(object sender, System.EventArgs e)
		{
            // Same dot-stripping as the commercial agent field, run on the receiving agent field.
            if (!cpoAgenteRecebedorDoc.Text.Equals(""))
                cpoAgenteRecebedorDoc.Text = cpoAgenteRecebedorDoc.Text.Substring(cpoAgenteRecebedorDoc.Text.LastIndexOf('.') + 1);
		}

		/// <summary>
		/// Same key rebuild as the commercial agent field: company value, a dot, then the code
		/// after the last dot.
		/// </summary>
		public void cpoAgenteRecebedorDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                string cpoCodigo;
                string cpoChaveBanco = "";
                if (!cpoAgenteRecebedorDoc.Text.Equals("") && !Utilidades.CaractereReservado(cpoAgenteRecebedorDoc.Text))
                {
                    if (!cpoAgenteRecebedorDoc.Text.Equals("."))
                    {
                        if (!cpoAgenteRecebedorDoc.Text.LastIndexOf('.').Equals(-1) && cpoAgenteRecebedorDoc.Text.Length > (cpoAgenteRecebedorDoc.Text.LastIndexOf('.') + 1))
                        {
                            cpoCodigo = cpoAgenteRecebedorDoc.Text.Substring(cpoAgenteRecebedorDoc.Text.LastIndexOf('.') + 1);
                        }
                        else
                        {
                            cpoCodigo = cpoAgenteRecebedorDoc.Text;
                        }
                    }
                    else
                    {
                        cpoCodigo = cpoAgenteRecebedorDoc.Text;
                    }

                    // The company comes from the session on each validation, so a change of
                    // current company shows up the next time the field is left.
                    cpoChaveBanco = Thread.Session.CustomValue["EmpresaCorrente"].ToString() + "." + cpoCodigo;
                    cpoAgenteRecebedorDoc.Text = cpoChaveBanco;
                }

                componAgenteRecebedorDoc.Validate(cpoAgenteRecebedorDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoAgenteRecebedorDocumentoBaixa_GotFocus(object sender, System.EventArgs e)
		{
            // Strips the company prefix for editing, the counterpart of the rebuild done in the
            // settlement agent's Validating handler.
            if (!cpoAgenteRecebedorDocumentoBaixa.Text.Equals(""))
                cpoAgenteRecebedorDocumentoBaixa.Text = cpoAgenteRecebedorDocumentoBaixa.Text.Substring(cpoAgenteRecebedorDocumentoBaixa.Text.LastIndexOf('.') + 1);
		}

		public void cpoAgenteRecebedorDocumentoBaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                string cpoCodigo;
                string cpoChaveBanco = "";
                // Empty or reserved-character text skips the rewrite but still goes to Validate
                // below.
                if (!cpoAgenteRecebedorDocumentoBaixa.Text.Equals("") && !Utilidades.CaractereReservado(cpoAgenteRecebedorDocumentoBaixa.Text))
                {
                    if (!cpoAgenteRecebedorDocumentoBaixa.Text.Equals("."))
                    {
                        if (!cpoAgenteRecebedorDocumentoBaixa.Text.LastIndexOf('.').Equals(-1) && cpoAgenteRecebedorDocumentoBaixa.Text.Length > (cpoAgenteRecebedorDocumentoBaixa.Text.LastIndexOf('.') + 1))
                        {
                            cpoCodigo = cpoAgenteRecebedorDocumentoBaixa.Text.Substring(cpoAgenteRecebedorDocumentoBaixa.Text.LastIndexOf('.') + 1);
                        }
                        else
                        {
                            cpoCodigo = cpoAgenteRecebedorDocumentoBaixa.Text;
                        }
                    }
                    else
                    {
                        cpoCodigo = cpoAgenteRecebedorDocumentoBaixa.Text;
                    }

                    cpoChaveBanco = Thread.Session.CustomValue["EmpresaCorrente"].ToString() + "." + cpoCodigo;
                    cpoAgenteRecebedorDocumentoBaixa.Text = cpoChaveBanco;
                }

                componAgenteRecebedorDocumentoBaixa.Validate(cpoAgenteRecebedorDocumentoBaixa.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoCentroResultado_GotFocus(object sender, System.EventArgs e)
		{
			// Focus handling is left entirely to the field's compon object; this handler and the
			// ones like it only forward sender and event args.
			componCentroResultado.GotFocus(sender,e);
		}

		public void cpoCentroResultado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The field text goes to its compon for validation. Any exception from Validate is
				// caught below and turned into e.Cancel, so focus stays on the field.
				componCentroResultado.Validate(cpoCentroResultado.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoClienteDoc_GotFocus(object sender, System.EventArgs e)
		{
		}

		public void cpoClienteDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Only validation is forwarded for this field; its GotFocus handler does nothing.
				componClienteDoc.Validate(cpoClienteDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoCodigoTipoRecebDoc_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoTipoRecebDoc.GotFocus(sender,e);
		}

		public void cpoCodigoTipoRecebDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The document-tab type code is checked by its own compon, separately from the
				// description and operation type used by RecuperarTiposRec.
				componCodigoTipoRecebDoc.Validate(cpoCodigoTipoRecebDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoCodigoTipoRecebRecebimentos_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoTipoRecebRecebimentos.GotFocus(sender,e);
		}

		public void cpoCodigoTipoRecebRecebimentos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Receipts-tab counterpart of the code field above, with the same
				// forward-and-cancel pattern.
				componCodigoTipoRecebRecebimentos.Validate(cpoCodigoTipoRecebRecebimentos.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoConsolidacaoDocBai_GotFocus(object sender, System.EventArgs e)
		{
			componConsolidacaoDocBai.GotFocus(sender,e);
		}

		public void cpoConsolidacaoDocBai_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Each consolidation field, for settlements, documents and receipts, is validated
				// by its own compon, with no cross-check between them here.
				componConsolidacaoDocBai.Validate(cpoConsolidacaoDocBai.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoConsolidacaoDocRec_GotFocus(object sender, System.EventArgs e)
		{
			componConsolidacaoDocRec.GotFocus(sender,e);
		}

		public void cpoConsolidacaoDocRec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsolidacaoDocRec.Validate(cpoConsolidacaoDocRec.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoConsolidacaoRecebs_GotFocus(object sender, System.EventArgs e)
		{
			componConsolidacaoRecebs.GotFocus(sender,e);
		}

		public void cpoConsolidacaoRecebs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsolidacaoRecebs.Validate(cpoConsolidacaoRecebs.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDataFinalDoc_GotFocus(object sender, System.EventArgs e)
		{
			componDataFinalDoc.GotFocus(sender,e);
		}

		public void cpoDataFinalDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Start and end dates are validated one at a time by separate compons. Nothing in
				// these handlers compares a start date with its end date.
				componDataFinalDoc.Validate(cpoDataFinalDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDataFinalDocBaixa_GotFocus(object sender, System.EventArgs e)
		{
			componDataFinalDocBaixa.GotFocus(sender,e);
		}

		public void cpoDataFinalDocBaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFinalDocBaixa.Validate(cpoDataFinalDocBaixa.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDataInicialDoc_GotFocus(object sender, System.EventArgs e)
		{
			componDataInicialDoc.GotFocus(sender,e);
		}

		public void cpoDataInicialDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataInicialDoc.Validate(cpoDataInicialDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDataInicialDocBaixa_GotFocus(object sender, System.EventArgs e)
		{
			componDataInicialDocBaixa.GotFocus(sender,e);
		}

		public void cpoDataInicialDocBaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Settlement start date; as with the document dates, the order of the range is not
				// checked here.
				componDataInicialDocBaixa.Validate(cpoDataInicialDocBaixa.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDataOcorrencia_GotFocus(object sender, System.EventArgs e)
		{
			componDataOcorrencia.GotFocus(sender,e);
		}

		public void cpoDataOcorrencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The occurrence start and end fields follow the same separate-validation pattern
				// as the other date pairs.
				componDataOcorrencia.Validate(cpoDataOcorrencia.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDataOcorrenciaFinal_GotFocus(object sender, System.EventArgs e)
		{
			componDataOcorrenciaFinal.GotFocus(sender,e);
		}

		public void cpoDataOcorrenciaFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataOcorrenciaFinal.Validate(cpoDataOcorrenciaFinal.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDescricaoTipoRecebDoc_GotFocus(object sender, System.EventArgs e)
		{
			componDescricaoTipoRecebDoc.GotFocus(sender,e);
		}

		public void cpoDescricaoTipoRecebDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDescricaoTipoRecebDoc.Validate(cpoDescricaoTipoRecebDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoDescricaoTipoRecebRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			componDescricaoTipoRecebRecebimento.GotFocus(sender,e);
		}

		public void cpoDescricaoTipoRecebRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDescricaoTipoRecebRecebimento.Validate(cpoDescricaoTipoRecebRecebimento.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoNaturezaDocumentosReceber_GotFocus(object sender, System.EventArgs e)
		{
			componNaturezaDocumentosReceber.GotFocus(sender,e);
		}

		public void cpoNaturezaDocumentosReceber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validation of the nature field is left entirely to its compon; a failure only
				// sets e.Cancel.
				componNaturezaDocumentosReceber.Validate(cpoNaturezaDocumentosReceber.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoNroDocumentoBaixa_GotFocus(object sender, System.EventArgs e)
		{
			componNroDocumentoBaixa.GotFocus(sender,e);
		}

		public void cpoNroDocumentoBaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNroDocumentoBaixa.Validate(cpoNroDocumentoBaixa.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoNumeroDoc_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroDoc.GotFocus(sender,e);
		}

		public void cpoNumeroDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNumeroDoc.Validate(cpoNumeroDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoObservacaoDoc_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoDoc.GotFocus(sender,e);
		}

		public void cpoObservacaoDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoDoc.Validate(cpoObservacaoDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoObservacaoDocBaixa_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoDocBaixa.GotFocus(sender,e);
		}

		public void cpoObservacaoDocBaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoDocBaixa.Validate(cpoObservacaoDocBaixa.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoObservacaoRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoRecebimento.GotFocus(sender,e);
		}

		public void cpoObservacaoRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoRecebimento.Validate(cpoObservacaoRecebimento.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoSerie_GotFocus(object sender, System.EventArgs e)
		{
			componSerie.GotFocus(sender,e);
		}

		public void cpoSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSerie.Validate(cpoSerie.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoTipoCredDebtCompRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			componTipoCredDebtCompRecebimento.GotFocus(sender,e);
		}

		public void cpoTipoCredDebtCompRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoCredDebtCompRecebimento.Validate(cpoTipoCredDebtCompRecebimento.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoTipoDocumentoDoc_GotFocus(object sender, System.EventArgs e)
		{
			componTipoDocumentoDoc.GotFocus(sender,e);
		}

		public void cpoTipoDocumentoDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                // The type check runs only while Thread.CustomValue contains the
                // FILTRO_ADIANTAMENTO key. A false result from ValidaTipoDocumento only shows a
                // message box: the event is not cancelled, and Validate below still runs.
                if (Thread.CustomValue.ContainsKey(FILTRO_ADIANTAMENTO))
                    if (!ValidaTipoDocumento(cpoTipoDocumentoDoc.Text))
                    {
                        MessageBox.Show("nao é adiatamento");
                    }

				// This component validation decides whether focus may leave the field, whatever
				// the advance check above found.
				componTipoDocumentoDoc.Validate(cpoTipoDocumentoDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoTipoOperacaoTipoRecebDoc_GotFocus(object sender, System.EventArgs e)
		{
			componTipoOperacaoTipoRecebDoc.GotFocus(sender,e);
		}

		public void cpoTipoOperacaoTipoRecebDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The operation type value read through EKValue by btnRecuperarTipoRecebDoc_Click
				// is the one validated here.
				componTipoOperacaoTipoRecebDoc.Validate(cpoTipoOperacaoTipoRecebDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoTipoOperacaoTipoRecebRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			componTipoOperacaoTipoRecebRecebimento.GotFocus(sender,e);
		}

		public void cpoTipoOperacaoTipoRecebRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoOperacaoTipoRecebRecebimento.Validate(cpoTipoOperacaoTipoRecebRecebimento.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoValorCDCReceb_GotFocus(object sender, System.EventArgs e)
		{
			componValorCDCReceb.GotFocus(sender,e);
		}

		public void cpoValorCDCReceb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Value fields pass the raw text to their compon; any parsing or range check
				// happens inside Validate, and a failure cancels the event.
				componValorCDCReceb.Validate(cpoValorCDCReceb.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoValorDocumentoDoc_GotFocus(object sender, System.EventArgs e)
		{
			componValorDocumentoDoc.GotFocus(sender,e);
		}

		public void cpoValorDocumentoDoc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorDocumentoDoc.Validate(cpoValorDocumentoDoc.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoValorRecebidoRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			componValorRecebidoRecebimento.GotFocus(sender,e);
		}

		public void cpoValorRecebidoRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Receipts-tab amount field, with the same pattern as the other value fields.
				componValorRecebidoRecebimento.Validate(cpoValorRecebidoRecebimento.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void cpoValorTotalRecebidoDocBaixa_GotFocus(object sender, System.EventArgs e)
		{
			componValorTotalRecebidoDocBaixa.GotFocus(sender,e);
		}

		public void cpoValorTotalRecebidoDocBaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Settlement total-received field, validated by its own compon like the other
				// value fields.
				componValorTotalRecebidoDocBaixa.Validate(cpoValorTotalRecebidoDocBaixa.Text);
			}
			catch
			{
                e.Cancel = true;
    				}
		}

		public void dgFiltroAdiantamento_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// The default colour is only a starting value; FillPre must assign the row colour
			// through its out parameter.
			System.Drawing.Color lcorRowColor = new System.Drawing.Color();
			try
			{
				// FillPre supplies the row colour that Fill uses, and FillPos runs last.
				// hasModifiedRows is passed by reference into Fill, so the caller sees whatever
				// Fill sets, even when a later step throws and the error is shown rather than
				// rethrown.
				componDgFiltroAdiantamento.FillPre(refreshing, out lcorRowColor);
				componDgFiltroAdiantamento.Fill(refreshing,lcorRowColor, ref hasModifiedRows);
				componDgFiltroAdiantamento.FillPos(refreshing);
			}
			catch (Exception lexcException)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, lexcException.Message, lexcException);
				Thread.Presentation.ShowException();
			}
            

        }
    }
}
