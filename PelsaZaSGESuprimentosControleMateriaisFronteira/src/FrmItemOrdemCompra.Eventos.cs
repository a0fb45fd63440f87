/*
 * Connects the purchase-order item entry form's toolbar buttons, field focus and validation
 * events, and its two grids to the framework components that do the work. Toolbar and grid
 * handlers run each action as a Pre, main and Pos call on componBrabevexFrm, componDgFaixas or
 * componDgItensPedidos, pass values from one step to the next, and report any exception through
 * the thread's exception and presentation services. Field handlers forward focus to the matching
 * compon field and validate its text. When validation fails they cancel the Validating event, so
 * focus stays in the field. Edit and New consult SituacaoPermiteEditarTudo to decide which fields
 * are enabled, and the IPI and tax substitution fields recompute the final value after an accepted
 * change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Exceptions;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;


namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	public partial class FrmItemOrdemCompra : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{

	#region Métodos de Infraestrutura



		/// <summary>
		/// Delegates preparation to the framework form, then hides the add-order-item control and
		/// hooks FrmItemOrdemCompra_Activated so it runs whenever the form becomes active.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			
				componAdicionarItemPedido.PFControl.Visible = false;
				this.Activated += new EventHandler(FrmItemOrdemCompra_Activated);
				
		}



		/// <summary>
		/// Refreshes only through the framework form; no state specific to this form is reloaded
		/// here.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}



		/// <summary>
		/// Exposes the framework entry form; btnBrabevexEdit_Click reads its Container to reach the
		/// order form, and dgItensPedidos_Fill casts it to check the current mode.
		/// </summary>
		public BrabevexEntryForm FormCompon { get { return this.componBrabevexFrm; } }



		/// <summary>
		/// This is null when the base thread is not a BrabevexThreadContext, and every error handler
		/// here relies on it.
		/// </summary>
		public new BrabevexThreadContext Thread { get { return base.Thread as BrabevexThreadContext; } }



		public ResourceManager Resources { get { return this.resources; } }



	#endregion





	#region Métodos de Apresentação de Eventos



		public void btnAdicionarItemPedido_Click(object sender, EventArgs e)
		{
		}



		public void btnAlmoxarifadoReferencia_Click(object sender, EventArgs e)
		{
		}



		public void btnMaterial_Click(object sender, EventArgs e)
		{
		}



		public void btnMoedaCompra_Click(object sender, EventArgs e)
		{
		}



		public void btnNaturezaAplicacaoItem_Click(object sender, EventArgs e)
		{
		}



		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// When the current event is INSTANCE_RECOVER, the button recovers objects using
				// the prepared filter; in any other state it starts preparing the filter instead.
				if(componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.INSTANCE_RECOVER)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch(Exception ex)
			{
				// Number 0 means the framework has not yet recorded an error for this failure, so
				// the raw exception is raised as Unexpected with its message; a nonzero number
				// keeps the error already recorded. In both cases the error is then shown, and
				// every handler below follows this pattern.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult msgResult;
				bool forceClose;
				// ClosePre produces the dialog result and force flag that Close consumes, so these
				// three calls must stay in this order.
				componBrabevexFrm.ClosePre(out msgResult, out forceClose);
				componBrabevexFrm.Close(msgResult, forceClose);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs the framework's delete in three steps; an exception in any step skips the
				// remaining steps and goes to the catch.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				//Inicia a edição no pedido caso ele ainda não esteja em edição.
				BrabevexEntryForm containerAtual = (BrabevexEntryForm)FormCompon.Container;
				// The containing order is put into edit mode through its EditHandler only when it
				// is neither being edited nor created, so an item edit never starts a second edit
				// on an order that is already open.
				if (!Utilidades.ModoEdicao(containerAtual) && !Utilidades.ModoCriacao(containerAtual))
				{
					containerAtual.EditHandler("EdicaoIniciadaNoItem", e);
				}
				
				
				// The item's own edit runs after the order's, so it starts with the order already
				// in edit or create mode.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				
				
            // Fields are enabled in full only when SituacaoPermiteEditarTudo allows it; otherwise
            // HabilitarOuDesabilitarCampos(false) restricts them after the edit has started.
            if (!SituacaoPermiteEditarTudo())
            {
                HabilitarOuDesabilitarCampos(false);
            }
            else
            {
                HabilitarOuDesabilitarCampos(true);
            }
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



        public void btnBrabevexFirst_Click(object sender, EventArgs e)
        {
            
		}



        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
            
		}



        public void btnBrabevexLast_Click(object sender, EventArgs e)
        {
            
		}



		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// The check runs before any framework call, so a refused New creates no object and
				// leaves the form's state unchanged; the message says new items are not allowed in
				// an authorized purchase order.
				if(!SituacaoPermiteEditarTudo())					
						{
						MessageBox.Show((Form)this, "Não é permitido criar novos itens em uma ordem de compra autorizada.", this.Text);
						return;
					}
				
				
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				
				
               // A new item always gets every field enabled. PreencherMoeda runs after
               // CreateNewObjectPos, so the currency is filled on the object that was just
               // created.
               HabilitarOuDesabilitarCampos(true);
               PreencherMoeda();
            
            
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
			
		}



		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
			
		}



		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE saveEventType;
				// SaveObjectPre reports which event is being saved, and SaveObjectPos receives
				// that same value after the server save.
				componBrabevexFrm.SaveObjectPre(out saveEventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(saveEventType);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



        public void btnBrabevexState_Click(object sender, EventArgs e)
		{
			
		}



		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE undoEventType;
				componBrabevexFrm.UndoObjectEventPre(out undoEventType);
				// UndoObjectEvent takes the event type by ref and may change it, so
				// UndoObjectEventPos sees the value as it stands after the undo.
				componBrabevexFrm.UndoObjectEvent(ref undoEventType);
				componBrabevexFrm.UndoObjectEventPos(undoEventType);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void btnTransportador_Click(object sender, EventArgs e)
		{
		}



		public void btnUnidade_Click(object sender, EventArgs e)
		{
		}



		public void cpoAcrescimo_GotFocus(object sender, EventArgs e)
		{
			componAcrescimo.GotFocus( sender, e );
		}



		public void cpoAcrescimo_Validating(object sender, CancelEventArgs e)
		{
            // ValidarAcrescimo receives both the sender and the event args, so it can cancel the
            // event itself.
            ValidarAcrescimo(sender, e);
		}



		public void cpoAdicionarItemPedido_GotFocus(object sender, EventArgs e)
		{
			componAdicionarItemPedido.GotFocus( sender, e );
		}



		public void cpoAdicionarItemPedido_Validating(object sender, CancelEventArgs e)
		{
				// Validation of the add-order-item field is left entirely to ValidarItemPedido,
				// which receives the event args and can cancel it.
				ValidarItemPedido(e);
		}



		public void cpoAlmoxarifadoReferencia_GotFocus(object sender, EventArgs e)
		{
				componAlmoxarifadoReferencia.GotFocus( sender, e );
		}



		public void cpoAlmoxarifadoReferencia_Validating(object sender, CancelEventArgs e)
		{
            try 
            { 
               // Any exception from Validate only cancels the event, which keeps focus in the
               // field. No message is shown here, unlike the tax and total fields further down,
               // which raise and display an error.
               componAlmoxarifadoReferencia.Validate(cpoAlmoxarifadoReferencia.Text);
            } catch { e.Cancel = true; }
		}



		public void cpoCodigo_GotFocus(object sender, EventArgs e)
		{
			componCodigo.GotFocus( sender, e );
		}



		public void cpoCodigo_Validating(object sender, CancelEventArgs e)
		{
			try 
            { 
               componCodigo.Validate(cpoCodigo.Text);
            } catch { e.Cancel = true; }
		}



		public void cpoDataAtendimento_GotFocus(object sender, EventArgs e)
		{
			componDataAtendimento.GotFocus( sender, e );
		}



		public void cpoDataAtendimento_Validating(object sender, CancelEventArgs e)
		{
			try 
            { 
               
               componDataAtendimento.Validate(cpoDataAtendimento.Text);
               
            } catch { e.Cancel = true; }
		}



		public void cpoDesconto_GotFocus(object sender, EventArgs e)
		{
			componDesconto.GotFocus( sender, e );
		}



		public void cpoDesconto_Validating(object sender, CancelEventArgs e)
		{
               // The percent discount goes to ValidarDescontoPercentual with the event args only,
               // while the absolute discount below also passes the sender.
               ValidarDescontoPercentual(e);
		}




        public void cpoDescontoAbsoluto_GotFocus(object sender, EventArgs e)
        {
            componDescontoAbsoluto.GotFocus(sender, e);
        }



        public void cpoDescontoAbsoluto_Validating(object sender, CancelEventArgs e)
        {
            ValidarDescontoAbsoluto(sender, e);
        }

		/// <summary>
		/// Supplies a decimal zero as the default value of the ICMS field.
		/// </summary>
		private object cpoICMS_GetDValue()
		{
			object vDefa;


			vDefa = new decimal(0);
			return vDefa;
		}



		public void cpoICMS_GotFocus(object sender, EventArgs e)
		{
			componICMS.GotFocus( sender, e );
		}



		public void cpoICMS_Validating(object sender, CancelEventArgs e)
		{
				// The current value is captured before Validate replaces it, so the catch can put
				// it back when the new text is rejected.
				object vntValorDefault = componICMS.EKValue;
            try 
            { 
               componICMS.Validate(cpoICMS.Text);
            // The range check runs only when Utilidades.PrecisaValidarCampo reports that the field
            // needs validating.
            if(Utilidades.PrecisaValidarCampo(componICMS))
               {
               // Only nonzero values below 0.1 are rejected. For example, 0 and 0.1 pass, while
               // 0.05 fails and so does -2, because each is nonzero and below 0.1.
               if(Utilidades.ObterValorCampoDecimal(componICMS) != 0m && Utilidades.ObterValorCampoDecimal(componICMS) < 0.1m) 
					{
                  // Throwing here sends an out-of-range value through the same catch as a failure
                  // in Validate.
                  throw(new Exception());
						}
               }
            }
            catch 
				{
					// A rejected value raises error 1 with the entered text and shows it. The
					// field is then restored to the value captured before Validate, and the event
					// is cancelled so the user stays in the field.
					Thread.Exception.Raise("f-Suprimentos", 1, "Valor invalidado: " + cpoICMS.Text);  //Error: 1
					Thread.Presentation.ShowException();
					componICMS.Validate(vntValorDefault);
            e.Cancel = true; 
				}
				
		}

		private object cpoIPI_GetDValue()
		{
			object vDefa;


			vDefa = new decimal(0);
			return vDefa;
		}



		public void cpoIPI_GotFocus(object sender, EventArgs e)
		{
				componIPI.GotFocus( sender, e );
		}



		public void cpoIPI_Validating(object sender, CancelEventArgs e)
		{
				// Captured before Validate so the catch can restore the earlier IPI value.
				object vntValorDefault = componIPI.EKValue;
            try 
            { 
               componIPI.Validate(cpoIPI.Text);
            if(Utilidades.PrecisaValidarCampo(componIPI))
            {
				   // Same rule as ICMS: 0 and any value from 0.1 up pass, while 0.05 or a negative
				   // value is rejected.
				   if(Utilidades.ObterValorCampoDecimal(componIPI) != 0m && Utilidades.ObterValorCampoDecimal(componIPI) < 0.1m)
                  {
						   throw(new Exception());
                  }
					
                  // Reached only after the IPI value has passed the range check, so the final
                  // value is never recomputed from a rejected rate.
                  ResolverValorFinal();
              }
            }
            catch 
				{
					Thread.Exception.Raise("f-Suprimentos", 1, "Valor invalidado: " + cpoIPI.Text);  //Error: 1
					
					Thread.Presentation.ShowException();
					componIPI.Validate(vntValorDefault);
            e.Cancel = true; 
				}
		}



		public void cpoMaterial_GotFocus(object sender, EventArgs e)
		{
				componMaterial.GotFocus( sender, e );
		}


		public void cpoMaterial_Validating(object sender, CancelEventArgs e)
		{
            try 
            { 
               componMaterial.Validate(cpoMaterial.Text);
            } catch { e.Cancel = true; }
		}

		public void cpoMoedaCompra_GotFocus(object sender, EventArgs e)
		{
				componMoedaCompra.GotFocus( sender, e );
		}



		public void cpoMoedaCompra_Validating(object sender, CancelEventArgs e)
		{
            try 
            { 
               componMoedaCompra.Validate(cpoMoedaCompra.Text);
            } catch { e.Cancel = true; }
		}



		public void cpoNaturezaAplicacaoItem_GotFocus(object sender, EventArgs e)
		{
				componNaturezaAplicacaoItem.GotFocus( sender, e );
		}



		public void cpoNaturezaAplicacaoItem_Validating(object sender, CancelEventArgs e)
		{
            try 
            { 
               componNaturezaAplicacaoItem.Validate(cpoNaturezaAplicacaoItem.Text);
            } catch { e.Cancel = true; }
		}



		public void cpoObservacao_GotFocus(object sender, EventArgs e)
		{
			componObservacao.GotFocus( sender, e );
		}



		public void cpoObservacao_Validating(object sender, CancelEventArgs e)
		{
			try 
            { 
               componObservacao.Validate(cpoObservacao.Text);
            } catch { e.Cancel = true; }
		}



        public void cpoPrecoUnitario_GotFocus(object sender, EventArgs e)
        {
            componPrecoUnitario.GotFocus(sender, e);
        }



        public void cpoPrecoUnitario_Validating(object sender, CancelEventArgs e)
        {
            ValidarPrecoUnitario(e);
        }



        public void cpoPrevisaoEntrega_GotFocus(object sender, EventArgs e)
		{
			componPrevisaoEntrega.GotFocus( sender, e );
		}



		public void cpoPrevisaoEntrega_Validating(object sender, CancelEventArgs e)
		{
				ValidarPrevisaoEntrega(e);
		}

		private object cpoQuantidadeCancelada_GetDValue()
		{
			object vDefa;


			vDefa = 0;
			return vDefa;
		}



		public void cpoQuantidadeCancelada_GotFocus(object sender, EventArgs e)
		{
            componQuantidadeCancelada.GotFocus(sender, e);
		}



		public void cpoQuantidadeCancelada_Validating(object sender, CancelEventArgs e)
		{
            ValidarQuantidadeCancelada(e);
		}



		public void cpoQuantidadeOrdenada_GotFocus(object sender, EventArgs e)
		{
			componQuantidadeOrdenada.GotFocus( sender, e );
		}



		public void cpoQuantidadeOrdenada_Validating(object sender, CancelEventArgs e)
		{
			try 
            { 
               componQuantidadeOrdenada.Validate(cpoQuantidadeOrdenada.Text);
            } catch { e.Cancel = true; }
		}

		private object cpoQuantidadePendente_GetDValue()
		{
			object vDefa;


			vDefa = 0d;
			return vDefa;
		}



		public void cpoQuantidadePendente_GotFocus(object sender, EventArgs e)
		{
			componQuantidadePendente.GotFocus( sender, e );
		}



		public void cpoQuantidadePendente_Validating(object sender, CancelEventArgs e)
		{
            try 
            { 
               componQuantidadePendente.Validate(cpoQuantidadePendente.Text);
            } catch { e.Cancel = true; }
		}

		private object cpoQuantidadeRecebida_GetDValue()
		{
			object vDefa;


			vDefa = 0d;
			return vDefa;
		}



		public void cpoQuantidadeRecebida_GotFocus(object sender, EventArgs e)
		{
               componQuantidadeRecebida.GotFocus( sender, e );
		}



		public void cpoQuantidadeRecebida_Validating(object sender, CancelEventArgs e)
		{
			try 
            { 
               componQuantidadeRecebida.Validate(cpoQuantidadeRecebida.Text);
            } catch { e.Cancel = true; }
		}



		public void cpoSubstituicaoTributaria_GotFocus(object sender, EventArgs e)
		{
				componSubstituicaoTributaria.GotFocus( sender, e );
		}



		public void cpoSubstituicaoTributaria_Validating(object sender, CancelEventArgs e)
		{
				object vntValorDefault = componSubstituicaoTributaria.EKValue;
            try 
            { 
				componSubstituicaoTributaria.Validate(cpoSubstituicaoTributaria.Text);
				
				// Unlike ICMS and IPI, this check runs only when Validate changed the value. It
				// also rejects everything below 0.1, including 0: 0 and 0.05 fail, 0.1 passes.
				if(componSubstituicaoTributaria.ValueChanged)
            {
					if(Utilidades.ObterValorCampoDecimal(componSubstituicaoTributaria) < 0.1m)
                  {
                  throw(new Exception());
						}
					// The final value is recomputed only for a changed value that passed the
					// check.
					ResolverValorFinal();
            }
            } 
            catch 
				{
					// Uses the same error 1 and restore-then-cancel sequence as the other tax
					// fields.
					Thread.Exception.Raise("f-Suprimentos", 1, "Valor inválido: " + cpoSubstituicaoTributaria.Text);  //Error: 1
					Thread.Presentation.ShowException();
					componSubstituicaoTributaria.Validate(vntValorDefault);
            e.Cancel = true; 
				}
		}



		public void cpoTransportador_GotFocus(object sender, EventArgs e)
		{
			componTransportador.GotFocus( sender, e );
		}

		public void cpoTransportador_Validating(object sender, CancelEventArgs e)
		{
				// The whole validation is handed to Utilidades.ValidacaoClassica, which gets the
				// event args, the component and its control, the message source "f-Suprimentos"
				// with code 9, a false flag and the thread context.
				Utilidades.ValidacaoClassica(e, componTransportador, cpoTransportador, "f-Suprimentos", 9, false, Thread);
		}



		public void cpoUnidade_GotFocus(object sender, EventArgs e)
		{
            componUnidade.GotFocus( sender, e );
		}



		public void cpoUnidade_Validating(object sender, CancelEventArgs e)
		{
            try
				{
					// Like the other plain fields, a failure here only cancels the event and shows
					// no message.
					componUnidade.Validate(cpoUnidade.Text);
				} 
            catch 
				{ 
					e.Cancel = true; 
				}
		}

		private object cpoValorFinal_GetDValue()
		{
			object vDefa;


			vDefa = 0d;
			return vDefa;
		}



		public void cpoValorFinal_GotFocus(object sender, EventArgs e)
		{
			componValorFinal.GotFocus( sender, e );
		}



		public void cpoValorFinal_Validating(object sender, CancelEventArgs e)
		{
			// The value is captured before Validate so the catch can put it back.
			object vntValorDefault = componValorFinal.EKValue;
            try 
            { 
               componValorFinal.Validate(cpoValorFinal.Text);
            } 
            catch 
				{ 
					// A rejected final value raises error 2, shows it, restores the earlier value
					// and keeps focus in the field.
					Thread.Exception.Raise("f-Suprimentos", 2, "Valor invalidado: " + cpoValorFinal.Text);  //Error: 2
					Thread.Presentation.ShowException();
					componValorFinal.Validate(vntValorDefault);
            e.Cancel = true; 
				}
		}

		private object cpoValorFrete_GetDValue()
		{
			object vDefa;


			vDefa = "0";
			return vDefa;
		}



		public void cpoValorFrete_GotFocus(object sender, EventArgs e)
		{
				componValorFrete.GotFocus( sender, e );
		}



		public void cpoValorFrete_Validating(object sender, CancelEventArgs e)
		{
				// Freight validation is left to ValidarValorFrete, which receives only the event
				// args.
				ValidarValorFrete(e);
		}

		private object cpoValorTotal_GetDValue()
		{
			object vDefa;


			vDefa = 0d;
			return vDefa;
		}



		public void cpoValorTotal_GotFocus(object sender, EventArgs e)
		{
				componValorTotal.GotFocus( sender, e );
		}



		public void cpoValorTotal_Validating(object sender, CancelEventArgs e)
		{
			// Captured before Validate, following the same restore pattern as cpoValorFinal.
			object vntValorDefault = componValorTotal.EKValue;
         try 
         { 
            componValorTotal.Validate(cpoValorTotal.Text);
            } 
            catch 
				{
					// Raises the same error 2 used for the final value, then restores the earlier
					// total and cancels.
					Thread.Exception.Raise("f-Suprimentos", 2, "Valor invalidado: " + cpoValorTotal.Text);  //Error: 2
					Thread.Presentation.ShowException();
					componValorTotal.Validate(vntValorDefault);
            e.Cancel = true; 
				}
		}



		public void dgFaixas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color backColor;
				// FillPre chooses the background color that Fill then applies. hasModifiedRows is
				// passed by ref so Fill can report modified rows back to the caller.
				componDgFaixas.FillPre(refreshing, out backColor);
				componDgFaixas.Fill(refreshing, backColor, ref hasModifiedRows);
				componDgFaixas.FillPos(refreshing);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void dgFaixas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// The column setup runs in three steps; hasAppCols is passed by ref so
				// MountColumns can report back to the caller.
				componDgFaixas.MountColumnsPre();
				componDgFaixas.MountColumns(ref hasAppCols);
				componDgFaixas.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public ListViewItem dgFaixas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// If MountRowPre or MountRow throws, null is returned. If only MountRowPos throws, the
			// row that was already built is still returned.
			ListViewItem mountedRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE rowEventType;
				BrabevexHashTable rowProperties;
				// MountRowPre derives the row's event type and properties from the DataRow and may
				// set modified. MountRow then builds the list item from them at rowIndex.
				componDgFaixas.MountRowPre(objRow, out rowEventType, out rowProperties, ref modified);
				mountedRow = componDgFaixas.MountRow(objRow, rowEventType, rowProperties, rowIndex);
				componDgFaixas.MountRowPos(mountedRow);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
			return mountedRow;
		}



		public void dgFaixas_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgFaixas.DeleteObjectPre();
				// The grid's DeleteObject returns an int result that DeleteObjectPos receives,
				// while the form-level delete returns nothing.
				int resultDelete = componDgFaixas.DeleteObject();
				componDgFaixas.DeleteObjectPos(resultDelete);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void dgFaixas_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				// Edits the selected range row in three steps; a failure in any step skips the
				// rest and is reported.
				componDgFaixas.EditObjectPre();
				componDgFaixas.EditObject();
				componDgFaixas.EditObjectPos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
         }



		public void dgFaixas_Expand_Click(object sender, EventArgs e)
		{
		
           // The wait cursor is set before the try, so the finally can restore the default cursor
           // even when expanding fails.
           Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgFaixas.ExpandObjectPre();
				componDgFaixas.ExpandObject();
				componDgFaixas.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}



		public void dgFaixas_New_Click(object sender, EventArgs e)
		{
			try
			{
				// Creates a new range row in three steps, with the same error reporting as the
				// other grid actions.
				componDgFaixas.CreateNewObjectPre();
				componDgFaixas.CreateNewObject();
				componDgFaixas.CreateNewObjectPos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void dgFaixas_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgFaixas.UndoObjectEventPre();
				// The int returned by UndoObjectEvent is handed to UndoObjectEventPos, matching
				// the grid's delete sequence.
				int resultUndo = componDgFaixas.UndoObjectEvent();
				componDgFaixas.UndoObjectEventPos(resultUndo);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void dgItensPedidos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color backColor;
				componDgItensPedidos.FillPre(refreshing, out backColor);
				componDgItensPedidos.Fill(refreshing, backColor, ref hasModifiedRows);
				componDgItensPedidos.FillPos(refreshing);
				// Ordered and cancelled quantities are recalculated after filling, but only while
				// the form is creating or editing; in any other mode the fill leaves them as they
				// are.
				if (Utilidades.ModoCriacao((BrabevexDataForm)FormCompon) || Utilidades.ModoEdicao((BrabevexDataForm)FormCompon))
				{
					AtualizarQuantidadesOrdenadaCancelada(true);
				}
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public void dgItensPedidos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// Mounts the order-items grid columns with the same three-step sequence as
				// dgFaixas_MountColumns.
				componDgItensPedidos.MountColumnsPre();
				componDgItensPedidos.MountColumns(ref hasAppCols);
				componDgItensPedidos.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}



		public ListViewItem dgItensPedidos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// As in dgFaixas_MountRow, null is returned when MountRowPre or MountRow throws, while
			// a failure in MountRowPos still returns the row.
			ListViewItem mountedRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE rowEventType;
				BrabevexHashTable rowProperties;
				componDgItensPedidos.MountRowPre(objRow, out rowEventType, out rowProperties, ref modified);
				mountedRow = componDgItensPedidos.MountRow(objRow, rowEventType, rowProperties, rowIndex);
				componDgItensPedidos.MountRowPos(mountedRow);
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
			return mountedRow;
		}





	#endregion


	}
}
