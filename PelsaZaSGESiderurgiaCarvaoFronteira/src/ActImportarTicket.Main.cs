/*
 * Event handlers for the ticket import action form, hooked up in ConfigureComponentHandler: close,
 * fill, per-field focus and validation, and the Process link. The close, fill and execute handlers
 * each call the form component's Pre, main and Pos steps in that order. Any exception goes through
 * Thread.Exception and is shown by Thread.Presentation.ShowException. After execution, a message
 * in a "Retorno" table can replace the standard result display.
 */
using System;
using System.Data;
using Brabevex;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class ActImportarTicket
	{
        /// <summary>
        /// Message package used when the ticket and company fields raise validation errors.
        /// </summary>
        private const String PACOTE_MENSAGENS_ERRO = "TicketCl";
		public void btnBrabevexClose_Click(Object sender, EventArgs e)
		{
			System.Windows.Forms.DialogResult brabevexAction = System.Windows.Forms.DialogResult.None;
			Boolean requestFormFinish = false;

			try
			{
				componBrabevexFrm.ClosePre(out brabevexAction, out requestFormFinish);
				componBrabevexFrm.Close(brabevexAction, requestFormFinish);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception ex)
			{
				// A zero number means nothing was raised yet, so the exception is wrapped as
				// Unexpected; an error that is already raised keeps its own code.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_Fill(Boolean refreshing)
		{
			try
			{
				// Pre, fill and Pos run in sequence; an exception in any step skips the rest.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void cpoNumeroTicket_GotFocus(Object sender, EventArgs e)
		{
			componNumeroTicket.GotFocus(sender, e);
		}

		public void cpoNumeroTicket_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilidades.ValidacaoClassica(e, componNumeroTicket, cpoNumeroTicket, PACOTE_MENSAGENS_ERRO, 58, false, Thread);
		}

	
		public void cpoEmpresaImportacaoTicket_GotFocus(Object sender, EventArgs e)
		{
			componEmpresaImportacaoTicket.GotFocus(sender, e);
		}

		/// <summary>
		/// On success the typed text becomes the component's value; on failure the earlier value is
		/// put back and the edit is refused.
		/// </summary>
		public void cpoEmpresaImportacaoTicket_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The current value is saved before Validate so it can be restored if the new text
			// fails.
			Object newValue = componEmpresaImportacaoTicket.EKValue;
			try
			{
				componEmpresaImportacaoTicket.Validate(cpoEmpresaImportacaoTicket.Text);
			}
			catch
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 69, cpoEmpresaImportacaoTicket.Text);
				Thread.Presentation.ShowException();
				componEmpresaImportacaoTicket.Validate(newValue);
				// Cancelling the Validating event keeps focus in the field until a valid company
				// is entered.
				e.Cancel = true;
			}
		}

		public void cpoLoteDestino_GotFocus(Object sender, EventArgs e)
		{
			componLoteDestino.GotFocus(sender, e);
		}

		public void cpoLoteDestino_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilidades.ValidacaoClassica(e, componLoteDestino, cpoLoteDestino, "f-Carvao", 10, false, Thread);
		}




		public void btnEmpresaImportacaoTicket_Click(Object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked (Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		public void btnLoteDestino_Click(Object sender, EventArgs e)
		{
		}
		public void btnBrabevexHelp_Click(Object sender, EventArgs e)
		{
		}

		public void btnBrabevexFinish_LinkClicked(Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DataSet brabevexResultDataSet = null;
			Boolean showExecution = true;
			Boolean actionResult = false;
			Boolean requestFormFinish = false;
			try
			{
				// ExecutePos is reached only when neither ExecutePre nor Execute throws.
				componBrabevexFrm.ExecutePre();
				componBrabevexFrm.Execute(out actionResult, out requestFormFinish, out brabevexResultDataSet);
				
				// Each check is needed: brabevexResultDataSet stays null unless Execute fills
				// it, and Rows[0] assumes "Retorno" has at least one row.
				if(requestFormFinish
				   && brabevexResultDataSet != null
				   && (brabevexResultDataSet.Tables.Contains("Retorno"))
				   && brabevexResultDataSet.Tables["Retorno"].Rows.Count > 0)
				{
					ListaMensagens msgs = new ListaMensagens("","");
					msgs.AdicionarMensagem(brabevexResultDataSet.Tables["Retorno"].Rows[0]["Retorno"].ToString(), "",false);
					msgs.Show();
					// The "Retorno" message has already been shown, so the standard execution
					// result is skipped.
					showExecution = false;
				}
				
				if(showExecution)
				{
					componBrabevexFrm.ShowExecutionResult(actionResult, requestFormFinish, brabevexResultDataSet);
				}
				componBrabevexFrm.ExecutePos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				// The result set is disposed whether execution succeeded, threw, or returned
				// nothing.
				if(brabevexResultDataSet != null)
				{
					brabevexResultDataSet.Dispose();
					brabevexResultDataSet = null;
				}
			}
		}
	}
}
