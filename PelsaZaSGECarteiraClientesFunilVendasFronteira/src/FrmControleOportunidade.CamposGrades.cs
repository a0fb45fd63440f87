/*
 * Connects the form's field and grid events to companion objects named compon…, one per control,
 * so each handler only forwards to its component. Field handlers pass GotFocus through unchanged.
 * On Validating they hand the control's current value to Validate, as Text for text fields and as
 * Checked for check-box fields, and any exception cancels the event. Grid handlers for four grids
 * call a Pre step, the main step and a Pos step on one component, in that order, passing values
 * from each step to the next. Grid failures are recorded through Thread.Exception and shown with
 * Thread.Presentation.ShowException, so they do not leave the handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;

using Brabevex.Persistence;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmControleOportunidade : FrmBrabevexDataEntry
	{
	/// <summary>
	/// Forwards the focus event with the original sender and args, so the component can tell which
	/// control received focus without this form doing any work first.
	/// </summary>
	public void cpoProcessoDiferenciado_GotFocus(System.Object sender, System.EventArgs e)
			{
				componProcessoDiferenciado.GotFocus(sender, e);
			}

			/// <summary>
			/// Validation uses the check box's Checked state, not any text. Validate reports a bad
			/// value only by throwing, because its return value, if any, is ignored.
			/// </summary>
			public void cpoProcessoDiferenciado_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
				}
				catch
				{
					// In WinForms, setting Cancel keeps focus on the control and suppresses its
					// Validated event, so the user cannot leave the field until Validate stops
					// throwing.
					e.Cancel = true;
				}
			}

			public void cpoProfissao_GotFocus(System.Object sender, System.EventArgs e)
			{
				componProfissao.GotFocus(sender, e);
			}

			/// <summary>
			/// Hands over the raw Text without converting it, so any trimming, parsing or lookup
			/// belongs to Validate, not to this handler.
			/// </summary>
			public void cpoProfissao_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					componProfissao.Validate(cpoProfissao.Text);
				}
				catch
				{
					// The catch is bare, so every exception from Validate ends here whatever its
					// type. Its message is discarded, and the cancelled event is the only visible
					// sign of the failure.
					e.Cancel = true;
				}
			}

			public void cpoProposta_GotFocus(System.Object sender, System.EventArgs e)
			{
				componProposta.GotFocus(sender, e);
			}

			public void cpoProposta_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoQuantidadeProponentes_GotFocus(System.Object sender, System.EventArgs e)
			{
				componQuantidadeProponentes.GotFocus(sender, e);
			}

			/// <summary>
			/// Follows the same pattern as the other text fields: the value is still a string at
			/// this point, and any conversion it needs happens inside Validate.
			/// </summary>
			public void cpoQuantidadeProponentes_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoRegiaoInteresse_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRegiaoInteresse.GotFocus(sender, e);
			}

			public void cpoRegiaoInteresse_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoRelatoExperiencia_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRelatoExperiencia.GotFocus(sender, e);
			}

			public void cpoRelatoExperiencia_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					componRelatoExperiencia.Validate(cpoRelatoExperiencia.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

			public void cpoRendaCliente_GotFocus(System.Object sender, System.EventArgs e)
			{
				// Every GotFocus handler in this class only forwards like this. Behaviour on
				// entering a field is therefore changed in the matching component, not here.
				componRendaCliente.GotFocus(sender, e);
			}

			public void cpoRendaCliente_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					// If Validate throws, this handler neither clears nor restores the text. It
					// only cancels the event, so the typed value stays in the control.
					componRendaCliente.Validate(cpoRendaCliente.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

			public void cpoRendaClienteApurada_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRendaClienteApurada.GotFocus(sender, e);
			}

			public void cpoRendaClienteApurada_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoRendaComplementarCliente_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRendaComplementarCliente.GotFocus(sender, e);
			}

			public void cpoRendaComplementarCliente_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoRendaComprovada_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRendaComprovada.GotFocus(sender, e);
			}

			/// <summary>
			/// Checked is validated here, not Text, as for the other fields read through Checked:
			/// cpoProcessoDiferenciado, cpoRepique and cpoRepiqueEncerrado.
			/// </summary>
			public void cpoRendaComprovada_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					componRendaComprovada.Validate(cpoRendaComprovada.Checked);
				}
				catch
				{
					e.Cancel = true;
				}
			}

			public void cpoRendaComprovadaCEFCliente_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRendaComprovadaCEFCliente.GotFocus(sender, e);
			}

			public void cpoRendaComprovadaCEFCliente_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoRepique_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRepique.GotFocus(sender, e);
			}

			public void cpoRepique_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					componRepique.Validate(cpoRepique.Checked);
				}
				catch
				{
					e.Cancel = true;
				}
			}

			public void cpoRepiqueEncerrado_GotFocus(System.Object sender, System.EventArgs e)
			{
				componRepiqueEncerrado.GotFocus(sender, e);
			}

			public void cpoRepiqueEncerrado_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					// Any exception from Validate sets Cancel, even one that is not about the
					// value, such as an error inside the component itself.
					componRepiqueEncerrado.Validate(cpoRepiqueEncerrado.Checked);
				}
				catch
				{
					e.Cancel = true;
				}
			}

			public void cpoResponsavelAnalise_GotFocus(System.Object sender, System.EventArgs e)
			{
				componResponsavelAnalise.GotFocus(sender, e);
			}

			public void cpoResponsavelAnalise_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoResultadoAnalise_GotFocus(System.Object sender, System.EventArgs e)
			{
				componResultadoAnalise.GotFocus(sender, e);
			}

			public void cpoResultadoAnalise_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoSaldoFGTS_GotFocus(System.Object sender, System.EventArgs e)
			{
				componSaldoFGTS.GotFocus(sender, e);
			}

			public void cpoSaldoFGTS_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoSexoProspeccao_GotFocus(System.Object sender, System.EventArgs e)
			{
				componSexoProspeccao.GotFocus(sender, e);
			}

			public void cpoSexoProspeccao_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoSituacao_GotFocus(System.Object sender, System.EventArgs e)
			{
				componSituacao.GotFocus(sender, e);
			}

			public void cpoSituacao_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoSumarioRelato_GotFocus(System.Object sender, System.EventArgs e)
			{
				componSumarioRelato.GotFocus(sender, e);
			}

			public void cpoSumarioRelato_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoTelefoneCelular_GotFocus(System.Object sender, System.EventArgs e)
			{
				componTelefoneCelular.GotFocus(sender, e);
			}

			public void cpoTelefoneCelular_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					componTelefoneCelular.Validate(cpoTelefoneCelular.Text);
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

			public void cpoTelefoneCelularAlternativo_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoTelefoneComercial_GotFocus(System.Object sender, System.EventArgs e)
			{
				componTelefoneComercial.GotFocus(sender, e);
			}

			public void cpoTelefoneComercial_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoTelefoneResidencial_GotFocus(System.Object sender, System.EventArgs e)
			{
				componTelefoneResidencial.GotFocus(sender, e);
			}

			public void cpoTelefoneResidencial_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoUFOrgaoEmissor_GotFocus(System.Object sender, System.EventArgs e)
			{
				componUFOrgaoEmissor.GotFocus(sender, e);
			}

			public void cpoUFOrgaoEmissor_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoUnidade_GotFocus(System.Object sender, System.EventArgs e)
			{
				componUnidade.GotFocus(sender, e);
			}

			public void cpoUnidade_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorAvaliacao_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorAvaliacao.GotFocus(sender, e);
			}

			public void cpoValorAvaliacao_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorCEFSimulado_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorCEFSimulado.GotFocus(sender, e);
			}

			public void cpoValorCEFSimulado_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorFinanciamento_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorFinanciamento.GotFocus(sender, e);
			}

			public void cpoValorFinanciamento_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorImovelSimulado_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorImovelSimulado.GotFocus(sender, e);
			}

			public void cpoValorImovelSimulado_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorParcela_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorParcela.GotFocus(sender, e);
			}

			public void cpoValorParcela_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorParcelaSimulado_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorParcelaSimulado.GotFocus(sender, e);
			}

			public void cpoValorParcelaSimulado_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorSinalEntrada_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorSinalEntrada.GotFocus(sender, e);
			}

			public void cpoValorSinalEntrada_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoValorSubsidio_GotFocus(System.Object sender, System.EventArgs e)
			{
				componValorSubsidio.GotFocus(sender, e);
			}

			public void cpoValorSubsidio_Validating(System.Object sender, CancelEventArgs e)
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

			public void cpoVinculoAcompanhante_GotFocus(System.Object sender, System.EventArgs e)
			{
				componVinculoAcompanhante.GotFocus(sender, e);
			}

			public void cpoVinculoAcompanhante_Validating(System.Object sender, CancelEventArgs e)
			{
				try
				{
					// This is the last field handler. The handlers after it serve grids, and they
					// report errors through Thread.Exception instead of cancelling an event.
					componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

			/// <summary>
			/// Builds the grid's rows in three steps on one component. FillPos runs only if FillPre
			/// and Fill both returned normally. If any step throws, the error is shown and the
			/// method still returns normally to its caller.
			/// </summary>
			public void dgAgendamentosAssinatura_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
			{
				try
				{
					Color rowColor;
					// FillPre must assign rowColor through its out parameter, and Fill then
					// applies that value. Changing the colour therefore means changing FillPre's
					// output, not this call.
					componDgAgendamentosAssinatura.FillPre(refreshing, out rowColor);
					// hasModifiedRows goes by ref only to Fill, so the caller sees whatever Fill
					// leaves in it. The Pre and Pos steps neither read nor change it.
					componDgAgendamentosAssinatura.Fill(refreshing, rowColor, ref hasModifiedRows);
					componDgAgendamentosAssinatura.FillPos(refreshing);
				}
				catch (Exception exception)
				{
					// Raise is skipped when Number is already nonzero. An error recorded before
					// the throw then keeps its number instead of being replaced with
					// ErrorCode.Unexpected.
					if (Thread.Exception.Number == 0)
					{
						// The original exception is kept as the inner exception, and its message
						// is passed through. "BrabevexCl" and 36 are passed exactly as they appear in
						// every handler in this form.
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					// ShowException is called on both branches, so no exception escapes to the
					// code that raised the grid event.
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// Prepares the grid's columns with the Pre, main and Pos steps. hasAppCols passes by
			/// ref only to MountColumns, so the caller gets the value that call leaves, or its own
			/// value unchanged if MountColumnsPre throws.
			/// </summary>
			public void dgAgendamentosAssinatura_MountColumns(ref System.Boolean hasAppCols)
			{
				try
				{
					componDgAgendamentosAssinatura.MountColumnsPre();
					componDgAgendamentosAssinatura.MountColumns(ref hasAppCols);
					componDgAgendamentosAssinatura.MountColumnsPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// Returns the list item built for objRow, or null if MountRowPre or MountRow throws.
			/// Callers must therefore handle a null item after a shown error.
			/// </summary>
			public ListViewItem dgAgendamentosAssinatura_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
			{
				// This starts as null so that a failure before MountRow assigns it leaves nothing
				// to return. If only MountRowPos throws, the item MountRow built is still
				// returned.
				ListViewItem fillItem_loc = null;
				try
				{
					TELOSOBJECT_EVENT_TYPE typeEvent;
					BrabevexHashTable dependsOn;
					// MountRowPre receives modified by ref and produces typeEvent and dependsOn
					// through out parameters. Both are then required inputs of MountRow, so the
					// order of these two calls cannot be swapped.
					componDgAgendamentosAssinatura.MountRowPre(objRow, out typeEvent, out dependsOn, ref modified);
					// rowIndex goes only to MountRow. The Pre and Pos steps see the row data and
					// the built item, not the position.
					fillItem_loc = this.componDgAgendamentosAssinatura.MountRow(objRow, typeEvent, dependsOn, rowIndex);
					componDgAgendamentosAssinatura.MountRowPos(fillItem_loc);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
				return fillItem_loc;
			}

			/// <summary>
			/// Removes the selected object in three steps. If DeleteObject throws, DeleteObjectPos
			/// is never called for that attempt.
			/// </summary>
			public void dgAgendamentosAssinatura_Delete_Click(System.Object sender, System.EventArgs e)
			{
				try
				{
					componDgAgendamentosAssinatura.DeleteObjectPre();
					// DeleteObjectPos receives whatever count DeleteObject returned, including
					// zero, so the post step can act on it without querying again.
					Int32 linhas = componDgAgendamentosAssinatura.DeleteObject();
					componDgAgendamentosAssinatura.DeleteObjectPos(linhas);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// No value passes between the edit steps. Each step runs only if the one before it
			/// returned without throwing.
			/// </summary>
			public void dgAgendamentosAssinatura_Edit_Click(System.Object sender, System.EventArgs e)
			{
				try
				{
					componDgAgendamentosAssinatura.EditObjectPre();
					componDgAgendamentosAssinatura.EditObject();
					componDgAgendamentosAssinatura.EditObjectPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			public void dgAgendamentosAssinatura_Expand_Click(System.Object sender, System.EventArgs e)
			{
				// The wait cursor is set before the try, so the finally block always restores the
				// default cursor, whether the expansion succeeds or fails.
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					componDgAgendamentosAssinatura.ExpandObjectPre();
					componDgAgendamentosAssinatura.ExpandObject();
					componDgAgendamentosAssinatura.ExpandObjectPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
				finally
				{
					// On failure this runs after ShowException returns, so the wait cursor stays
					// visible while the error is displayed.
					Cursor.Current = Cursors.Default;
				}
			}

			/// <summary>
			/// Creates a new object in three steps. An exception in CreateNewObjectPre stops the
			/// creation before CreateNewObject is called.
			/// </summary>
			public void dgAgendamentosAssinatura_New_Click(System.Object sender, System.EventArgs e)
			{
				try
				{
					componDgAgendamentosAssinatura.CreateNewObjectPre();
					componDgAgendamentosAssinatura.CreateNewObject();
					componDgAgendamentosAssinatura.CreateNewObjectPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			public void dgAgendamentosAssinatura_Undo_Click(System.Object sender, System.EventArgs e)
			{
				try
				{
					componDgAgendamentosAssinatura.UndoObjectEventPre();
					// As in the delete handler, the number returned by UndoObjectEvent is handed
					// to UndoObjectEventPos unchanged, zero included.
					Int32 linhas = componDgAgendamentosAssinatura.UndoObjectEvent();
					componDgAgendamentosAssinatura.UndoObjectEventPos(linhas);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// Follows the same three-step fill as dgAgendamentosAssinatura_Fill but calls this
			/// grid's own component. A change to one grid's fill has to be repeated in the other
			/// handler.
			/// </summary>
			public void dgAgendamentosRetornoAnalises_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
			{
				try
				{
					Color rowColor;
					componDgAgendamentosRetornoAnalises.FillPre(refreshing, out rowColor);
					componDgAgendamentosRetornoAnalises.Fill(refreshing, rowColor, ref hasModifiedRows);
					componDgAgendamentosRetornoAnalises.FillPos(refreshing);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			public void dgAgendamentosRetornoAnalises_MountColumns(ref System.Boolean hasAppCols)
			{
				try
				{
					componDgAgendamentosRetornoAnalises.MountColumnsPre();
					componDgAgendamentosRetornoAnalises.MountColumns(ref hasAppCols);
					componDgAgendamentosRetornoAnalises.MountColumnsPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// The null-on-failure rule from the other MountRow handlers holds here too. If only
			/// MountRowPos throws, the built item is still returned.
			/// </summary>
			public ListViewItem dgAgendamentosRetornoAnalises_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
			{
				ListViewItem fillItem_loc = null;
				try
				{
					TELOSOBJECT_EVENT_TYPE typeEvent;
					BrabevexHashTable dependsOn;
					componDgAgendamentosRetornoAnalises.MountRowPre(objRow, out typeEvent, out dependsOn, ref modified);
					fillItem_loc = this.componDgAgendamentosRetornoAnalises.MountRow(objRow, typeEvent, dependsOn, rowIndex);
					componDgAgendamentosRetornoAnalises.MountRowPos(fillItem_loc);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
				return fillItem_loc;
			}

			/// <summary>
			/// Shows the wait cursor only for the duration of this grid's expand steps, and the
			/// finally block restores the default cursor even after a shown error.
			/// </summary>
			public void dgAgendamentosRetornoAnalises_Expand_Click(System.Object sender, System.EventArgs e)
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					componDgAgendamentosRetornoAnalises.ExpandObjectPre();
					componDgAgendamentosRetornoAnalises.ExpandObject();
					componDgAgendamentosRetornoAnalises.ExpandObjectPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}

			/// <summary>
			/// Undo here follows the same three steps, with the count from UndoObjectEvent passed
			/// on to UndoObjectEventPos.
			/// </summary>
			public void dgAgendamentosRetornoAnalises_Undo_Click(System.Object sender, System.EventArgs e)
			{
				try
				{
					componDgAgendamentosRetornoAnalises.UndoObjectEventPre();
					Int32 linhas = componDgAgendamentosRetornoAnalises.UndoObjectEvent();
					componDgAgendamentosRetornoAnalises.UndoObjectEventPos(linhas);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// Fills the visits grid with the shared pattern: FillPre supplies the colour, Fill
			/// adds rows and updates hasModifiedRows, and FillPos runs last.
			/// </summary>
			public void dgAgendamentosVisitas_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
			{
				try
				{
					Color rowColor;
					componDgAgendamentosVisitas.FillPre(refreshing, out rowColor);
					componDgAgendamentosVisitas.Fill(refreshing, rowColor, ref hasModifiedRows);
					componDgAgendamentosVisitas.FillPos(refreshing);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			public void dgAgendamentosVisitas_MountColumns(ref System.Boolean hasAppCols)
			{
				try
				{
					componDgAgendamentosVisitas.MountColumnsPre();
					componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
					componDgAgendamentosVisitas.MountColumnsPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// typeEvent and dependsOn exist only for this call. They are produced by MountRowPre
			/// and consumed by MountRow, and nothing keeps them between rows.
			/// </summary>
			public ListViewItem dgAgendamentosVisitas_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
			{
				ListViewItem fillItem_loc = null;
				try
				{
					TELOSOBJECT_EVENT_TYPE typeEvent;
					BrabevexHashTable dependsOn;
					componDgAgendamentosVisitas.MountRowPre(objRow, out typeEvent, out dependsOn, ref modified);
					fillItem_loc = this.componDgAgendamentosVisitas.MountRow(objRow, typeEvent, dependsOn, rowIndex);
					componDgAgendamentosVisitas.MountRowPos(fillItem_loc);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
				return fillItem_loc;
			}

			/// <summary>
			/// If ExpandObjectPre throws, neither ExpandObject nor ExpandObjectPos runs, but the
			/// finally block still resets the cursor.
			/// </summary>
			public void dgAgendamentosVisitas_Expand_Click(System.Object sender, System.EventArgs e)
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					componDgAgendamentosVisitas.ExpandObjectPre();
					componDgAgendamentosVisitas.ExpandObject();
					componDgAgendamentosVisitas.ExpandObjectPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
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
					componDgAgendamentosVisitas.UndoObjectEventPre();
					Int32 linhas = componDgAgendamentosVisitas.UndoObjectEvent();
					componDgAgendamentosVisitas.UndoObjectEventPos(linhas);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// After a failure, hasModifiedRows holds the caller's original value if FillPre threw,
			/// or whatever Fill had set before throwing if Fill or FillPos failed.
			/// </summary>
			public void dgGridProponentes_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
			{
				try
				{
					Color rowColor;
					componDgGridProponentes.FillPre(refreshing, out rowColor);
					componDgGridProponentes.Fill(refreshing, rowColor, ref hasModifiedRows);
					componDgGridProponentes.FillPos(refreshing);
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// The last grid handler keeps the same order. MountColumnsPos runs only after
			/// MountColumns has set hasAppCols, and any failure is recorded and shown rather than
			/// passed back to the caller.
			/// </summary>
			public void dgGridProponentes_MountColumns(ref System.Boolean hasAppCols)
			{
				try
				{
					componDgGridProponentes.MountColumnsPre();
					componDgGridProponentes.MountColumns(ref hasAppCols);
					componDgGridProponentes.MountColumnsPos();
				}
				catch (Exception exception)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}
	}
}
