/*
 * Routes this form's events to component objects: one for the form object, one per grid and one
 * per input field. Object and grid handlers run each component operation as Pre, main and Pos
 * steps in that order, feeding outputs of one step into the next. They report any failure through
 * the thread context's exception and show it. Validating handlers pass a control's Text or Checked
 * value to its component and cancel the event on any exception. Private helpers fetch a key from
 * the server, then either validate the proposal field with it or store serialized field values in
 * the activation info.
 */
using System;
using System.ComponentModel;
using System.Data;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.CarteiraClientes.Fronteira;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;
using Brabevex.Client;
using Brabevex.Context;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using System.Windows.Forms;
using System.Drawing;
using Brabevex.Client.Presentation;
using Brabevex.Collections;
using Brabevex.Event;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmNegociacaoCliente : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Fills the form object through componBrabevexFrm in three ordered steps. The refreshing
		/// flag goes unchanged to each step. A throw in any step skips the steps after it and goes
		/// straight to the catch.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);

				componBrabevexFrm.FillObject(refreshing);

				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception ex)
			{
				// A framework exception is raised only when none is pending. This keeps the number
				// and message of an error already raised deeper in the call. Anything else is
				// wrapped under the generic BrabevexCl code with the original as inner exception.
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				// ShowException runs in both branches, so an error left pending by a deeper call
				// is shown here as well as one raised just above.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Reads the description line from the form component and hands the same string back to
		/// SetDescLine with nothing done to it in between, so any formatting happens inside those
		/// two calls.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string description = componBrabevexFrm.GetDescLine();

				componBrabevexFrm.SetDescLine(description);
			}
			catch(Exception ex)
			{
				// Same pending-error check as in brabevexObject_Fill: an error already recorded
				// keeps its own number and message, and only a new one is raised under the generic
				// code.
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Empty body, so a call to this hook changes nothing on the form; the same holds for
		/// brabevexObject_LeaveExpansion below.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{

		}

		public void brabevexObject_LeaveExpansion()
		{

		}


		/// <summary>
		/// Builds the list-view columns of the dgAgendamentosRetornoAnalises grid. Only the main
		/// MountColumns step receives hasAppCols by reference, so the caller gets whatever value
		/// that step leaves in it; the Pre and Pos steps never see it.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAgendamentosRetornoAnalises.MountColumnsPre();
				componDgAgendamentosRetornoAnalises.MountColumns(ref hasAppCols);
				componDgAgendamentosRetornoAnalises.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		public void dgAgendamentosRetornoAnalises_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color backgroundRows;
				// FillPre supplies the row background color through its out parameter. Fill uses
				// that color, so FillPre must run first for backgroundRows to be assigned.
				componDgAgendamentosRetornoAnalises.FillPre(refreshing, out backgroundRows);
				// hasModifiedRows goes to Fill by reference, so the caller sees the value Fill
				// sets.
				componDgAgendamentosRetornoAnalises.Fill(refreshing, backgroundRows, ref hasModifiedRows);
				componDgAgendamentosRetornoAnalises.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one list item for a data row and returns it. It returns null if MountRowPre or
		/// MountRow throws. If only MountRowPos throws, the item already built is still returned
		/// after the error is shown.
		/// </summary>
		public ListViewItem dgAgendamentosRetornoAnalises_MountRow(DataRow objRow, Int32 rowIndex, ref bool modified)
		{
			ListViewItem newRow = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable colValues;
				// MountRowPre yields an event type and a table of column values for the row and
				// may update modified by reference. MountRow then builds the item from those
				// outputs together with rowIndex, so the two calls cannot be reordered.
				componDgAgendamentosRetornoAnalises.MountRowPre(objRow, out eventType, out colValues, ref modified);
				newRow = componDgAgendamentosRetornoAnalises.MountRow(objRow, eventType, colValues, rowIndex);
				componDgAgendamentosRetornoAnalises.MountRowPos(newRow);
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}

			return newRow;
		}

		/// <summary>
		/// Undoes a change on this grid. The index returned by UndoObjectEvent is the one passed to
		/// UndoObjectEventPos, so the Pos step works on what the undo step reported.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentosRetornoAnalises.UndoObjectEventPre();
				Int32 selectedIndice = componDgAgendamentosRetornoAnalises.UndoObjectEvent();
				componDgAgendamentosRetornoAnalises.UndoObjectEventPos(selectedIndice);
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor is set before the try so it covers all three expand steps. The finally
		/// block restores a cursor even when a step throws and the error dialog is shown.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_Expand_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				componDgAgendamentosRetornoAnalises.ExpandObjectPre();
				componDgAgendamentosRetornoAnalises.ExpandObject();
				componDgAgendamentosRetornoAnalises.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
			finally
			{
				// Resets to Cursors.Default, not to whatever cursor was current before the click.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Same Pre, main and Pos column sequence as the first grid, here run on
		/// componDgAgendamentosVisitas with hasAppCols passed by reference to the main step only.
		/// </summary>
		public void dgAgendamentosVisitas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAgendamentosVisitas.MountColumnsPre();
				componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
				componDgAgendamentosVisitas.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the dgAgendamentosVisitas grid. As with the first grid, the color from FillPre
		/// feeds Fill, and hasModifiedRows comes back from Fill by reference.
		/// </summary>
		public void dgAgendamentosVisitas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color backgroundRows;
				componDgAgendamentosVisitas.FillPre(refreshing, out backgroundRows);
				componDgAgendamentosVisitas.Fill(refreshing, backgroundRows, ref hasModifiedRows);
				componDgAgendamentosVisitas.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null when building fails before the item exists, so a caller reading the result
		/// must allow for a null row. modified is updated only by MountRowPre.
		/// </summary>
		public ListViewItem dgAgendamentosVisitas_MountRow(DataRow objRow, Int32 rowIndex, ref bool modified)
		{
			ListViewItem newRow = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable colValues;
				componDgAgendamentosVisitas.MountRowPre(objRow, out eventType, out colValues, ref modified);
				newRow = componDgAgendamentosVisitas.MountRow(objRow, eventType, colValues, rowIndex);
				componDgAgendamentosVisitas.MountRowPos(newRow);
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}

			return newRow;
		}

		/// <summary>
		/// Undo for the dgAgendamentosVisitas grid. The index from UndoObjectEvent is handed on to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgAgendamentosVisitas_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentosVisitas.UndoObjectEventPre();
				Int32 selectedIndice = componDgAgendamentosVisitas.UndoObjectEvent();
				componDgAgendamentosVisitas.UndoObjectEventPos(selectedIndice);
			}
			catch (Exception ex)
			{
				if(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expands the selected entry of the dgAgendamentosVisitas grid under a wait cursor that
		/// the finally block always resets to the default.
		/// </summary>
		public void dgAgendamentosVisitas_Expand_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				componDgAgendamentosVisitas.ExpandObjectPre();
				componDgAgendamentosVisitas.ExpandObject();
				componDgAgendamentosVisitas.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Forwards the original sender and event args unchanged to the field component. None of
		/// the GotFocus handlers has a try block, so an exception here reaches the caller, unlike
		/// in the Validating handlers.
		/// </summary>
		public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
		{
			componProcessoDiferenciado.GotFocus(sender, e);
		}

		/// <summary>
		/// Validating runs before focus leaves the control, and setting e.Cancel keeps focus there.
		/// Any exception from Validate counts as a rejection. The exception itself is discarded
		/// here, so whatever message the user sees must come from the component.
		/// </summary>
		public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// This field is a check box, so its Checked state is validated instead of its
				// text.
				componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoProfissao_GotFocus(object sender, EventArgs e)
		{
			componProfissao.GotFocus(sender, e);
		}

		public void cpoProfissao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Text fields pass the raw control text; any parsing or range check happens inside
				// the component's Validate.
				componProfissao.Validate(cpoProfissao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoProposta_GotFocus(object sender, EventArgs e)
		{
			componProposta.GotFocus(sender, e);
		}

		public void cpoProposta_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componProposta.Validate(cpoProposta.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoProspeccaoFunil_GotFocus(object sender, EventArgs e)
		{
			componProspeccaoFunil.GotFocus(sender, e);
		}

		public void cpoProspeccaoFunil_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componProspeccaoFunil.Validate(cpoProspeccaoFunil.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoQuantidadeProponentes_GotFocus(object sender, EventArgs e)
		{
			componQuantidadeProponentes.GotFocus(sender, e);
		}

		public void cpoQuantidadeProponentes_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componQuantidadeProponentes.Validate(cpoQuantidadeProponentes.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRegiaoInteresse_GotFocus(object sender, EventArgs e)
		{
			componRegiaoInteresse.GotFocus(sender, e);
		}

		public void cpoRegiaoInteresse_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRegiaoInteresse.Validate(cpoRegiaoInteresse.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRendaCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaCliente.GotFocus(sender, e);
		}

		public void cpoRendaCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRendaCliente.Validate(cpoRendaCliente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRendaClienteApurada_GotFocus(object sender, EventArgs e)
		{
			componRendaClienteApurada.GotFocus(sender, e);
		}

		public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRendaComplementarCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaComplementarCliente.GotFocus(sender, e);
		}

		public void cpoRendaComplementarCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRendaComplementarCliente.Validate(cpoRendaComplementarCliente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRendaComprovada_GotFocus(object sender, EventArgs e)
		{
			componRendaComprovada.GotFocus(sender, e);
		}

		public void cpoRendaComprovada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Checked again. Of the Validating handlers here, only ProcessoDiferenciado,
				// RendaComprovada and Repique pass a bool; every other one passes Text.
				componRendaComprovada.Validate(cpoRendaComprovada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaComprovadaCEFCliente.GotFocus(sender, e);
		}

		public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoRepique_GotFocus(object sender, EventArgs e)
		{
			componRepique.GotFocus(sender, e);
		}

		public void cpoRepique_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Third and last handler that validates a Checked state.
				componRepique.Validate(cpoRepique.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoResponsavelAnalise_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAnalise.GotFocus(sender, e);
		}

		public void cpoResponsavelAnalise_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelAnalise.Validate(cpoResponsavelAnalise.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoResultadoAnalise_GotFocus(object sender, EventArgs e)
		{
			componResultadoAnalise.GotFocus(sender, e);
		}

		public void cpoResultadoAnalise_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResultadoAnalise.Validate(cpoResultadoAnalise.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
		{
			componSaldoFGTS.GotFocus(sender, e);
		}

		public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoSegundaMidia_GotFocus(object sender, EventArgs e)
		{
			componSegundaMidia.GotFocus(sender, e);
		}

		public void cpoSegundaMidia_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSegundaMidia.Validate(cpoSegundaMidia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoSexoProspeccao_GotFocus(object sender, EventArgs e)
		{
			componSexoProspeccao.GotFocus(sender, e);
		}

		public void cpoSexoProspeccao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSexoProspeccao.Validate(cpoSexoProspeccao.Text);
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
		public void cpoTelefoneCelular_GotFocus(object sender, EventArgs e)
		{
			componTelefoneCelular.GotFocus(sender, e);
		}

		public void cpoTelefoneCelular_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The phone fields also pass the control text exactly as it stands in the control.
				componTelefoneCelular.Validate(cpoTelefoneCelular.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoTelefoneCelularAlternativo_GotFocus(object sender, EventArgs e)
		{
			componTelefoneCelularAlternativo.GotFocus(sender, e);
		}

		public void cpoTelefoneCelularAlternativo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTelefoneCelularAlternativo.Validate(cpoTelefoneCelularAlternativo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoTelefoneComercial_GotFocus(object sender, EventArgs e)
		{
			componTelefoneComercial.GotFocus(sender, e);
		}

		public void cpoTelefoneComercial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTelefoneComercial.Validate(cpoTelefoneComercial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoTelefoneResidencial_GotFocus(object sender, EventArgs e)
		{
			componTelefoneResidencial.GotFocus(sender, e);
		}

		public void cpoTelefoneResidencial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTelefoneResidencial.Validate(cpoTelefoneResidencial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoUFOrgaoEmissor_GotFocus(object sender, EventArgs e)
		{
			componUFOrgaoEmissor.GotFocus(sender, e);
		}

		public void cpoUFOrgaoEmissor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componUFOrgaoEmissor.Validate(cpoUFOrgaoEmissor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoUnidade_GotFocus(object sender, EventArgs e)
		{
			componUnidade.GotFocus(sender, e);
		}

		public void cpoUnidade_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componUnidade.Validate(cpoUnidade.Text);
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
				// The value fields likewise pass Text rather than a parsed number, so an empty or
				// malformed entry reaches Validate as a string.
				componValorAvaliacao.Validate(cpoValorAvaliacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoValorCEFSimulado_GotFocus(object sender, EventArgs e)
		{
			componValorCEFSimulado.GotFocus(sender, e);
		}

		public void cpoValorCEFSimulado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorCEFSimulado.Validate(cpoValorCEFSimulado.Text);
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
		public void cpoValorImovelSimulado_GotFocus(object sender, EventArgs e)
		{
			componValorImovelSimulado.GotFocus(sender, e);
		}

		public void cpoValorImovelSimulado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorImovelSimulado.Validate(cpoValorImovelSimulado.Text);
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
		public void cpoValorParcelaSimulado_GotFocus(object sender, EventArgs e)
		{
			componValorParcelaSimulado.GotFocus(sender, e);
		}

		public void cpoValorParcelaSimulado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorParcelaSimulado.Validate(cpoValorParcelaSimulado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoValorSinalEntrada_GotFocus(object sender, EventArgs e)
		{
			componValorSinalEntrada.GotFocus(sender, e);
		}

		public void cpoValorSinalEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorSinalEntrada.Validate(cpoValorSinalEntrada.Text);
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
		/// <summary>
		/// The last field pair follows the same pattern: GotFocus forwards, and Validating cancels
		/// on any exception.
		/// </summary>
		public void cpoVinculoAcompanhante_GotFocus(object sender, EventArgs e)
		{
			componVinculoAcompanhante.GotFocus(sender, e);
		}

		public void cpoVinculoAcompanhante_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Builds the columns of the dgGridProponentes grid with the same three-step sequence as
		/// the other two grids.
		/// </summary>
		public void dgGridProponentes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgGridProponentes.MountColumnsPre();
				componDgGridProponentes.MountColumns(ref hasAppCols);
				componDgGridProponentes.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		// Populando a grid
		public void dgGridProponentes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color backgroundRows;
				// The color from FillPre is handed to Fill, so FillPre must come first here too.
				componDgGridProponentes.FillPre(refreshing, out backgroundRows);
				componDgGridProponentes.Fill(refreshing, backgroundRows, ref hasModifiedRows);
				componDgGridProponentes.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Same row-building sequence as the other grids. It returns null if the Pre or main step
		/// throws and the built item if only MountRowPos throws.
		/// </summary>
		public ListViewItem dgGridProponentes_MountRow(DataRow objRow, Int32 rowIndex, ref bool modified)
		{
			ListViewItem newRow = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable colValues;
				componDgGridProponentes.MountRowPre(objRow, out eventType, out colValues, ref modified);
				newRow = componDgGridProponentes.MountRow(objRow, eventType, colValues, rowIndex);
				componDgGridProponentes.MountRowPos(newRow);
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}

			return newRow;
		}

		/// <summary>
		/// Undo for the dgGridProponentes grid. The index returned by UndoObjectEvent is passed on
		/// to UndoObjectEventPos.
		/// </summary>
		public void dgGridProponentes_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgGridProponentes.UndoObjectEventPre();
				Int32 selectedIndice = componDgGridProponentes.UndoObjectEvent();
				componDgGridProponentes.UndoObjectEventPos(selectedIndice);
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expand for the dgGridProponentes grid. The wait cursor covers all three steps and is
		/// reset to the default in the finally block.
		/// </summary>
		public void dgGridProponentes_Expand_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				componDgGridProponentes.ExpandObjectPre();
				componDgGridProponentes.ExpandObject();
				componDgGridProponentes.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Sends both ids to the server operation ObterEKProposta3353 and returns its result as a
		/// string. The ids go into a two-entry table that the data broker turns into the parameter
		/// DataSet. GetReturnedValue then pulls the single result out of the response set.
		/// </summary>
		private string ObterEKProposta(int idProposta, int idProspeccao)
		{
			BrabevexHashTable tab = new BrabevexHashTable(2);
			tab["idProposta"] = idProposta;
			tab["idProspeccao"] = idProspeccao;

			DataSet ds = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(tab);
			DataSet dsRetorno = this.componBrabevexFrm.ProcessOperation("ObterEKProposta3353", ds);
			// Whatever value comes back is converted to text. An empty string is what
			// TratarCasoProposta reads as no key found.
			string ret = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRetorno));

			tab.Dispose();
			tab = null;

			ds.Dispose();
			ds = null;

			return ret;
		}

		/// <summary>
		/// Collects the text of five controls under fixed keys and serializes that table with
		/// UtilidadesGn.Serializar. The result is stored under PropostaFunilVendasNegociacaoCliente
		/// in the table returned by FormCompon.ActivationInfo.CustomValue.
		/// </summary>
		private void DisponibilizarInformacaoTelaProposta()
		{
			BrabevexHashTable tab = new BrabevexHashTable();

			tab.Add("Prospeccao", this.cpoProspeccaoFunil.Text);
			tab.Add("Empreendimento", this.cpoEmpreendimento.Text);
			tab.Add("Unidade", this.cpoUnidade.Text);
			tab.Add("Corretor", this.cpoCorretor.Text);
			tab.Add("Coordenador", this.cpoCoordenador.Text);

			BrabevexHashTable tabActivacao = FormCompon.ActivationInfo.CustomValue;

			// The stored value is the serialized form taken at this moment, so later edits to the
			// controls do not change it. Assigning through the indexer writes into the table that
			// CustomValue returned.
			tabActivacao["PropostaFunilVendasNegociacaoCliente"] = UtilidadesGn.Serializar(tab);
		}

		/// <summary>
		/// Reads integer values from componProposta and componProspeccaoFunil, asks the server for
		/// the matching key, and takes one of two paths depending on whether a key came back.
		/// </summary>
		private void TratarCasoProposta()
		{
			int proposta = Utilidades.ObterValorCampoInteiro(this.componProposta);
			int prospeccaoFunil = Utilidades.ObterValorCampoInteiro(this.componProspeccaoFunil);

			string ekProposta = ObterEKProposta(proposta, prospeccaoFunil);

			// Example: if the server returns a non-empty key, the proposal field is validated with
			// that key and btnProposta is disabled. If it returns an empty string, the five field
			// values are stored for activation instead, and the button keeps its current state.
			if (ekProposta != string.Empty)
			{
				// Validate is called here outside any try, so an exception from it propagates to
				// whoever called TratarCasoProposta, and btnProposta then stays enabled.
				this.componProposta.Validate(ekProposta);

				this.btnProposta.Enabled = false;
			}
			else
			{
				DisponibilizarInformacaoTelaProposta();
			}
		}

	}
}
