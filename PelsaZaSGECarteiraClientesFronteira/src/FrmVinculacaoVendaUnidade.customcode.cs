/*
 * Handles the events of a Brabevex data-entry form: its single-value fields, two grid components
 * and the form object itself. Focus and validation events are forwarded to the matching field
 * components. When the cpoUnidadeVendida or cpoValorSinal value actually changes, the code runs a
 * server calculation, turns its XML result into a DataSet and copies that into the financing
 * fields and receipt groups. Every server call follows one pattern: named parameters go into a
 * BrabevexHashTable, which becomes a parameter DataSet, is sent by operation name through
 * ProcessOperation, and yields one returned value. Unit, form and InfoCorretor data are cached in
 * hash tables that reload only when their keying id changes; initial data is fetched once.
 */
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Brabevex.Collections;
using Brabevex.Client.Component;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Component.Compounds;
using Brabevex.Event;
using Control = System.Windows.Forms.Control;
using TreeView = System.Windows.Forms.TreeView;

using System.Linq;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	public partial class FrmVinculacaoVendaUnidade : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Forwards the focus event to the field component so it can do its own entry-time handling
		/// for this field.
		/// </summary>
		public void cpoUnidadeRegiao_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componUnidadeRegiao).GotFocus(sender, e);
		}

		/// <summary>
		/// Runs the component's validation on the raw text; no message is raised here.
		/// </summary>
		public void cpoUnidadeRegiao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componUnidadeRegiao).Validate((object)this.cpoUnidadeRegiao.Text);
			}
			catch
			{
				// Any failure from Validate is swallowed and only turns into Cancel, which keeps
				// focus in the field until the text is acceptable.
				e.Cancel = true;
			}
		}

		public void cpoUnidadeSituacao_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componUnidadeSituacao).GotFocus(sender, e);
		}

		/// <summary>
		/// Same validation pattern as the other simple fields: the component decides, and a throw
		/// becomes a cancelled focus change.
		/// </summary>
		public void cpoUnidadeSituacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componUnidadeSituacao).Validate((object)this.cpoUnidadeSituacao.Text);
			}
			catch
			{
				// Cancelling stops focus from leaving the field; the exception itself is
				// discarded.
				e.Cancel = true;
			}
		}

		public void cpoUnidadeValorTabela_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componUnidadeValorTabela).GotFocus(sender, e);
		}

		/// <summary>
		/// The text is passed as-is; Validate is expected to parse and check the value.
		/// </summary>
		public void cpoUnidadeValorTabela_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componUnidadeValorTabela).Validate((object)this.cpoUnidadeValorTabela.Text);
			}
			catch
			{
				// A rejected value keeps the user in the field.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Routes focus for the unit-sold field to its component.
		/// </summary>
		public void cpoUnidadeVendida_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componUnidadeVendida).GotFocus(sender, e);
		}

		/// <summary>
		/// Unlike the simple fields, this handler reports errors and recalculates the sale. The
		/// shared thread exception is cleared first, so a Number left over from an earlier failure
		/// does not block the generic message in the catch below.
		/// </summary>
		public void cpoUnidadeVendida_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)this.Thread).Exception.Clear();
			try
			{
				// The inner catch records a VALIDATION message with the rejected text before
				// rethrowing, so the outer catch finds a non-zero Number and shows this message
				// instead of the generic one.
				try
				{
					((BrabevexField)componUnidadeVendida).Validate((object)this.cpoUnidadeVendida.Text);
				}
				catch
				{
					((BrabevexThreadContext)this.Thread).Exception.Raise("OfficeManager", (int)BrabevexDataEntry.COMMON_MSG.VALIDATION, this.cpoUnidadeVendida.Text);
					// A bare throw rethrows the same exception, so the outer catch receives it
					// unchanged.
					throw;
				}

				// The dependent refresh runs only when the value really changed; leaving the field
				// with the same unit skips the server round trips.
				if (((BrabevexEditableComponent)componUnidadeVendida).ValueChanged)
				{
					// Unit data is filled before the calculation. CalcularVenda reads the
					// total-value and receipt-model fields when it runs, so it uses whatever these
					// earlier steps have put there.
					PreencherDadosUnidades();
					// Runs after the unit data is filled and before the financing refresh; any
					// exception it throws skips the recalculation and lands in the catch below.
					AvisarSeCorretorReservaDiferenteCorretorFormulario();
					// When CalcularVenda returns null, because there is no unit, no model or empty
					// cpoValorSinal text, PreencherDadosFinanciamento does nothing and the
					// financing fields keep their values.
					PreencherDadosFinanciamento(CalcularVenda());
				}
			}
			catch (Exception ex)
			{
				((BrabevexThreadContext)this.Thread).Exception.WasShowed
					= false;
				// Only when no specific message was raised is the exception text wrapped in the
				// generic message; a validation message raised above is kept. WasShowed is reset
				// first so ShowException displays it.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message);
				
				// Displays the message held by the thread exception object.
				this.Thread.Presentation.ShowException();
				// Clears the unit-sold field so a rejected or failing unit does not stay on
				// screen.
				Utilidades.LimparComponente(componUnidadeVendida);

				// Focus stays in the now-cleared field.
				e.Cancel = true;
			}
		}

		public void cpoValorFinanciar_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componValorFinanciar).GotFocus(sender, e);
		}

		/// <summary>
		/// Plain validation with no recalculation.
		/// </summary>
		public void cpoValorFinanciar_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componValorFinanciar).Validate((object)this.cpoValorFinanciar.Text);
			}
			catch
			{
				// Keeps focus in the field when validation throws.
				e.Cancel = true;
			}
		}

		public void cpoValorParcelas_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componValorParcelas).GotFocus(sender, e);
		}

		/// <summary>
		/// Component-only validation, like the other plain fields.
		/// </summary>
		public void cpoValorParcelas_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componValorParcelas).Validate((object)this.cpoValorParcelas.Text);
			}
			catch
			{
				// A thrown validation error becomes a cancelled focus change with no message.
				e.Cancel = true;
			}
		}

		private object cpoValorSinal_GetDValue()
		{
			return "";
		}

		/// <summary>
		/// Forwards focus for the cpoValorSinal field to its component.
		/// </summary>
		public void cpoValorSinal_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componValorSinal).GotFocus(sender, e);
		}

		/// <summary>
		/// Same error flow as cpoUnidadeVendida_Validating, with an added check for negative values
		/// and a recalculation in place of the unit refresh.
		/// </summary>
		public void cpoValorSinal_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)this.Thread).Exception.Clear();
			try
			{
				// Format errors are reported with the entered text as the message argument.
				try
				{
					((BrabevexField)componValorSinal).Validate((object)this.cpoValorSinal.Text);
				}
				catch
				{
					((BrabevexThreadContext)this.Thread).Exception.Raise("OfficeManager", (int)BrabevexDataEntry.COMMON_MSG.VALIDATION, this.cpoValorSinal.Text);
					throw;
				}

				// Without a real change, neither the sign check nor the recalculation runs.
				if (((BrabevexEditableComponent)componValorSinal).ValueChanged)
				{
					// Reads the value after Validate has accepted the text.
					decimal valorSinal =
						Utilidades.ObterValorCampoDecimal(componValorSinal);

					// Zero is allowed; only values below zero are rejected. For example, -100
					// raises the message below, while 0 goes on to the recalculation.
					if (valorSinal < 0)
					{
						((BrabevexThreadContext)this.Thread).Exception.Raise("OfficeManager", (int)BrabevexDataEntry.COMMON_MSG.VALIDATION, "Valor do sinal não pode ser negativo.");
						// The message is raised before the throw, so the outer catch sees a
						// non-zero Number and does not replace it with the generic text.
						throw new Exception(((BrabevexThreadContext)this.Thread).Exception.FullDescription);
					}

					// Recalculates with the new value; CalcularVenda reads cpoValorSinal again
					// from the field.
					PreencherDadosFinanciamento(CalcularVenda());
				}
			}
			catch (Exception ex)
			{
				((BrabevexThreadContext)this.Thread).Exception.WasShowed
					= false;
				// Keeps any message raised above and falls back to the generic text otherwise.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message);
				
				// WasShowed was reset just above, which lets this call display the message.
				this.Thread.Presentation.ShowException();

				// A rejected or negative value is removed from the field.
				Utilidades.LimparComponente(componValorSinal);
				
				// Focus stays in the cleared field.
				e.Cancel = true;
			}
		}

		private object cpoValorTotalUnidades_GetDValue()
		{
			// Gives the total-value field the text "0" as its default.
			return "0";
		}

		public void cpoValorTotalUnidades_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componValorTotalUnidades).GotFocus(sender, e);
		}

		/// <summary>
		/// Plain validation for the total-value field; recalculation is not triggered from here.
		/// </summary>
		public void cpoValorTotalUnidades_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componValorTotalUnidades).Validate((object)this.cpoValorTotalUnidades.Text);
			}
			catch
			{
				// A rejected value keeps focus.
				e.Cancel = true;
			}
		}

		public void cpoValorVenda_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componValorVenda).GotFocus(sender, e);
		}

		/// <summary>
		/// Component-only validation.
		/// </summary>
		public void cpoValorVenda_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componValorVenda).Validate((object)this.cpoValorVenda.Text);
			}
			catch
			{
				// Rejected input cancels the focus change silently.
				e.Cancel = true;
			}
		}

		/// <summary>Operacao Fill do Componente: dgParticipacoesClientes . </summary>
		public void dgParticipacoesClientes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Each grid operation below is a Pre / main / Pos sequence on the component. If any
			// step throws, the later steps are skipped and the error is shown rather than
			// propagated.
			try
			{
				Color color;
				// FillPre chooses the color that the main Fill then uses for the rows.
				componDgParticipacoesClientes.FillPre(refreshing, out color);
				componDgParticipacoesClientes.Fill(refreshing, color, ref hasModifiedRows);
				// FillPos runs only when both earlier steps succeed.
				componDgParticipacoesClientes.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				// Wraps the exception only when no specific message was raised; the original
				// exception is passed along with its text.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Mount Columns do Componente: dgParticipacoesClientes </summary>
		public void dgParticipacoesClientes_MountColumns(ref bool hasAppCols)
		{
			// Column setup in three steps; hasAppCols is passed by ref through the main step.
			try
			{
				componDgParticipacoesClientes.MountColumnsPre();
				componDgParticipacoesClientes.MountColumns(ref hasAppCols);
				componDgParticipacoesClientes.MountColumnsPos();
			}
			catch (Exception ex)
			{
				// Failures are shown and the method returns normally, so the grid continues with
				// whatever columns were built.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Mount Line do Componente: dgParticipacoesClientes </summary>
		public ListViewItem dgParticipacoesClientes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so a failure at any step returns null instead of a row.
			ListViewItem newItem = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable lines;
				// MountRowPre produces the event type and line data that MountRow needs, and may
				// update modified.
				componDgParticipacoesClientes.MountRowPre(objRow, out eventType, out lines, ref modified);
				newItem = componDgParticipacoesClientes.MountRow(objRow, eventType, lines, rowIndex);
				// MountRowPos receives the item built above.
				componDgParticipacoesClientes.MountRowPos(newItem);
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
			// The row, or null when mounting threw.
			return newItem;
		}

		/// <summary>Operacao Excluir Registro do Componente: dgParticipacoesClientes</summary>
		public void dgParticipacoesClientes_Delete_Click(object sender, EventArgs e)
		{
			// Delete runs in three steps; the result code of the delete goes to DeleteObjectPos.
			try
			{
				componDgParticipacoesClientes.DeleteObjectPre();
				int result = componDgParticipacoesClientes.DeleteObject();
				componDgParticipacoesClientes.DeleteObjectPos(result);
			}
			catch (Exception ex)
			{
				// A failed delete is shown here and does not propagate.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Editar Registro do Componente: dgParticipacoesClientes</summary>
		public void dgParticipacoesClientes_Edit_Click(object sender, EventArgs e)
		{
			// Edit has the same three-step sequence with no result value.
			try
			{
				componDgParticipacoesClientes.EditObjectPre();
				componDgParticipacoesClientes.EditObject();
				componDgParticipacoesClientes.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Expandir Registro do Componente: dgParticipacoesClientes</summary>
		public void dgParticipacoesClientes_Expand_Click(object sender, EventArgs e)
		{
			// Expansion shows a wait cursor; the finally block restores it even when expansion
			// fails.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgParticipacoesClientes.ExpandObjectPre();
				componDgParticipacoesClientes.ExpandObject();
				componDgParticipacoesClientes.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				// Errors are shown before the finally block resets the cursor.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>Operacao New do Componente: dgParticipacoesClientes</summary>
		public void dgParticipacoesClientes_New_Click(object sender, EventArgs e)
		{
			// Creating a new record follows the same Pre / main / Pos order.
			try
			{
				componDgParticipacoesClientes.CreateNewObjectPre();
				componDgParticipacoesClientes.CreateNewObject();
				componDgParticipacoesClientes.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				// A failure in any creation step skips the rest and is shown.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Desfazer Registro do Componente: dgParticipacoesClientes</summary>
		public void dgParticipacoesClientes_Undo_Click(object sender, EventArgs e)
		{
			// The undo result code is passed on to UndoObjectEventPos.
			try
			{
				componDgParticipacoesClientes.UndoObjectEventPre();
				int result = componDgParticipacoesClientes.UndoObjectEvent();
				componDgParticipacoesClientes.UndoObjectEventPos(result);
			}
			catch (Exception ex)
			{
				// Undo failures are shown rather than thrown.
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Fill do Componente: dgRecebimentos . </summary>
		public void dgRecebimentos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Same fill sequence as the participations grid, on the receipts component.
			try
			{
				Color color;
				// The color chosen here is passed to the main Fill.
				componDgRecebimentos.FillPre(refreshing, out color);
				componDgRecebimentos.Fill(refreshing, color, ref hasModifiedRows);
				componDgRecebimentos.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Mount Columns do Componente: dgRecebimentos </summary>
		public void dgRecebimentos_MountColumns(ref bool hasAppCols)
		{
			// Receipts grid column setup in the same three steps.
			try
			{
				componDgRecebimentos.MountColumnsPre();
				componDgRecebimentos.MountColumns(ref hasAppCols);
				componDgRecebimentos.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Mount Line do Componente: dgRecebimentos </summary>
		public ListViewItem dgRecebimentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Null is returned when any mounting step fails.
			ListViewItem newItem = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable lines;
				// Produces the event type and line data used by the main MountRow call.
				componDgRecebimentos.MountRowPre(objRow, out eventType, out lines, ref modified);
				newItem = componDgRecebimentos.MountRow(objRow, eventType, lines, rowIndex);
				componDgRecebimentos.MountRowPos(newItem);
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
			// Returns the built row, or null after an error.
			return newItem;
		}

		/// <summary>Operacao Editar Registro do Componente: dgRecebimentos</summary>
		public void dgRecebimentos_Edit_Click(object sender, EventArgs e)
		{
			// Edit on the receipts grid follows the Pre / main / Pos order.
			try
			{
				componDgRecebimentos.EditObjectPre();
				componDgRecebimentos.EditObject();
				componDgRecebimentos.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Expandir Registro do Componente: dgRecebimentos</summary>
		public void dgRecebimentos_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is reset in finally.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgRecebimentos.ExpandObjectPre();
				componDgRecebimentos.ExpandObject();
				componDgRecebimentos.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs on success and on failure.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>Operacao Desfazer Registro do Componente: dgRecebimentos</summary>
		public void dgRecebimentos_Undo_Click(object sender, EventArgs e)
		{
			// The undo result code is forwarded to the Pos step.
			try
			{
				componDgRecebimentos.UndoObjectEventPre();
				int result = componDgRecebimentos.UndoObjectEvent();
				componDgRecebimentos.UndoObjectEventPos(result);
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Atualizar__DescLinha do Componente: brabevexDescLine</summary>
		public void brabevexDescLine_Refresh()
		{
			// Reads the description line from the form component and writes it back, so the
			// component recomputes and shows its own text.
			try
			{
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao Fill do Componente: brabevexObject</summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Fills the form object in three steps, passing refreshing to each.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number
					== 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise(
						"BrabevexCl",
						(int)
						BrabevexObject.COMMON_MSG.ERROR_WHILE_SPECIFIC_OPERATION,
						ex.Message,
						ex);
				
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>Operacao LeaveExpansion do Componente: brabevexObject</summary>
		public void brabevexObject_LeaveExpansion()
		{
		}

		/// <summary>Operacao Atualizar Informacao do Componente: brabevexObject</summary>
		public void brabevexObject_UpdateTree()
		{
		}

		/// <summary>
		/// Sends the unit, its value, the receipt model and the sign-checked value to the
		/// CalcularVenda2969 operation. The returned value comes back as text; CalcularVenda()
		/// parses it as XML.
		/// </summary>
		private string CalcularVenda(int idUnidade, decimal valorUnidade, decimal valorSinal, int idModeloRecebimento)
		{
			// Capacity 4 matches the four parameters added below.
			BrabevexHashTable paramHash1 = new BrabevexHashTable(4);
			paramHash1["idUnidade"] = (object)idUnidade;
			paramHash1["valorUnidade"] = (object)valorUnidade;
			paramHash1["idModeloRecebimento"] = (object)idModeloRecebimento;
			paramHash1["valorSinal"] = (object)valorSinal;
			// The hash becomes the parameter DataSet that the data broker expects.
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("CalcularVenda2969", parametersSet1);
			// Convert.ToString turns a null returned value into an empty string.
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			// The hash and parameter set are disposed once the result has been extracted.
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Asks the server whether the client already has a proposal, sending both ids.
		/// Convert.ToBoolean maps a null returned value to false.
		/// </summary>
		private bool ClienteJaTemProposta(int idCliente, int idProposta)
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(2);
			paramHash1["idProposta"] = (object)idProposta;
			paramHash1["idCliente"] = (object)idCliente;
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable) paramHash1);
			DataSet comprada2969 = componBrabevexFrm.ProcessOperation("ClienteJaTemProposta3405", parametersSet1);
			bool returnedValue = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(comprada2969));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Fetches the form's data as one string; InfoFormulario loads it into a hash.
		/// </summary>
		private string ObterDadosFormularioVenda(int idFormulario)
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(1);
			paramHash1["idFormulario"] = (object)idFormulario;
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("ObterDadosFormularioVenda2973", parametersSet1);
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Fetches data for one id as a string that InfoCorretor loads into its cache.
		/// </summary>
		private string ObterInfoCorretor(int idCorretor)
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(1);
			paramHash1["idCorretor"] = (object)idCorretor;
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("ObterInfoCorretor3403", parametersSet1);
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Fetches unit data as a string; InfoUnidade caches it, keyed by the unit id.
		/// </summary>
		private string ObterInformacaoUnidade(int idUnidade)
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(1);
			paramHash1["idUnidade"] = (object)idUnidade;
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("ObterInformacaoUnidade2974", parametersSet1);
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Sends an empty parameter set; the result feeds the InfoInicial cache through
		/// ObterHashInformacoesIniciais.
		/// </summary>
		private string ObterInformacoesIniciais()
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(1);
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("ObterInformacoesIniciais2968", parametersSet1);
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Sends the user name and password to the server operation and returns its boolean answer.
		/// </summary>
		private bool UsuarioAutorizadorPropostasMesmoCliente(string usuario, string senha)
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(2);
			paramHash1["usuario"] = (object)usuario;
			paramHash1["senha"] = (object)senha;
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("UsuarioAutorizadorPropostasMesmoCliente3406", parametersSet1);
			bool returnedValue = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Returns the server's boolean answer for the given proposal id.
		/// </summary>
		private bool VerificarPossibilidadeEdicao(int idProposta)
		{
			BrabevexHashTable paramHash1 = new BrabevexHashTable(1);
			paramHash1["idProposta"] = (object)idProposta;
			DataSet parametersSet1 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet((BrabevexHashTable)paramHash1);
			DataSet dataSet = componBrabevexFrm.ProcessOperation("VerificarPossibilidadeEdicao2976", parametersSet1);
			bool returnedValue = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet));
			paramHash1.Dispose();
			paramHash1 = null;
			parametersSet1.Dispose();
			parametersSet1 = null;
			return returnedValue;
		}

		/// <summary>
		/// Returns unit data for the unit-sold field, refetching only when that field's id differs
		/// from the cached IdUnidade.
		/// </summary>
		private BrabevexHashTable InfoUnidade
		{
			get
			{
				if (_infoUnidade == null)
				{
					_infoUnidade = new BrabevexHashTable();
				}

				// The field is read on every access, so the cache follows the field's current
				// value.
				int idUnidade = Utilidades.ObterValorCampoInteiro(componUnidadeVendida);

				if (idUnidade > 0)
				{
					// Example: the field holds 15 and the cache holds 12, so the data is fetched
					// again; if both are 15, no server call is made.
					int idUnidadeInfo = UtilidadesGn.LerInt(_infoUnidade, "IdUnidade");
					if (idUnidade != idUnidadeInfo)
					{
						string info = ObterInformacaoUnidade(idUnidade);

						// Clearing before loading drops keys left from the previous unit.
						_infoUnidade.Clear();
						_infoUnidade.LoadString(info);
						// IdUnidade is written after LoadString, so the key check uses the
						// requested id even if the loaded text has its own value.
						_infoUnidade["IdUnidade"] = idUnidade;
					}
				}
				else
				{
					// With no unit (an id of zero or less) the cache is emptied, and readers see
					// no unit data.
					_infoUnidade.Clear();
				}

				return _infoUnidade;
			}
		}

		/// <summary>
		/// Same keyed cache as InfoUnidade, tied to the componFormulario field and keyed by
		/// IdFormulario.
		/// </summary>
		private BrabevexHashTable InfoFormulario
		{
			get
			{
				if (_infoFormulario == null)
				{
					_infoFormulario = new BrabevexHashTable();
				}

				int idFormulario = Utilidades.ObterValorCampoInteiro(componFormulario);

				if (idFormulario > 0)
				{
					int idFormularioInfo = UtilidadesGn.LerInt(_infoFormulario, "IdFormulario");
					if (idFormulario != idFormularioInfo)
					{
						// Fetched only when the form id changes.
						string info = ObterDadosFormularioVenda(idFormulario);

						_infoFormulario.Clear();
						_infoFormulario.LoadString(info);
						// Stored after loading, so the next access with the same id skips the
						// server.
						_infoFormulario["IdFormulario"] = idFormulario;
					}
				}
				else
				{
					// An id of zero or less empties the cache.
					_infoFormulario.Clear();
				}

				return _infoFormulario;
			}
		}

		/// <summary>
		/// Loaded on first access and then reused for the life of the form; later server changes
		/// are not picked up.
		/// </summary>
		private BrabevexHashTable InfoInicial
		{
			get
			{
				if (_infoInicial == null)
				{
					_infoInicial = ObterHashInformacoesIniciais();
				}

				return _infoInicial;
			}
		}

		/// <summary>
		/// Keyed cache whose id comes from IdentificarCorretorComissionado rather than directly
		/// from a field.
		/// </summary>
		private BrabevexHashTable InfoCorretor
		{
			get
			{
				if (_infoCorretor == null)
				{
					_infoCorretor = new BrabevexHashTable();
				}

				// Evaluated on every access; a change in the returned id triggers a new fetch
				// below.
				int idCorretor = IdentificarCorretorComissionado();

				if (idCorretor > 0)
				{
					int idCorretorInfo = UtilidadesGn.LerInt(_infoCorretor, "IdCorretor");
					if (idCorretor != idCorretorInfo)
					{
						string info = ObterInfoCorretor(idCorretor);

						_infoCorretor.Clear();
						_infoCorretor.LoadString(info);
						// Records the id the data was fetched for, for the next comparison.
						_infoCorretor["IdCorretor"] = idCorretor;
					}
				}
				else
				{
					// No positive id empties the cache.
					_infoCorretor.Clear();
				}

				return _infoCorretor;
			}
		}

		/// <summary>
		/// Turns the server's initial-information string into a hash table using LoadString.
		/// </summary>
		private BrabevexHashTable ObterHashInformacoesIniciais()
		{
			string informacoes = ObterInformacoesIniciais();
			BrabevexHashTable ret = new BrabevexHashTable();
			ret.LoadString(informacoes);

			return ret;
		}

		private string ObterSituacaoPadrao()
		{
			// Reads the SituacaoPadraoEk entry from the initial data.
			string situacao = UtilidadesGn.LerString(InfoInicial, "SituacaoPadraoEk");
			return situacao;
		}
		
		/// <summary>
		/// Appends the allowed due days to the label's current text and lets the label resize to
		/// fit. Example: "5;10" gives " (Dias Possíveis: 5, 10)"; with no valid days the
		/// parentheses are empty.
		/// </summary>
		private void ExibirDiasVencimentosPossiveis()
		{
			int[] diasVencPossiveis = ObterDiasVencimentosPossiveis();
			// The ToString method group resolves to the int overload below, which serves as the
			// conversion for each element.
			string[] diasVencPossiveisStr = Array.ConvertAll(diasVencPossiveis, ToString);

			string infoDiasPossiveis =
				" (Dias Possíveis: " + string.Join(", ", diasVencPossiveisStr) + ")";

			// Uses +=, so the suffix is added to whatever text the label already has.
			lblDataPrimeiroVencimento.Text += infoDiasPossiveis;
			lblDataPrimeiroVencimento.AutoSize = true;
		}

		/// <summary>
		/// Converts one int; the form's parameterless ToString is unaffected.
		/// </summary>
		private string ToString(int i)
		{
			return i.ToString();
		}

		/// <summary>
		/// True when the date's day of the month is in the allowed list, or when no list is
		/// configured.
		/// </summary>
		private bool EhDiaVencimentoPossivel(DateTime data)
		{
			bool ehPossivel = true;
			int[] diasVencPossiveis = ObterDiasVencimentosPossiveis();

			// An empty list means no restriction, so every day is accepted.
			if (diasVencPossiveis.Length > 0)
			{
				// Compares only the day number, so 10 March and 10 April give the same answer.
				int idx = Array.IndexOf(diasVencPossiveis, data.Day);
				ehPossivel = (idx >= 0);
			}

			return ehPossivel;
		}

		/// <summary>
		/// Parses the Vinculacao_DiasVencimentos entry of the initial data as a semicolon-separated
		/// list of days.
		/// </summary>
		private int[] ObterDiasVencimentosPossiveis()
		{
			List<int> listaDias = new List<int>();

			string diasVencStr =
				UtilidadesGn.LerString(InfoInicial, "Vinculacao_DiasVencimentos");

			// A missing or empty setting returns an empty array.
			if (!string.IsNullOrEmpty(diasVencStr))
			{
				var diasVencStrs = diasVencStr.Split(';');
				int dia;
				foreach (string diaStr in diasVencStrs)
				{
					// Entries that do not parse or fall outside 1 to 31 are skipped. Example:
					// "5;10;x;40" gives {5, 10}. Duplicates are kept.
					if (int.TryParse(diaStr, out dia) && dia >= 1 && dia <= 31)
					{
						listaDias.Add(dia);
					}
				}
			}

			return listaDias.ToArray();
		}

		/// <summary>
		/// Collects the inputs from the fields and returns the parsed server result, or null when
		/// the inputs are incomplete.
		/// </summary>
		private DataSet CalcularVenda()
		{
			DataSet ret = null;
			int idUnidade = Utilidades.ObterValorCampoInteiro(componUnidadeVendida);
			decimal valorUnidade = Utilidades.ObterValorCampoDecimal(componValorTotalUnidades);
			decimal valorSinal = Utilidades.ObterValorCampoDecimal(componValorSinal);
			int idModeloRecebimento = Utilidades.ObterValorCampoInteiro(componModeloRecebimentoReferencia);
			// Checks the raw text, not the parsed value, so a cpoValorSinal of "0" counts as
			// filled while an empty field does not.
			bool sinalPreenchido = !string.IsNullOrEmpty(cpoValorSinal.Text);
			// Both ids must be positive. Example: unit 7 with model 0 returns null and makes no
			// server call.
			if (idUnidade > 0 && idModeloRecebimento > 0)
			{
				if (sinalPreenchido)
				{
					string dadosFinanciamento =
						CalcularVenda(idUnidade, valorUnidade, valorSinal, idModeloRecebimento);

					// The returned XML string becomes a DataSet whose tables
					// PreencherDadosFinanciamento reads by name.
					ret = UtilidadesGn.XMLParaDataSet(dadosFinanciamento);
				}
			}

			return ret;
		}

		/// <summary>
		/// Ignores a null DataSet and otherwise passes the CalculoFinanciamento and
		/// GruposRecebimentos tables to their fill methods.
		/// </summary>
		private void PreencherDadosFinanciamento(DataSet dadosFinanciamento)
		{
			if (dadosFinanciamento != null)
			{
				// Looking up a table by name returns null when the DataSet has no table with that
				// name; the null is passed on unchanged.
				DataTable tblCalculoFinanciamento = dadosFinanciamento.Tables["CalculoFinanciamento"];
				PreencherDadosFinanciamento(tblCalculoFinanciamento);

				// The receipt groups are filled after the financing totals.
				DataTable tblGruposDeRecebimentos = dadosFinanciamento.Tables["GruposRecebimentos"];
				PreencherGruposRecebimentos(tblGruposDeRecebimentos);
			}
		}

	}
}
