/*
 * Handles the contract form's toolbar buttons, the focus and validation events of its fields, and
 * the callbacks of two list grids, dgAjustes and dgImpostos. Each event is forwarded to its
 * matching framework object: componBrabevexFrm, a compon* field component, componDgAjustes or
 * componDgImpostos. Most actions call a Pre, a main and a Pos method in that order, and values
 * produced by the Pre step, such as an event type or a row color, are passed into the later steps.
 * When an action throws, a generic unexpected error is raised in Thread.Exception only if no error
 * number is set yet, and the error is then shown through Thread.Presentation. The adjustments grid
 * shares state with other code through the Hashtable in Thread.Session.CustomValue: the New click
 * stores serialized contract data there, and the Edit click toggles a flag there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Exceptions;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	public partial class FrmContrato : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		public void btnCentroResultadoContrato_Click(object sender, System.EventArgs e)
		{
		}

		public void btnCliente_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnIndiceReajuste_Click(object sender, System.EventArgs e)
		{
		}

		public void btnOperadora_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The same button runs one of two steps depending on the form's current event. When that
		/// event is not AD_OBJECT_REQUEST, filtering is prepared; when it is, the matching objects
		/// are recovered.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.AD_OBJECT_REQUEST)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					this.componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception ex)
			{
				// A Number of 0 means no error has been raised yet. An error the component already
				// raised is kept, so its specific message is the one shown, and only unknown
				// exceptions are wrapped as ErrorCode.Unexpected. The button and grid handlers
				// below repeat this pattern.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult dialogResult = DialogResult.None;
			bool flag = false;
			
			try
			{
				// ClosePre produces the dialog result and the flag that Close consumes, so these
				// three calls must stay in this order. If ClosePre throws, Close is never reached.
				this.componBrabevexFrm.ClosePre(out dialogResult, out flag);
				this.componBrabevexFrm.Close(dialogResult,flag);
				this.componBrabevexFrm.ClosePos();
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

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three delete steps run in sequence, and an exception in any of them skips
				// the remaining steps.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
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

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The Pre, main and Pos edit steps must run in this order; a failure in one stops
                // the ones after it.
                this.componBrabevexFrm.EditObjectPre();
                this.componBrabevexFrm.EditObject();
                this.componBrabevexFrm.EditObjectPos();				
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

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
                // A new object is started in three ordered steps, and an exception in any of them
                // skips the rest.
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();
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

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			// Holds the event type captured by SaveObjectPre before the save, so that
			// SaveObjectPos can act on it after SaveObjectOnServer has run.
			TELOSOBJECT_EVENT_TYPE eventBrabevexObject = default(TELOSOBJECT_EVENT_TYPE);
            
			try
			{
                this.componBrabevexFrm.SaveObjectPre(out eventBrabevexObject);
                this.componBrabevexFrm.SaveObjectOnServer();
                this.componBrabevexFrm.SaveObjectPos(eventBrabevexObject);

                // Re-enables every action on the adjustments grid, but only after all three save
                // steps succeed. A failure in any step skips these lines and leaves the grid flags
                // as they were.
                this.componDgAjustes.DisableDelete = false;
                this.componDgAjustes.DisableEdit = false;
                this.componDgAjustes.DisableExpand = false;
                this.componDgAjustes.DisableNew = false;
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

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.SearchObject();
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

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			TELOSOBJECT_EVENT_TYPE eventBrabevexObject = default(TELOSOBJECT_EVENT_TYPE);
			try
			{
                this.componBrabevexFrm.UndoObjectEventPre(out eventBrabevexObject);
                // The event is passed by ref, so whatever value UndoObjectEvent leaves in it is
                // what UndoObjectEventPos receives.
                this.componBrabevexFrm.UndoObjectEvent(ref eventBrabevexObject);
                this.componBrabevexFrm.UndoObjectEventPos(eventBrabevexObject);

                // As after a save, the grid actions are re-enabled only when all three undo steps
                // complete without throwing.
                this.componDgAjustes.DisableDelete = false;
                this.componDgAjustes.DisableEdit = false;
                this.componDgAjustes.DisableExpand = false;
                this.componDgAjustes.DisableNew = false;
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

		public void btnTipoContrato_Click(object sender, System.EventArgs e)
		{
		}

		public void btnTipoEstabelecimento_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Returns a boxed true and reads nothing else.
		/// </summary>
		private object cpoAtivo_GetDValue()
		{
			object dValue = true;
			
			return dValue;
		}
		
		public void cpoAtivo_GotFocus(object sender, System.EventArgs e)
		{
			componAtivo.GotFocus(sender, e);
		}

		/// <summary>
		/// Validate receives the check box state as a bool, not as text. Any exception it throws is
		/// swallowed and turned into e.Cancel = true, which in Windows Forms keeps focus on the
		/// control. The text field handlers below follow the same pattern, passing the control's
		/// Text.
		/// </summary>
		public void cpoAtivo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAtivo.Validate(this.cpoAtivo.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}
		
		public void cpoCentroResultadoContrato_GotFocus(object sender, System.EventArgs e)
		{
			componCentroResultadoContrato.GotFocus(sender, e);
		}

		public void cpoCentroResultadoContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Captured before validation, so the previous code is still available to put back in
			// the text box if the change is rejected.
			string crContratoOld = this.componCentroResultadoContrato.EKValue;
			bool restaurarCentro = false;
			int centroResultado = 0;
			
			// Clearing first makes the Number == 0 test in the catch reflect only errors raised
			// during this validation.
			Thread.Exception.Clear();
			
			try
			{
				try
				{
					this.componCentroResultadoContrato.Validate(cpoCentroResultadoContrato.Text);
				}
				catch
				{
					// Replaces whatever Validate raised with error 1 and rethrows. The outer catch
					// then sees a non-zero number and shows this message unchanged.
					Thread.Exception.Raise("OfficeManager", 1, "Centro de resultado inexistente.");
					throw;
				}
				
				// The checks run only when the value changed, so re-validating the same code skips
				// them. For example, changing from 10 to 25 in edit mode first checks 25 with
				// VerificarCentroDetalhe, then checks the contract's AutoID together with 25 in
				// VerificarContratoVersusCompromissos.
				if(this.componCentroResultadoContrato.ValueChanged)
				{
					centroResultado = Utilidades.ObterValorCampoInteiro(this.componCentroResultadoContrato);
				
					// A value of 0 or less skips both checks, so only a positive code is verified.
					if (centroResultado > 0)
					{
						if (!VerificarCentroDetalhe(centroResultado))
						{
							Thread.Exception.Raise("OfficeManager", 1, "Centro de resultado não pode ser totalizador.");
							// Throwing after Raise sends control to the outer catch with Number
							// already set, so this message is shown instead of a generic one.
							throw new Exception(Thread.Exception.FullDescription);
						}
						else if (Utilidades.ModoEdicao(this.FormCompon))
						{
							// The contract's AutoID is read and checked against commitments only
							// in edit mode. Outside edit mode only the detail check applies.
							int contraAutoId = Utilidades.ObterValorCampoInteiro(componAutoID);
							
							if(!VerificarContratoVersusCompromissos(contraAutoId , centroResultado))
							{
								Thread.Exception.Raise("OfficeManager", 6, "O contrato já foi usado em compromissos de contas a pagar, portanto não pode ter o centro de resultado alterado. O centro de resultado anterior será restaurado no campo.");
								// The old code is restored in the text box by the catch block so the
								// user sees which value was kept.
								restaurarCentro = true;
								throw new Exception(Thread.Exception.FullDescription);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					// Wraps only errors that have no number yet, such as an exception thrown by
					// one of the helper or verification calls themselves.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				
				// The component is cleared (or the previous code restored) and e.Cancel is set, so
				// focus stays on the field until a valid cost center is entered.
				Utilidades.LimparComponente(componCentroResultadoContrato);
				if (restaurarCentro)
				{
					this.cpoCentroResultadoContrato.Text = crContratoOld;
				}
				
				e.Cancel = true;
				return;
			}
		}

		public void cpoCliente_GotFocus(object sender, System.EventArgs e)
		{
			componCliente.GotFocus(sender, e);
		}

		public void cpoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCliente.Validate(cpoCliente.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoContraSenha_GotFocus(object sender, System.EventArgs e)
		{
			componContraSenha.GotFocus(sender, e);
		}

		public void cpoContraSenha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componContraSenha.Validate(cpoContraSenha.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataCarencia_GotFocus(object sender, System.EventArgs e)
		{
			componDataCarencia.GotFocus(sender, e);
		}

		public void cpoDataCarencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataCarencia.Validate(cpoDataCarencia.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataIncorporacao_GotFocus(object sender, System.EventArgs e)
		{
			componDataIncorporacao.GotFocus(sender, e);
		}

		public void cpoDataIncorporacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataIncorporacao.Validate(cpoDataIncorporacao.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataInicio_GotFocus(object sender, System.EventArgs e)
		{
			componDataInicio.GotFocus(sender, e);
		}

		public void cpoDataInicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataInicio.Validate(cpoDataInicio.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataInstalacao_GotFocus(object sender, System.EventArgs e)
		{
			componDataInstalacao.GotFocus(sender, e);
			
			// Only an empty field is prefilled. On entering a blank installation date the
			// component receives today's date, while an existing date is left as it is. This call
			// is outside any try block.
			if(this.cpoDataInstalacao.Text.Equals(""))
			{
				this.componDataInstalacao.Validate(DateTime.Today);
			}
		}

		public void cpoDataInstalacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataInstalacao.Validate(cpoDataInstalacao.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataTermino_GotFocus(object sender, System.EventArgs e)
		{
			componDataTermino.GotFocus(sender, e);
		}

		public void cpoDataTermino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataTermino.Validate(cpoDataTermino.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDiaVencimento_GotFocus(object sender, System.EventArgs e)
		{
			componDiaVencimento.GotFocus(sender, e);
		}

		public void cpoDiaVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDiaVencimento.Validate(cpoDiaVencimento.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoEspecial_GotFocus(object sender, System.EventArgs e)
		{
			componEspecial.GotFocus(sender, e);
		}

		public void cpoEspecial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEspecial.Validate(this.cpoEspecial.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		private object cpoFiltroEmpresa_GetDValue()
		{
			// Reads the current company from the session Hashtable. A missing key yields null from
			// the Hashtable indexer, and a CustomValue that is not a Hashtable makes the cast
			// throw.
			object dValue = ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
			return dValue;
		}
		
		public void cpoIndiceReajuste_GotFocus(object sender, System.EventArgs e)
		{
			componIndiceReajuste.GotFocus(sender, e);
		}

		public void cpoIndiceReajuste_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componIndiceReajuste.Validate(cpoIndiceReajuste.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoObservacoes_GotFocus(object sender, System.EventArgs e)
		{
			componObservacoes.GotFocus(sender, e);
		}

		public void cpoObservacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacoes.Validate(cpoObservacoes.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoOperadora_GotFocus(object sender, System.EventArgs e)
		{
			componOperadora.GotFocus(sender, e);
		}

		public void cpoOperadora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componOperadora.Validate(cpoOperadora.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoPercentualImpostos_GotFocus(object sender, System.EventArgs e)
		{
			componPercentualImpostos.GotFocus(sender, e);
		}

		public void cpoPercentualImpostos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPercentualImpostos.Validate(cpoPercentualImpostos.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoPeriodoReajuste_GotFocus(object sender, System.EventArgs e)
		{
			componPeriodoReajuste.GotFocus(sender, e);
		}

		public void cpoPeriodoReajuste_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPeriodoReajuste.Validate(cpoPeriodoReajuste.Text);
				// Convert.ToDecimal turns a null PKValue into 0, so an empty value is rejected
				// along with 0 and negatives. For example, entering 0 shows the message, sets the
				// component to 1 and throws; the catch then cancels validation, so focus stays in
				// the field.
				if(Convert.ToDecimal(componPeriodoReajuste.PKValue) <= 0)
				{
					MessageBox.Show("Periodo de Reajuste deve ser maior que Zero!");
					this.componPeriodoReajuste.Validate(1);
					throw new Exception();
				}
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoPrevisaoAtendimento_GotFocus(object sender, System.EventArgs e)
		{
			componPrevisaoAtendimento.GotFocus(sender, e);
		}

		public void cpoPrevisaoAtendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPrevisaoAtendimento.Validate(cpoPrevisaoAtendimento.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoSenha_GotFocus(object sender, System.EventArgs e)
		{
			componSenha.GotFocus(sender, e);
		}

		public void cpoSenha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSenha.Validate(cpoSenha.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoTipoContrato_GotFocus(object sender, System.EventArgs e)
		{
			componTipoContrato.GotFocus(sender, e);
		}

		public void cpoTipoContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTipoContrato.Validate(cpoTipoContrato.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoTipoEstabelecimento_GotFocus(object sender, System.EventArgs e)
		{
			componTipoEstabelecimento.GotFocus(sender, e);
		}

		public void cpoTipoEstabelecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTipoEstabelecimento.Validate(cpoTipoEstabelecimento.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void dgAjustes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color defaultRowColor = System.Drawing.Color.Empty;
			
			try
			{
				// FillPre supplies the default row color that Fill uses. hasModifiedRows is passed
				// by ref so that Fill's result reaches the caller.
				this.componDgAjustes.FillPre(refreshing, out defaultRowColor);
				this.componDgAjustes.Fill(refreshing, defaultRowColor, ref hasModifiedRows);
				this.componDgAjustes.FillPos(refreshing);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAjustes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgAjustes.MountColumnsPre();
				this.componDgAjustes.MountColumns(ref hasAppCols);
				this.componDgAjustes.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgAjustes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so if any step throws, the caller receives null rather than a partly
			// built row after the error is shown.
			ListViewItem listViewItem = null;
			TELOSOBJECT_EVENT_TYPE eventBrabevexObject = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable objHashData = null;
			

			try
			{
				// MountRowPre yields the row's event type and the data table that MountRow needs
				// to build the item, and it can update modified through the ref.
				this.componDgAjustes.MountRowPre(objRow, out eventBrabevexObject, out objHashData, ref modified);
				listViewItem = this.componDgAjustes.MountRow(objRow, eventBrabevexObject, objHashData, rowIndex);
				this.componDgAjustes.MountRowPos(listViewItem);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
            return listViewItem;
		}

		public void dgAjustes_Delete_Click(object sender, System.EventArgs e)
		{
			int delRecs;
			try
			{
				this.componDgAjustes.DeleteObjectPre();
				// The number of deleted records returned here is passed on to DeleteObjectPos.
				delRecs = this.componDgAjustes.DeleteObject();
				this.componDgAjustes.DeleteObjectPos(delRecs);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAjustes_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Toggles the InformacoesContrato_Edit flag in the session: if the key is present
				// it is removed, otherwise it is added as true. The first click sets it and the
				// next click clears it. The toggle happens before the edit steps, so it stays
				// changed even if EditObjectPre or EditObject throws.
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("InformacoesContrato_Edit"))
				{
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("InformacoesContrato_Edit");				
				}
				else
				{
					((System.Collections.Hashtable)Thread.Session.CustomValue).Add("InformacoesContrato_Edit",true);
				}
				this.componDgAjustes.EditObjectPre();
				this.componDgAjustes.EditObject();
				this.componDgAjustes.EditObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAjustes_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in finally, so it returns to the default even when
			// expansion fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				this.componDgAjustes.ExpandObjectPre();
				this.componDgAjustes.ExpandObject();
				this.componDgAjustes.ExpandObjectPos();
				//Removendo item adicionado na sessão durante o clique do botão Inserir de dgAjustes_New_Click
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("InformacoesContrato"))
				{
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("InformacoesContrato");
				}
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		public void dgAjustes_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A leftover entry from an earlier click is removed first, because Hashtable.Add
				// throws on a duplicate key.
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("InformacoesContrato"))
				{
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("InformacoesContrato");
				}
				Brabevex.Collections.BrabevexHashTable htInfoContrato = new Brabevex.Collections.BrabevexHashTable();
				// Dates are stored as culture-dependent short date strings. A null PKValue
				// converts to DateTime.MinValue instead of throwing.
				htInfoContrato.Add("DataInicio",Convert.ToDateTime(componDataInicio.PKValue).ToShortDateString());
				htInfoContrato.Add("DataTermino",Convert.ToDateTime(componDataTermino.PKValue).ToShortDateString());
				htInfoContrato.Add("IndiceReajuste",componIndiceReajuste.PFValue);
				
				// TipoAjuste is set only when the grid already has rows. The first adjustment of a
				// contract therefore carries no type, and each later one is marked as a
				// contractual readjustment.
				if (dgAjustes.Items.Count >0)
				{
					htInfoContrato.Add("TipoAjuste","Reajuste Contratual");
				}

				((System.Collections.Hashtable)Thread.Session.CustomValue).Add("InformacoesContrato",UtilidadesGn.Serializar(htInfoContrato));
	
				// The serialized contract data is stored before the creation steps run. If
				// building or storing it throws, no new row is started.
				this.componDgAjustes.CreateNewObjectPre();
				this.componDgAjustes.CreateNewObject();
				this.componDgAjustes.CreateNewObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgAjustes_Undo_Click(object sender, System.EventArgs e)
		{
			int undo;
			try
			{
				this.componDgAjustes.UndoObjectEventPre();
				// The value returned by UndoObjectEvent is handed to UndoObjectEventPos.
				undo = this.componDgAjustes.UndoObjectEvent();
				this.componDgAjustes.UndoObjectEventPos(undo);

			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The taxes grid handlers mirror the adjustments grid handlers step for step, but none of
		/// them reads or writes the session Hashtable or changes the grid's Disable flags.
		/// </summary>
		public void dgImpostos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color defaultRowColor = System.Drawing.Color.Empty;
			
			try
			{
				this.componDgImpostos.FillPre(refreshing, out defaultRowColor);
				this.componDgImpostos.Fill(refreshing, defaultRowColor, ref hasModifiedRows);
				this.componDgImpostos.FillPos(refreshing);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgImpostos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgImpostos.MountColumnsPre();
				this.componDgImpostos.MountColumns(ref hasAppCols);
				this.componDgImpostos.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgImpostos_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Returned as null when any of the three steps throws.
			ListViewItem listViewItem = null;
			TELOSOBJECT_EVENT_TYPE eventBrabevexObject = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable objHashData = null;
			

			try
			{
				this.componDgImpostos.MountRowPre(objRow, out eventBrabevexObject, out objHashData, ref modified);
				listViewItem = this.componDgImpostos.MountRow(objRow, eventBrabevexObject, objHashData, rowIndex);
				this.componDgImpostos.MountRowPos(listViewItem);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
            return listViewItem;
		}

		public void dgImpostos_Delete_Click(object sender, System.EventArgs e)
		{
			int delRecs;
			try
			{
				this.componDgImpostos.DeleteObjectPre();
				delRecs = this.componDgImpostos.DeleteObject();
				this.componDgImpostos.DeleteObjectPos(delRecs);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgImpostos_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgImpostos.EditObjectPre();
				this.componDgImpostos.EditObject();
				this.componDgImpostos.EditObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgImpostos_Expand_Click(object sender, System.EventArgs e)
		{
			// As with the adjustments grid, the finally block restores the default cursor whether
			// or not expansion succeeds.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				this.componDgImpostos.ExpandObjectPre();
				this.componDgImpostos.ExpandObject();
				this.componDgImpostos.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}


	}
}
