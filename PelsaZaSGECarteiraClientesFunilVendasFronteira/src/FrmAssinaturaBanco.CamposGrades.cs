/*
 * Binds this form's input fields and two list grids to companion component objects. Each field
 * handler forwards focus to its component, and on validation passes the control's current text (or
 * checked state) to that component's Validate; any exception cancels the validation. Grid and
 * form-object handlers run a fixed Pre, main, Pos sequence on one component, feeding values
 * produced by the Pre step into the main step. Failures in those sequences go to the shared
 * exception holder reached through Thread.Exception, which gets a generic unexpected error only
 * when nothing is recorded yet, and the presentation layer then displays it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Context;
using Brabevex.Security;
using Brabevex.Exceptions;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;



namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAssinaturaBanco : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Focus handling is delegated entirely; the component receives the original sender and
		/// event arguments unchanged.
		/// </summary>
		public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
		{
			componSaldoFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validate signals rejection by throwing. Every exception type is caught here and
		/// discarded, and only Cancel is set, so no message is shown by this handler.
		/// </summary>
		public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
			}
			catch
			{
				// With Cancel true, WinForms keeps focus in the control and the value stays in the
				// field until it passes validation.
				e.Cancel = true;
			}
		}

		public void cpoSituacao_GotFocus(object sender, EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}

		public void cpoSituacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSituacao.Validate(cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
		{
			componSumarioRelato.GotFocus(sender, e);
		}

		public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSumarioRelato.Validate(cpoSumarioRelato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoUtilizaFGTS_GotFocus(object sender, EventArgs e)
		{
			componUtilizaFGTS.GotFocus(sender, e);
		}

		public void cpoUtilizaFGTS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// This field is validated by its Checked boolean rather than by text, unlike the
				// other fields.
				componUtilizaFGTS.Validate(cpoUtilizaFGTS.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorAvaliacao_GotFocus(object sender, EventArgs e)
		{
			componValorAvaliacao.GotFocus(sender, e);
		}

		public void cpoValorAvaliacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorAvaliacao.Validate(cpoValorAvaliacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorFinanciamento_GotFocus(object sender, EventArgs e)
		{
			componValorFinanciamento.GotFocus(sender, e);
		}

		public void cpoValorFinanciamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorFinanciamento.Validate(cpoValorFinanciamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorParcela_GotFocus(object sender, EventArgs e)
		{
			componValorParcela.GotFocus(sender, e);
		}

		public void cpoValorParcela_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorParcela.Validate(cpoValorParcela.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorSubsidio_GotFocus(object sender, EventArgs e)
		{
			componValorSubsidio.GotFocus(sender, e);
		}

		public void cpoValorSubsidio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorSubsidio.Validate(cpoValorSubsidio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void dgAgendamentoMinuta_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color corLinha;
				// FillPre produces the row colour through its out parameter, and Fill consumes it,
				// so FillPre must run first; FillPos then completes the pass with the same
				// refreshing flag.
				componDgAgendamentoMinuta.FillPre(refreshing, out corLinha);
				componDgAgendamentoMinuta.Fill(refreshing, corLinha, ref hasModifiedRows);
				componDgAgendamentoMinuta.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				// A Number of 0 means no error has been recorded yet. If an inner step already
				// raised a specific error, that number is nonzero and the specific error is kept
				// instead of being overwritten by the generic Unexpected one; ShowException then
				// displays whichever error is recorded.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAgendamentoMinuta_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAgendamentoMinuta.MountColumnsPre();
				// hasAppCols is passed by reference so the main step can change the caller's flag;
				// the Pre and Pos steps do not receive it.
				componDgAgendamentoMinuta.MountColumns(ref hasAppCols);
				componDgAgendamentoMinuta.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgAgendamentoMinuta_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starting from null means that when any step throws, the caller receives null after
			// the error has been shown, instead of a partly built item.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE tipoEvento;
				BrabevexHashTable valores;
				// MountRowPre fills in the event type and the value table that MountRow needs, and
				// it may update the caller's modified flag through the reference.
				componDgAgendamentoMinuta.MountRowPre(objRow, out tipoEvento, out valores, ref modified);
				item = componDgAgendamentoMinuta.MountRow(objRow, tipoEvento, valores, rowIndex);
				componDgAgendamentoMinuta.MountRowPos(item);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}

		public void dgAgendamentoMinuta_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentoMinuta.DeleteObjectPre();
				// The integer from DeleteObject is handed unchanged to DeleteObjectPos, whose
				// handling of it is defined by the component.
				int resultado = componDgAgendamentoMinuta.DeleteObject();
				componDgAgendamentoMinuta.DeleteObjectPos(resultado);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAgendamentoMinuta_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentoMinuta.EditObjectPre();
				componDgAgendamentoMinuta.EditObject();
				componDgAgendamentoMinuta.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAgendamentoMinuta_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is set before any work begins. The outer finally resets it even if
			// Raise or ShowException inside the catch block throws.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				try
				{
					componDgAgendamentoMinuta.ExpandObjectPre();
					componDgAgendamentoMinuta.ExpandObject();
					componDgAgendamentoMinuta.ExpandObjectPos();
				}
				catch (Exception ex)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
					}
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgAgendamentoMinuta_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentoMinuta.CreateNewObjectPre();
				componDgAgendamentoMinuta.CreateNewObject();
				componDgAgendamentoMinuta.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAgendamentoMinuta_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentoMinuta.UndoObjectEventPre();
				// As with delete, the integer result of UndoObjectEvent goes directly to
				// UndoObjectEventPos.
				int resultado = componDgAgendamentoMinuta.UndoObjectEvent();
				componDgAgendamentoMinuta.UndoObjectEventPos(resultado);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color corLinha;
				// This second grid follows the same Pre, main, Pos pattern and the same error
				// reporting as the first grid.
				componDgAssinaturaFormulario.FillPre(refreshing, out corLinha);
				componDgAssinaturaFormulario.Fill(refreshing, corLinha, ref hasModifiedRows);
				componDgAssinaturaFormulario.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// The column-mounting order matches the first grid. hasAppCols passes through to
				// MountColumns by reference.
				componDgAssinaturaFormulario.MountColumnsPre();
				componDgAssinaturaFormulario.MountColumns(ref hasAppCols);
				componDgAssinaturaFormulario.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgAssinaturaFormulario_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE tipoEvento;
				BrabevexHashTable valores;
				// The out values from MountRowPre are required by MountRow. On failure the method
				// returns null.
				componDgAssinaturaFormulario.MountRowPre(objRow, out tipoEvento, out valores, ref modified);
				item = componDgAssinaturaFormulario.MountRow(objRow, tipoEvento, valores, rowIndex);
				componDgAssinaturaFormulario.MountRowPos(item);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}

		public void dgAssinaturaFormulario_Expand_Click(object sender, EventArgs e)
		{
			// The cursor is handled the same way as in the first grid's expand handler.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				try
				{
					componDgAssinaturaFormulario.ExpandObjectPre();
					componDgAssinaturaFormulario.ExpandObject();
					componDgAssinaturaFormulario.ExpandObjectPos();
				}
				catch (Exception ex)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
					}
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgAssinaturaFormulario_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAssinaturaFormulario.UndoObjectEventPre();
				// The undo result is passed directly to the Pos step.
				int resultado = componDgAssinaturaFormulario.UndoObjectEvent();
				componDgAssinaturaFormulario.UndoObjectEventPos(resultado);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The description line is read from the form component and written back to that
				// same component, so any change made by GetDescLine is applied through
				// SetDescLine.
				string linhaDescricao = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(linhaDescricao);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The same refreshing flag reaches all three steps, so each step can tell an
				// initial fill from a refresh.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}

		/// <summary>
		/// The cast requires CustomValue to hold a Hashtable. Any other type throws
		/// InvalidCastException, and null throws NullReferenceException when indexed. The Hashtable
		/// indexer adds the "Fase" key if it is absent and overwrites it if it is present.
		/// </summary>
		private void DisponibilizarInformacaoFaseParaPesquisa(BrabevexActivationInfo activationInfo)
		{
			((Hashtable)activationInfo.CustomValue)["Fase"] = "AS";
		}

		/// <summary>
		/// components is null when the designer created none, so the null check prevents an
		/// exception. base.Dispose runs in every case, including when disposing is false.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
