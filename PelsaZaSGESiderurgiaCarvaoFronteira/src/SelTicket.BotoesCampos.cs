/*
 * Drives a search form whose grid, toolbar buttons and input fields all hand their work to
 * framework component objects, chiefly componBrabevexFrm for the form and componDgBrabevexObjs for
 * the grid. Prepare first prepares the form component, then reads session values and may open a
 * scale or CFTV selection action and close this form. Most field handlers forward GotFocus to the
 * field's component and validate its text, cancelling the focus change when validation throws.
 * Grid, fill and close handlers run a Pre, main and Pos step in that order on the same component,
 * and turn any failure into a thread exception that is then displayed. Default values for the
 * origin, company and situation fields come from small provider methods.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// AUTO-GENERATED CLASS - NEVER CHANGE!
	/// </summary>
	public partial class SelTicket : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IFrmBrabevexNet
	{
		#region Brabevex Form Methods

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The form component is prepared before any session check and outside the try, so a
			// failure here reaches the caller and neither the selection checks nor the Activated
			// subscription below run.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			try
			{
				// The session's custom value is treated as a Hashtable; when it has no
				// "SistemaCorrente" entry, none of the selection branches run and the form simply
				// opens.
				if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("SistemaCorrente"))
				{
					if (((Hashtable)this.Thread.Session.CustomValue)["SistemaCorrente"].ToString() == "BL")
					{
						if (!((Hashtable)this.Thread.Session.CustomValue).ContainsKey("BalancaCorrente"))
						{
							// In the "BL" system with no current scale stored, the scale selection
							// action is called and this form is then closed through its component,
							// whatever the action leaves in the session.
							BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecionaBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "ActSelecionaBalanca", "", "Selecionar Balança  Corrente"), null, componBrabevexFrm, Thread);
							this.FormCompon.CloseHandler(null, null);
						}
					}
					else if (this.componFrmOrigem.EKValue == "FrmTicketPortariaCamera" && CameraOn() == true)
					{
						// This branch is reached only when the system is not "BL" and the origin
						// field's value is "FrmTicketPortariaCamera". Because && short-circuits,
						// CameraOn's server call is made only after the origin matches, and it is
						// made again on every Prepare that reaches here.
						if (!((Hashtable)this.Thread.Session.CustomValue).ContainsKey("CFTVATIVA"))
						{
							// The same action provider as the scale branch is reused with a
							// different caption, but the presence check is on the "CFTVATIVA" key
							// instead of "BalancaCorrente".
							BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecionaBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "ActSelecionaBalanca", "", "Selecionar CFTV Corrente"), null, componBrabevexFrm, Thread);
							this.FormCompon.CloseHandler(null, null);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any exception from the checks, CameraOn or the action calls ends up here as a
				// message; Prepare still goes on to subscribe the Activated handler below.
				Thread.Presentation.ShowMessage("Problemas na Leitura da Balança. Verifique os detalhes.", "Informação: " + ex.Message, "", true);
			}

			// SelTicket_Activated unsubscribes itself, so this subscription fires only on the
			// first activation after Prepare.
			this.Activated += SelTicket_Activated;
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		#region Properties

		/// <summary>
		/// Gives other code, including Prepare's close calls, the search-form component that owns
		/// this form's behaviour.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}
		/// <summary>
		/// Hides the base Thread with the client context type; because of the as cast, it returns
		/// null when the base thread is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		public System.Resources.ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}
		#endregion

		#region BrabevexField Events

		//	Component: cpoPlacaVeiculo
		public void cpoPlacaVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			componPlacaVeiculo.GotFocus(sender, e);
		}

		public void cpoPlacaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			// Unlike the plain fields further down, this field is validated through the shared
			// ValidacaoClassica utility, which receives the event args, the component, the
			// control, the error package, the value 2 and a false flag.
			PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componPlacaVeiculo, cpoPlacaVeiculo, PACOTE_MENSAGENS_ERRO, 2, false, Thread);
		}


		//	Component: cpoMotoristaVeiculo
		public void cpoMotoristaVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			componMotoristaVeiculo.GotFocus(sender, e);
		}

		public void cpoMotoristaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			// Same shared validation as the plate field, with 3 in place of 2.
			PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componMotoristaVeiculo, cpoMotoristaVeiculo, PACOTE_MENSAGENS_ERRO, 3, false, Thread);
		}


		//	Component: cpoFornecedorCarvao
		public void cpoFornecedorCarvao_GotFocus(object sender, System.EventArgs e)
		{
			componFornecedorCarvao.GotFocus(sender, e);
			// Runs after the component's GotFocus, so the component still sees the stored text.
			// The text is then replaced by RemoverPrefixoChave applied with the session's
			// "EmpresaCorrente" value, and a missing entry makes ToString throw here.
			cpoFornecedorCarvao.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave(this.Thread.Session.CustomValue["EmpresaCorrente"].ToString(), cpoFornecedorCarvao.Text);
        }

        public void cpoFornecedorCarvao_Validating(object sender, CancelEventArgs e)
        {
            // Validated through ValidarCredor with 4, so a bad entry shows an error and the
            // previous value is restored.
            ValidarCredor(e, this.componFornecedorCarvao,  4);
			
        }


		//	Component: cpoTransportadorCarvao
		public void cpoTransportadorCarvao_GotFocus(object sender, System.EventArgs e)
		{
			componTransportadorCarvao.GotFocus(sender, e);
			cpoTransportadorCarvao.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave(this.Thread.Session.CustomValue["EmpresaCorrente"].ToString(), cpoTransportadorCarvao.Text);
        }

        public void cpoTransportadorCarvao_Validating(object sender, CancelEventArgs e)
        {
            // Same credor validation as the supplier field, with 5 in place of 4.
            ValidarCredor(e, this.componTransportadorCarvao, 5);
			
        }


		//	Component: cpoFrmOrigem
        private object cpoFrmOrigem_GetDValue()
        {
            object value;
            // Defaults the origin field to the generated form name of the container; Prepare
            // compares componFrmOrigem.EKValue with "FrmTicketPortariaCamera" to decide the camera
            // branch.
            value = componBrabevexFrm.Container.GenForm.BrabevexFormName;
            return value;
        }


		//	Component: cpoEmpresaTicket
        private object cpoEmpresaTicket_GetDValue()
        {
            object value;
            // Returns the session's "EmpresaCorrente" object as it is, without converting it to a
            // string.
            value = this.Thread.Session.CustomValue["EmpresaCorrente"];
            return value;
        }


		//	Component: cpoSituacao
        private object cpoSituacao_GetDValue()
        {
            object value;
            // The situation field always defaults to the fixed code "B".
            value = "B";
            return value;
        }


		//	Component: cpoNumero
		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Any exception from the component's Validate sets Cancel, which keeps focus on
				// the field; no message is shown here, unlike in ValidarCredor.
				componNumero.Validate(cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoSituacao
		public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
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


		//	Component: cpoRomaneio
		public void cpoRomaneio_GotFocus(object sender, System.EventArgs e)
		{
			componRomaneio.GotFocus(sender, e);
		}

		public void cpoRomaneio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRomaneio.Validate(cpoRomaneio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoProprioTerceiros
		public void cpoProprioTerceiros_GotFocus(object sender, System.EventArgs e)
		{
			componProprioTerceiros.GotFocus(sender, e);
		}

		public void cpoProprioTerceiros_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoObservacao
		public void cpoObservacao_GotFocus(object sender, System.EventArgs e)
		{
			componObservacao.GotFocus(sender, e);
		}

		public void cpoObservacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componObservacao.Validate(cpoObservacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoDataEntrada
		public void cpoDataEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componDataEntrada.GotFocus(sender, e);
		}

		public void cpoDataEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataEntrada.Validate(cpoDataEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoDataSaidaDescarga
		public void cpoDataSaidaDescarga_GotFocus(object sender, System.EventArgs e)
		{
			componDataSaidaDescarga.GotFocus(sender, e);
		}

		public void cpoDataSaidaDescarga_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataSaidaDescarga.Validate(cpoDataSaidaDescarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoDataSaida
		public void cpoDataSaida_GotFocus(object sender, System.EventArgs e)
		{
			componDataSaida.GotFocus(sender, e);
		}

		public void cpoDataSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataSaida.Validate(cpoDataSaida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoMunicipioDesmate
		public void cpoMunicipioDesmate_GotFocus(object sender, System.EventArgs e)
		{
			componMunicipioDesmate.GotFocus(sender, e);
		}

		public void cpoMunicipioDesmate_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same silent cancel on failure as the other plain fields; the component alone
				// decides what is valid.
				componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoResponsavel
		public void cpoResponsavel_GotFocus(object sender, System.EventArgs e)
		{
			componResponsavel.GotFocus(sender, e);
		}

		public void cpoResponsavel_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavel.Validate(cpoResponsavel.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoGuia
		public void cpoGuia_GotFocus(object sender, System.EventArgs e)
		{
			componGuia.GotFocus(sender, e);
		}

		public void cpoGuia_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componGuia.Validate(cpoGuia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFFornecedor
		public void cpoNFFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			componNFFornecedor.GotFocus(sender, e);
		}

		public void cpoNFFornecedor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFFornecedor.Validate(cpoNFFornecedor.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFEGerada
		public void cpoNFEGerada_GotFocus(object sender, System.EventArgs e)
		{
			componNFEGerada.GotFocus(sender, e);
		}

		public void cpoNFEGerada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFEGerada.Validate(cpoNFEGerada.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFEComplementarPreco
		public void cpoNFEComplementarPreco_GotFocus(object sender, System.EventArgs e)
		{
			componNFEComplementarPreco.GotFocus(sender, e);
		}

		public void cpoNFEComplementarPreco_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFEComplementarPreco.Validate(cpoNFEComplementarPreco.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFEComplementarVolume
		public void cpoNFEComplementarVolume_GotFocus(object sender, System.EventArgs e)
		{
			componNFEComplementarVolume.GotFocus(sender, e);
		}

		public void cpoNFEComplementarVolume_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFEComplementarVolume.Validate(cpoNFEComplementarVolume.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFSDevolucaoPreco
		public void cpoNFSDevolucaoPreco_GotFocus(object sender, System.EventArgs e)
		{
			componNFSDevolucaoPreco.GotFocus(sender, e);
		}

		public void cpoNFSDevolucaoPreco_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFSDevolucaoPreco.Validate(cpoNFSDevolucaoPreco.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFSDevolucaoVolume
		public void cpoNFSDevolucaoVolume_GotFocus(object sender, System.EventArgs e)
		{
			componNFSDevolucaoVolume.GotFocus(sender, e);
		}

		public void cpoNFSDevolucaoVolume_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFSDevolucaoVolume.Validate(cpoNFSDevolucaoVolume.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFEGerada2
		public void cpoNFEGerada2_GotFocus(object sender, System.EventArgs e)
		{
			componNFEGerada2.GotFocus(sender, e);
		}

		public void cpoNFEGerada2_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFEGerada2.Validate(cpoNFEGerada2.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoNFEComplementarAvulsa
		public void cpoNFEComplementarAvulsa_GotFocus(object sender, System.EventArgs e)
		{
			componNFEComplementarAvulsa.GotFocus(sender, e);
		}

		public void cpoNFEComplementarAvulsa_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFEComplementarAvulsa.Validate(cpoNFEComplementarAvulsa.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoTipoVeiculoPresente
		public void cpoTipoVeiculoPresente_GotFocus(object sender, System.EventArgs e)
		{
			componTipoVeiculoPresente.GotFocus(sender, e);
		}

		public void cpoTipoVeiculoPresente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTipoVeiculoPresente.Validate(cpoTipoVeiculoPresente.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoClasseCarvaoRecebido
		public void cpoClasseCarvaoRecebido_GotFocus(object sender, System.EventArgs e)
		{
			componClasseCarvaoRecebido.GotFocus(sender, e);
		}

		public void cpoClasseCarvaoRecebido_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componClasseCarvaoRecebido.Validate(cpoClasseCarvaoRecebido.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}


		//	Component: cpoCracha
		public void cpoCracha_GotFocus(object sender, System.EventArgs e)
		{
			componCracha.GotFocus(sender, e);
		}

		public void cpoCracha_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componCracha.Validate(cpoCracha.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion	//BrabevexField Events

		#region DataGrid Events
		//	Component: dgBrabevexObjs
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// DeleteObject's integer result is handed to DeleteObjectPos, so the Pos step must
				// run only after the delete itself returned.
				componDgBrabevexObjs.DeleteObjectPre();
				int result;
				result = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(result);
			}
			catch (System.Exception ex)
			{
				// An error number already set on the thread is kept. Only when none is set is the
				// exception wrapped as BrabevexCl 36 before being displayed.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// The exception is shown whether it was raised just above or had already been
				// raised by the component during the failing step.
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.EditObjectPre();
				// With ExpandOnDoubleClick set, editing does not open the object: the selected row
				// is returned to the caller tagged as EDIT. Otherwise the object is edited in
				// place. EditObjectPos runs in both cases.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT);
				}
				else
				{
					componDgBrabevexObjs.EditObject();
				}
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// Only the expand handler shows a wait cursor; the finally block restores the default
			// cursor even when the steps throw.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				componDgBrabevexObjs.ExpandObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					// Unlike edit and new, the expand path returns the result without an event
					// type argument.
					componDgBrabevexObjs.ReturnResult();
				}
				else
				{
					componDgBrabevexObjs.ExpandObject();
				}
				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					// In return-result mode, New hands back an INSERT marker instead of creating
					// the object here.
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.INSERT);
				}
				else
				{
					componDgBrabevexObjs.CreateNewObject();
				}
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Select always returns the current result, skips any Pre or Pos step and ignores
				// ExpandOnDoubleClick.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion  // DataGrid Events

		#region BrabevexObjectEvents
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The same refreshing flag is passed to all three fill steps, so each step can
				// tell a first fill from a refresh.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion  //BrabevexObjectEvent 

		#region DataGridEvents
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color bkColorDefault;
				// FillPre supplies the default background colour that Fill then uses.
				// hasModifiedRows is passed by ref so the caller sees whatever Fill sets.
				componDgBrabevexObjs.FillPre(refreshing, out bkColorDefault);
				componDgBrabevexObjs.Fill(refreshing, bkColorDefault, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				// hasAppCols is passed through by ref, so MountColumns decides what the caller
				// gets back.
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so when any mount step throws, the error is shown and null is
			// returned; callers must allow a null row.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE action;
				BrabevexHashTable contextKeys;
				// MountRowPre works out the row's action and context keys, which MountRow needs,
				// and may change the caller's modified flag.
				componDgBrabevexObjs.MountRowPre(objRow, out action, out contextKeys, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, action, contextKeys, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}
		#endregion	// DataGridEvents

		#region BrabevexForm Events
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult closeAction;
				bool forceClose;
				// ClosePre chooses the dialog result and whether to force the close, and Close
				// acts on both values.
				componBrabevexFrm.ClosePre(out closeAction, out forceClose);
				componBrabevexFrm.Close(closeAction, forceClose);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion  //Brabevex Form Methods

		#region Standard Toolbar Events
		public void btnBrabevexClearCtrls_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexRecover_Click(System.Object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Context Menu Events
		#region QuickFilter Events
		#endregion

		#region QuickPrint Events
		#endregion
		#endregion

		#region User Defined Events
		public void btnNFEGerada_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFEComplementarPreco_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFEComplementarVolume_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFSDevolucaoPreco_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFSDevolucaoVolume_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFEGerada2_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFEComplementarAvulsa_Click(object sender, System.EventArgs e)
		{
		}
		public void btnTipoVeiculoPresente_Click(object sender, System.EventArgs e)
		{
		}
		public void btnClasseCarvaoRecebido_Click(object sender, System.EventArgs e)
		{
		}
		public void btnNFFornecedor_Click(object sender, System.EventArgs e)
		{
		}
		public void btnGuia_Click(object sender, System.EventArgs e)
		{
		}
		public void btnResponsavel_Click(object sender, System.EventArgs e)
		{
		}
		public void btnMunicipioDesmate_Click(object sender, System.EventArgs e)
		{
		}
		public void btnMotoristaVeiculo_Click(object sender, System.EventArgs e)
		{
		}
		public void btnTransportadorCarvao_Click(object sender, System.EventArgs e)
		{
		}
		public void btnFornecedorCarvao_Click(object sender, System.EventArgs e)
		{
		}
		public void btnPlacaVeiculo_Click(object sender, System.EventArgs e)
		{
		}
		#endregion  // User Defined Events


		public bool CameraOn()
		{
			// The parameter table is left empty before being turned into the request DataSet.
			Brabevex.Collections.BrabevexHashTable parameters = new Brabevex.Collections.BrabevexHashTable(1);

			System.Data.DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);

			// The named server operation is run through the form component; its returned value is
			// read from the result set below.
			System.Data.DataSet result = componBrabevexFrm.ProcessOperation("CameraOn2265", dataSet);

			// System.Convert.ToBoolean gives false for a null value and throws for text it cannot
			// parse. Such an exception, like any failure of the operation, leaves this method and
			// is caught in Prepare.
			bool value = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result));

			parameters.Dispose();
			parameters = null;
			dataSet.Dispose();
			dataSet = null;

			return value;
		}

		private void SelTicket_Activated(object sender, System.EventArgs e)
		{
			// Focus goes to the number field, and the handler removes itself so later
			// reactivations keep whatever focus the user left.
			cpoNumero.Focus();
			this.Activated -= SelTicket_Activated;
		}

        private void ValidarCredor(CancelEventArgs e, BrabevexUserObject compon, int numMensagem)
        {
            // The current value is saved before validation so that a rejected entry can be put
            // back.
            object valorAntigo = compon.EKValue;
            try
            {
                compon.Validate(compon.EKControl.Text);
            }
            catch
            {
                // The error is raised with the caller's message number and the rejected text. The
                // old value is then validated back into the component before the error is shown
                // and the focus change is cancelled. If that restore throws, the exception leaves
                // the handler before ShowException and Cancel run.
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, numMensagem, "Valor inválido: " + compon.EKControl.Text);
                compon.Validate(valorAntigo);
                Thread.Presentation.ShowException();
                e.Cancel = true;
            }
        }

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, while the base class
			// is disposed in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}

// END OF FILE
