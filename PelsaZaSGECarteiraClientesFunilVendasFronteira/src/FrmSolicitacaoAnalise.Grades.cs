/*
 * Holds the event handlers and helpers for a data entry form. Each input control passes its focus
 * and validation events to a component bound to the same field. Each grid passes its fill, column,
 * row and button events to its grid component as a Pre, main and Pos sequence. Validation handlers
 * turn any exception from a component into a cancelled Validating event, which in WinForms keeps
 * focus on the control. Grid and form handlers instead report errors through the shared
 * Thread.Exception state and Presentation.ShowException. Private helpers run server operations
 * through ProcessOperation, fill address fields from a postal code lookup, suggest keys for
 * related fields, and build and send an email with attachments the user chooses.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Exceptions;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmSolicitacaoAnalise : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Each GotFocus handler passes the event unchanged to the component for the same field, so
		/// the component can react to focus before any validation takes place.
		/// </summary>
		public void cpoPossuiOutroImovel_GotFocus(System.Object sender, System.EventArgs e)
		{
			componPossuiOutroImovel.GotFocus(sender, e);
		}

		/// <summary>
		/// Checkbox fields pass their Checked value to Validate, while text fields pass Text, so
		/// the component always receives the raw control value.
		/// </summary>
		public void cpoPossuiOutroImovel_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPossuiOutroImovel.Validate(this.cpoPossuiOutroImovel.Checked);
			}
			catch
			{
				// Any exception from Validate, of whatever type, is swallowed here and only
				// cancels the event, so the user stays on the field. This handler shows no message
				// itself.
				e.Cancel = true;
			}
		}

		public void cpoPossuiOutrosFinanciamentos_GotFocus(System.Object sender, System.EventArgs e)
		{
			componPossuiOutrosFinanciamentos.GotFocus(sender, e);
		}

		public void cpoPossuiOutrosFinanciamentos_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPossuiOutrosFinanciamentos.Validate(this.cpoPossuiOutrosFinanciamentos.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPrazoSimuladoMeses_GotFocus(System.Object sender, System.EventArgs e)
		{
			componPrazoSimuladoMeses.GotFocus(sender, e);
		}

		/// <summary>
		/// This field's value reaches Validate as raw text, so any parsing or range rule belongs to
		/// the component and not to this handler.
		/// </summary>
		public void cpoPrazoSimuladoMeses_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPrazoSimuladoMeses.Validate(this.cpoPrazoSimuladoMeses.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProfissao_GotFocus(System.Object sender, System.EventArgs e)
		{
			componProfissao.GotFocus(sender, e);
		}

		public void cpoProfissao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componProfissao.Validate(this.cpoProfissao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoQuantidadeProponentes_GotFocus(System.Object sender, System.EventArgs e)
		{
			componQuantidadeProponentes.GotFocus(sender, e);
		}

		public void cpoQuantidadeProponentes_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componQuantidadeProponentes.Validate(this.cpoQuantidadeProponentes.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRegiaoInteresse_GotFocus(System.Object sender, System.EventArgs e)
		{
			componRegiaoInteresse.GotFocus(sender, e);
		}

		public void cpoRegiaoInteresse_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRegiaoInteresse.Validate(this.cpoRegiaoInteresse.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRendaCliente_GotFocus(System.Object sender, System.EventArgs e)
		{
			componRendaCliente.GotFocus(sender, e);
		}

		public void cpoRendaCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRendaCliente.Validate(this.cpoRendaCliente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRendaComplementarCliente_GotFocus(System.Object sender, System.EventArgs e)
		{
			componRendaComplementarCliente.GotFocus(sender, e);
		}

		public void cpoRendaComplementarCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRendaComplementarCliente.Validate(this.cpoRendaComplementarCliente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRendaComprovada_GotFocus(System.Object sender, System.EventArgs e)
		{
			componRendaComprovada.GotFocus(sender, e);
		}

		public void cpoRendaComprovada_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRendaComprovada.Validate(this.cpoRendaComprovada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRepique_GotFocus(System.Object sender, System.EventArgs e)
		{
			componRepique.GotFocus(sender, e);
		}

		public void cpoRepique_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRepique.Validate(this.cpoRepique.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSaldoFGTS_GotFocus(System.Object sender, System.EventArgs e)
		{
			componSaldoFGTS.GotFocus(sender, e);
		}

		public void cpoSaldoFGTS_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSaldoFGTS.Validate(this.cpoSaldoFGTS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSegundaMidia_GotFocus(System.Object sender, System.EventArgs e)
		{
			componSegundaMidia.GotFocus(sender, e);
		}

		public void cpoSegundaMidia_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSegundaMidia.Validate(this.cpoSegundaMidia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSexoProspeccao_GotFocus(System.Object sender, System.EventArgs e)
		{
			componSexoProspeccao.GotFocus(sender, e);
		}

		public void cpoSexoProspeccao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSexoProspeccao.Validate(this.cpoSexoProspeccao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSumarioRelato_GotFocus(System.Object sender, System.EventArgs e)
		{
			componSumarioRelato.GotFocus(sender, e);
		}

		public void cpoSumarioRelato_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSumarioRelato.Validate(this.cpoSumarioRelato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTelefoneCelular_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTelefoneCelular.GotFocus(sender, e);
		}

		public void cpoTelefoneCelular_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTelefoneCelular.Validate(this.cpoTelefoneCelular.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTelefoneCelularAlternativo_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTelefoneCelularAlternativo.GotFocus(sender, e);
		}

		public void cpoTelefoneCelularAlternativo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTelefoneCelularAlternativo.Validate(this.cpoTelefoneCelularAlternativo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTelefoneComercial_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTelefoneComercial.GotFocus(sender, e);
		}

		public void cpoTelefoneComercial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTelefoneComercial.Validate(this.cpoTelefoneComercial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTelefoneResidencial_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTelefoneResidencial.GotFocus(sender, e);
		}

		public void cpoTelefoneResidencial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTelefoneResidencial.Validate(this.cpoTelefoneResidencial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoUFOrgaoEmissor_GotFocus(System.Object sender, System.EventArgs e)
		{
			componUFOrgaoEmissor.GotFocus(sender, e);
		}

		public void cpoUFOrgaoEmissor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componUFOrgaoEmissor.Validate(this.cpoUFOrgaoEmissor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoUnidade_GotFocus(System.Object sender, System.EventArgs e)
		{
			componUnidade.GotFocus(sender, e);
		}

		/// <summary>
		/// Unlike the other field handlers, this one shows its own errors, passes the component to
		/// LimparComponente on failure, and suggests a related value when the unit changes.
		/// </summary>
		public void cpoUnidade_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clearing the shared exception state first means the Number check below reflects only
			// errors raised during this validation, not ones left over from earlier calls.
			this.Thread.Exception.Clear();
			try
			{
				try
				{
					this.componUnidade.Validate(this.cpoUnidade.Text);
				}
				catch
				{
					// A failed Validate raises an error that carries the typed text and then
					// rethrows it. The outer catch shows that error, and the suggestion step below
					// is skipped.
					this.Thread.Exception.Raise("OfficeManager", 1, this.cpoUnidade.Text);
					throw;
				}

				// The suggestion runs only when validation reports a changed value, so leaving the
				// field without editing it does not write to componEmpreendimento.
				if (this.componUnidade.ValueChanged)
				{
					SugerirEmpreendimento();
				}

			}
			catch (Exception ex)
			{
				// WasShowed is set to false before ShowException only on this path; the other
				// handlers in this form leave it as it is.
				this.Thread.Exception.WasShowed = false;

				// An exception from SugerirEmpreendimento reaches here without the inner Raise. If
				// no error number has been set, a generic unexpected error carrying the exception
				// message is raised before it is shown.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				this.Thread.Presentation.ShowException();

				// After the error is shown, the unit component is passed to LimparComponente and
				// the event is cancelled, which keeps focus on the field.
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componUnidade);
				e.Cancel = true;
			}
		}

		public void cpoValorCEFSimulado_GotFocus(System.Object sender, System.EventArgs e)
		{
			componValorCEFSimulado.GotFocus(sender, e);
		}

		public void cpoValorCEFSimulado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorCEFSimulado.Validate(this.cpoValorCEFSimulado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorImovelSimulado_GotFocus(System.Object sender, System.EventArgs e)
		{
			componValorImovelSimulado.GotFocus(sender, e);
		}

		public void cpoValorImovelSimulado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorImovelSimulado.Validate(this.cpoValorImovelSimulado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorParcelaSimulado_GotFocus(System.Object sender, System.EventArgs e)
		{
			componValorParcelaSimulado.GotFocus(sender, e);
		}

		public void cpoValorParcelaSimulado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorParcelaSimulado.Validate(this.cpoValorParcelaSimulado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorSinalEntrada_GotFocus(System.Object sender, System.EventArgs e)
		{
			componValorSinalEntrada.GotFocus(sender, e);
		}

		public void cpoValorSinalEntrada_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorSinalEntrada.Validate(this.cpoValorSinalEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoVinculoAcompanhante_GotFocus(System.Object sender, System.EventArgs e)
		{
			componVinculoAcompanhante.GotFocus(sender, e);
		}

		public void cpoVinculoAcompanhante_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componVinculoAcompanhante.Validate(this.cpoVinculoAcompanhante.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// FillPre returns the fore color that Fill then uses, so the three calls must stay in this
		/// order. hasModifiedRows is passed by reference, so the caller sees whatever Fill assigns.
		/// </summary>
		public void dgAgendamentosVisitas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color foreColor;

				this.componDgAgendamentosVisitas.FillPre(refreshing, out foreColor);
				this.componDgAgendamentosVisitas.Fill(refreshing, foreColor, ref hasModifiedRows);
				this.componDgAgendamentosVisitas.FillPos(refreshing);
			}
			catch(Exception e)
			{
				// Every grid and form handler below uses the same pattern. A generic error is
				// raised only when no specific error number is already recorded. The error is then
				// shown and not rethrown, so the caller carries on.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// hasAppCols is passed by reference into MountColumns, so any value it assigns reaches the
		/// caller. The Pre and Pos steps bracket that call.
		/// </summary>
		public void dgAgendamentosVisitas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgAgendamentosVisitas.MountColumnsPre();
				this.componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
				this.componDgAgendamentosVisitas.MountColumnsPos();
			}
			catch(Exception e)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				this.Thread.Presentation.ShowException();
			}
		}			
    
		/// <summary>
		/// Builds one list item from a data row. MountRowPre returns the row's event type and key
		/// values, MountRow needs both of them, and MountRowPos receives the finished item.
		/// </summary>
		public ListViewItem dgAgendamentosVisitas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// If MountRowPre or MountRow throws, null is returned after the error is shown. If
			// only MountRowPos throws, the item already built is still returned.
			ListViewItem lviRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE rowObjectEventType;
				BrabevexHashTable objRowKeyValues;
            
				this.componDgAgendamentosVisitas.MountRowPre(objRow, out rowObjectEventType, out objRowKeyValues, ref modified);
				
				lviRow = this.componDgAgendamentosVisitas.MountRow(objRow, rowObjectEventType, objRowKeyValues, rowIndex);
				
				this.componDgAgendamentosVisitas.MountRowPos(lviRow);
			}
			catch(Exception e)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				this.Thread.Presentation.ShowException();
			}
			return lviRow;
		}		
    
		public void dgAgendamentosVisitas_Expand_Click(System.Object sender, System.EventArgs e)
		{
			// The wait cursor is reset in finally, so it goes back to the default whether
			// expansion succeeds or fails.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgAgendamentosVisitas.ExpandObjectPre();
				this.componDgAgendamentosVisitas.ExpandObject();
				this.componDgAgendamentosVisitas.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}		

		public void dgAgendamentosVisitas_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgAgendamentosVisitas.UndoObjectEventPre();
				// The count returned by UndoObjectEvent is handed to UndoObjectEventPos, so the
				// Pos step sees how many rows the undo affected.
				int rowsAffected = this.componDgAgendamentosVisitas.UndoObjectEvent();
				this.componDgAgendamentosVisitas.UndoObjectEventPos(rowsAffected);
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// This second grid follows the same Pre, main and Pos pattern as the grid above, and adds
		/// Delete, Edit and New button handlers.
		/// </summary>
		public void dgGridProponentes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color foreColor;

				this.componDgGridProponentes.FillPre(refreshing, out foreColor);
				this.componDgGridProponentes.Fill(refreshing, foreColor, ref hasModifiedRows);
				this.componDgGridProponentes.FillPos(refreshing);
			}
			catch(Exception e)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void dgGridProponentes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgGridProponentes.MountColumnsPre();
				this.componDgGridProponentes.MountColumns(ref hasAppCols);
				this.componDgGridProponentes.MountColumnsPos();
			}
			catch(Exception e)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				this.Thread.Presentation.ShowException();
			}
		}			
    
		public ListViewItem dgGridProponentes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem lviRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE rowObjectEventType;
				BrabevexHashTable objRowKeyValues;
            
				this.componDgGridProponentes.MountRowPre(objRow, out rowObjectEventType, out objRowKeyValues, ref modified);
				
				lviRow = this.componDgGridProponentes.MountRow(objRow, rowObjectEventType, objRowKeyValues, rowIndex);
				
				this.componDgGridProponentes.MountRowPos(lviRow);
			}
			catch(Exception e)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				this.Thread.Presentation.ShowException();
			}
			return lviRow;
		}		
    
		public void dgGridProponentes_Delete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgGridProponentes.DeleteObjectPre();
				// As with undo, delete passes its affected row count on to the Pos step.
				int rowsAffected = this.componDgGridProponentes.DeleteObject();
				this.componDgGridProponentes.DeleteObjectPos(rowsAffected);
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Edit and New have no count to pass on, so their Pos steps take no arguments.
		/// </summary>
		public void dgGridProponentes_Edit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgGridProponentes.EditObjectPre();
				this.componDgGridProponentes.EditObject();
				this.componDgGridProponentes.EditObjectPos();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void dgGridProponentes_Expand_Click(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgGridProponentes.ExpandObjectPre();
				this.componDgGridProponentes.ExpandObject();
				this.componDgGridProponentes.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}		

		public void dgGridProponentes_New_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgGridProponentes.CreateNewObjectPre();
				this.componDgGridProponentes.CreateNewObject();
				this.componDgGridProponentes.CreateNewObjectPos();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}		

		public void dgGridProponentes_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgGridProponentes.UndoObjectEventPre();
				int rowsAffected = this.componDgGridProponentes.UndoObjectEvent();
				this.componDgGridProponentes.UndoObjectEventPos(rowsAffected);
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Reads the description line from the form component and writes it straight back, so
		/// SetDescLine applies whatever GetDescLine builds from the current state.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				String descLine = this.componBrabevexFrm.GetDescLine();
				this.componBrabevexFrm.SetDescLine(descLine);
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);

				// Runs after FillObjectPos, so btnCorrespondente is enabled after every successful
				// fill, whatever the fill steps set. If a fill step throws, this call is skipped.
				TratamentoCampoLupaDesabilitado();

			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_LeaveExpansion()
		{
		}
		
		public void brabevexObject_UpdateTree()
		{
		}

		/// <summary>
		/// Sends the id as the only key in a parameter set, runs the named server operation and
		/// returns its result as text. Convert.ToString turns a null result into an empty string.
		/// </summary>
		private String ObterDadosEnvioEmail(int idFunil)
		{
			BrabevexHashTable objKeys = new BrabevexHashTable(1);
			objKeys["idFunil"] = idFunil;
			DataSet dstParams = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objKeys);
			DataSet dstResult = this.componBrabevexFrm.ProcessOperation("ObterDadosEnvioEmail3338", dstParams);
			String returnedValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstResult));
			objKeys.Dispose();
			objKeys = null;
			dstParams.Dispose();
			dstParams = null;

			return returnedValue;
		}

		/// <summary>
		/// Retorna os dados do endereço conforme o CEP informado.
		/// </summary>
		private String ObterEnderecoCep(String cep)
		{
			// Uses the same call sequence as ObterDadosEnvioEmail, with the postal code as the
			// key. PreencherCamposEndereco treats an empty result as no address found.
			BrabevexHashTable objKeys = new BrabevexHashTable(1);
			objKeys["cep"] = cep;
			DataSet dstParams = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objKeys);
			DataSet dstResult = this.componBrabevexFrm.ProcessOperation("ObterEnderecoCep3304", dstParams);
			String returnedValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstResult));
			objKeys.Dispose();
			objKeys = null;
			dstParams.Dispose();
			dstParams = null;

			return returnedValue;
		}

		/// <summary>
		/// Copies the file into memory one byte at a time and returns it as Base64. For example, a
		/// 3-byte file gives a 4-character string.
		/// </summary>
		private String SerializarArquivo(String caminhoArquivoAnexo)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// File.Open throws if the path does not exist. Disposing the reader closes the
				// file stream before the Base64 conversion runs.
				using (BinaryReader b = new BinaryReader(System.IO.File.Open(caminhoArquivoAnexo, FileMode.Open)))
				{
					int length = (int)b.BaseStream.Length;
					for (int i = 0; i < length; i++)
					{
						ms.WriteByte(b.ReadByte());
					}
				}

				return Convert.ToBase64String(ms.ToArray());
			}
		}


		private void VerificarPreenchimentoCPF()
		{
			// An empty CPF text raises a numbered error and then throws it as a plain exception
			// carrying the full description. The error is therefore recorded in Thread.Exception
			// before the caller is interrupted.
			if (cpoCNP.Text == String.Empty)
			{
				this.Thread.Exception.Raise("OfficeManager", 1, "Informe o CPF.");
				throw new Exception(this.Thread.Exception.FullDescription);
			}
		}

		private void VerificarPreenchimentoContatoTelefone()
		{
			// Only cpoTelefoneCelular, cpoTelefoneComercial and cpoTelefoneResidencial count here.
			// For example, a form with only cpoTelefoneCelularAlternativo filled still throws.
			Boolean telefoneNaoPreenchido = cpoTelefoneCelular.Text == String.Empty && cpoTelefoneComercial.Text == String.Empty && cpoTelefoneResidencial.Text == String.Empty;

			if (telefoneNaoPreenchido)
			{
				this.Thread.Exception.Raise("OfficeManager", 1, "Informe ao menos um telefone.");
				throw new Exception(this.Thread.Exception.FullDescription);
			}
		}

		private void PreencherCamposEndereco()
		{
			BrabevexHashTable jsObject = new BrabevexHashTable();
			// The lookup returns a serialized string. LoadString parses it into the hash table,
			// whose Logradouro, Bairro and Municipio entries feed the address components.
			String jsEnderecoObjectString = ObterEnderecoCep(cpoEnderecoCEP.Text);

			// An empty lookup result leaves every address field unchanged and does not move focus.
			if (!jsEnderecoObjectString.Equals(""))
			{
				jsObject.LoadString(jsEnderecoObjectString);

				componEnderecoLogradouro.Validate(jsObject["Logradouro"]);
				componEnderecoBairro.Validate(jsObject["Bairro"]);
				componEnderecoMunicipio.Validate(jsObject["Municipio"]);
				
				// Runs after the municipality is validated because it reads
				// cpoEnderecoMunicipio.Text to find the state key.
				SugerirEstadoEndereco();

				// Focus moves to the number field only when an address was found.
				componEnderecoNumero.Focus();
			}
		}

		private void SugerirPaisOrigem()
		{
			String descricaoPais = cpoNaturalidade.Text;

			// An empty cpoNaturalidade text skips the lookup, so componPaisOrigem keeps its
			// current value.
			if (descricaoPais != String.Empty)
			{
				String chavePais = ControleFormulariosFunil.ObterChavePais(descricaoPais);
				componPaisOrigem.Validate(chavePais);
			}
		}

		private void SugerirEstadoEndereco()
		{
			String descricaoMunicipio = cpoEnderecoMunicipio.Text;

			if (descricaoMunicipio != String.Empty)
			{
				// The municipality text is mapped to a state key by ControleFormulariosFunil and
				// validated into componEnderecoEstado. An empty text leaves that component
				// unchanged.
				String chaveEstado = ControleFormulariosFunil.ObterChaveEstado(descricaoMunicipio);
				componEnderecoEstado.Validate(chaveEstado);
			}
		}

		/// <summary>
		/// Called from cpoUnidade_Validating only when the unit value changed. An empty unit text
		/// leaves componEmpreendimento untouched.
		/// </summary>
		private void SugerirEmpreendimento()
		{
			String descricaoEmpreendimento = cpoUnidade.Text;

			if (descricaoEmpreendimento != String.Empty)
			{
				String chaveEmpreendimento = ControleFormulariosFunil.ObterChaveEmpreendimento(descricaoEmpreendimento);
				componEmpreendimento.Validate(chaveEmpreendimento);
			}
		}

		/// <summary>
		/// Sets SomenteDisponiveis to true in the activation's custom values, overwriting any
		/// existing entry. CustomValue must already hold a Hashtable, otherwise the cast throws.
		/// </summary>
		private void PesquisaSomenteUnidadeDisponiveis(BrabevexActivationInfo activationInfo)
		{
			((Hashtable)activationInfo.CustomValue)["SomenteDisponiveis"] = true;
		}

		private void TratamentoCampoLupaDesabilitado() 
		{
			btnCorrespondente.Enabled = true;
		}

		/// <summary>
		/// Nothing happens unless the user answers Yes. The email data comes from the server, keyed
		/// by the integer in componAutoId, and then the user picks attachments.
		/// </summary>
		private void EnviarEmail()
		{
			DialogResult result = MessageBox.Show("Enviar e-mail?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result.Equals(DialogResult.Yes))
			{
				String dadosEmail = ObterDadosEnvioEmail(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId));

				// Cancelling the file dialog gives an empty table, so the email is still sent,
				// only without attachments.
				Hashtable anexos = ObterAnexos();
				bool emailEnviado = ControleFormulariosFunil.EnviarEmailSolicitacaoCredito(dadosEmail, anexos);

				// Only a true result shows a confirmation; a false result shows nothing here.
				if (emailEnviado)
				{
					MessageBox.Show("Email enviado.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Keys are the full file paths and values are the complete file contents, with each file
		/// read fully into memory. Any read failure passes on to the caller.
		/// </summary>
		private Hashtable ObterAnexos()
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Multiselect = true;
			dialog.Title = "Selecionar Anexos";
			DialogResult dialogResult = dialog.ShowDialog();

			if (dialogResult == DialogResult.OK)
			{
				Hashtable anexos = new Hashtable();
				foreach (String caminhoArquivo in dialog.FileNames)
				{
					byte[] arquivo = System.IO.File.ReadAllBytes(caminhoArquivo);
					anexos[caminhoArquivo] = arquivo;
				}

				return anexos;
			}

			return new Hashtable();
		}

		private void RegistrarPossivelDesistencia()
		{
			// Sets componDataDesistencia to today when cpoMotivoDesistencia has text and the date
			// is DateTime.MinValue or earlier. A later date that is already set is never replaced.
			if (cpoMotivoDesistencia.Text.Length > 0 && PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataDesistencia) <= DateTime.MinValue)
			{
				componDataDesistencia.Validate(DateTime.Today);
			}
		}

		#region Dispose support.

		/// <summary>
		/// Releases the resources used by the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only when disposing is true. The base class disposal
			// runs in both cases, after them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
