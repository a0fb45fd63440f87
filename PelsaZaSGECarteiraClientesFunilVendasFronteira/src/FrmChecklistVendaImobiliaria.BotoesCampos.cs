/*
 * Handles the buttons and field events of a data-entry form whose record work is delegated to
 * componBrabevexFrm and to one compon object per input field. Prepare writes fixed phase-filter
 * values into the activation Hashtable, overwriting any values the caller put under those keys,
 * and only then hands activation to componBrabevexFrm; CustomValue must already hold a Hashtable
 * for the cast to succeed. The record buttons call componBrabevexFrm in a fixed Pre, action, Pos
 * order inside a try block whose catch registers unexpected errors on the thread context and shows
 * them. Each field control forwards GotFocus to its compon object and, on Validating, hands that
 * object its Text or Checked value, cancelling the event when validation throws. The checklist
 * button opens another data-entry form by name and can then put this form into edit mode.
 */
#region Using

using System;
using System.ComponentModel;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Context;
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

#endregion

#region Class

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>
	/// Classe que implementa o formulário de entrada de dados de CheckListVendaImobiliaria.
	/// Este formulário representa a interface entre o usuário e a entidade CheckListVendaImobiliaria.
	/// </summary>
	/// <remarks>
	/// Esta classe faz referência a classe <see cref="PelsaZa.SGE.CarteiraClientes.FunilVendas.Dominio.CheckListVendaImobiliaria"/> da camada de Business Logic.
	/// A declaração é feita na propriedade <see cref="Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry.BrabevexForm"/> da base <see cref="Brabevex.Client.Presentation.Forms.FrmBrabevex"/>.
	/// </remarks>
	public partial class FrmChecklistVendaImobiliaria : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{		
		#region Methods { Editor }

		#region Methods { Form_Editor }

		#region Public			

		/// <summary>
		/// Método que prepara os objetos semânticos antes do form ser apresentado.
		/// </summary>
		/// <param name="activationInfo">Parâmetros de ativação.</param>
		/// <param name="container">Form chamador.</param>
		/// <param name="returnedInfo">Parâmetros de retorno.</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			//********************************************************************
			// AD
			// Prepara o form de CheckListVendaImobiliaria
			//********************************************************************
			
			// Valor inicial que será utilizado
			((Hashtable)activationInfo.CustomValue)["Fase"] = "CD";
			((Hashtable)activationInfo.CustomValue)["PesquisarFaseAtualPosteriores"] = "S";
			// Fim

			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Força o refresh nos objetos semânticos instanciados no dicionário.
		/// </summary>
		public virtual new void RefreshObjects()
		{
			// Declared virtual new, so this hides the base RefreshObjects rather than overriding
			// it. A call made through a reference typed as the base form runs the base member.
			// Only calls through this form's type, or an override in a subclass, reach
			// componBrabevexFrm.RefreshObjects.
			componBrabevexFrm.RefreshObjects();
		}

		#endregion

		#endregion

		#endregion
		
		#region Properties

		/// <summary>
		/// Retorna a implementação do form e seus componentes da camada de apresentação.
		/// </summary>
		new public BrabevexEntryForm FormCompon
		{
			// This also hides the base property through `new`. Only callers typed as this form get
			// componBrabevexFrm from it.
			get{return componBrabevexFrm;}
		}
		
		/// <summary>
		/// Retorna o contexto que gerencia o cliente.
		/// </summary>
		new public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// The `as` cast yields null when the base context is not a BrabevexThreadContext. Every
			// catch block in this form dereferences Thread.Exception, so a null here would throw
			// from inside the error handling itself.
			get{return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;}
		}
				
		/// <summary>
		/// Retorna o manipulador de recursos do formulário.
		/// </summary>
		public ResourceManager Resources
		{
			// Read-only: returns the resources field as it stands, and callers cannot replace the
			// manager through this property.
			get{return resources;}
		}
		
		#endregion

		#region Control : btnCartorio
		
		public void btnCartorio_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnCheckListProcessoVenda
		
		/// <summary>
		/// Opens the evaluation form for the checklist code held by the CheckListProcessoVenda
		/// field. If cpoDataRegistro has no text when the open call returns, it then switches this
		/// form into edit mode.
		/// </summary>
		public void btnCheckListProcessoVenda_Click(object sender, System.EventArgs e)
		{
			// The code is read through componCheckListProcessoVenda, the same object that
			// validates cpoCheckListProcessoVenda. The value opened is therefore whatever that
			// object holds when the button is clicked, not a fresh parse of the control's text
			// here.
			int codigo = Utilidades.ObterValorCampoInteiro(componCheckListProcessoVenda);
			// The target form is named by class-name and namespace strings rather than by type.
			// Renaming FrmAvaliacaoChecklistVenda or moving it to another namespace is not caught
			// by the compiler, and only shows up when this button is clicked.
			string form = "FrmAvaliacaoChecklistVenda";
            string ns = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";

			((Hashtable)FormCompon.ActivationInfo.CustomValue)["NaoPermitirNovo"] = true;
                                           
            // The NaoPermitirNovo flag written just above goes into this form's own
            // ActivationInfo, which is reachable through the FormCompon passed here. Nothing in
            // this handler clears the flag afterward, so it stays true for any later use of that
            // activation info.
            Utilidades.ChamarFormularioDataEntry(form, ns, FormCompon, Thread, codigo);
			// This check runs only after ChamarFormularioDataEntry returns. Text is compared with
			// string.Empty, so a field holding only spaces counts as filled and does not trigger
			// edit mode.
			if (cpoDataRegistro.Text == string.Empty)
			{
				// Edit mode is entered through the Edit button's handler, so it gets the same
				// Pre/EditObject/Pos order and error handling. The sender and event args passed on
				// are this button's, not the Edit button's.
				btnBrabevexEdit_Click(sender, e);
			}
		}
		
		#endregion
		
		#region Control : btnProposta
		
		public void btnProposta_Click(object sender, System.EventArgs e)
		{
		}
		
		
		#endregion
		
		#region Control : btnRepresentanteAssinatura
		
		public void btnRepresentanteAssinatura_Click(object sender, System.EventArgs e)
		{
		}
		
				
		#endregion
		
		#region Control : btnResponsavelAnaliseDefinitiva
		
		public void btnResponsavelAnaliseDefinitiva_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnResponsavelConferencia
		
		public void btnResponsavelConferencia_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnResponsavelConsultaFinanceira
		
		public void btnResponsavelConsultaFinanceira_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnResponsavelLiberacaoAlcada
		
		public void btnResponsavelLiberacaoAlcada_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnResponsavelRegistroContrato
		
		public void btnResponsavelRegistroContrato_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnResponsavelRenegociacao
		
		public void btnResponsavelRenegociacao_Click(object sender, System.EventArgs e)
		{
		}

				
		#endregion
		
		#region Control : btnBrabevexAdSearch
		
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The branch depends on the current object event. Any event other than INCLUDE
				// prepares filtering, while a record being included recovers objects instead.
				if(componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.INCLUDE)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch(Exception exception)
			{
				// Number is 0 only when no error has been registered yet on the thread. In that
				// case the exception is wrapped as BrabevexCl 36 with its message. An error already
				// registered with its own number is kept as is and shown instead. Either way the
				// exception stops here and is not rethrown.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// ShowException runs for every caught exception, including one already registered
				// with its own number, so the user always sees whatever error the thread context
				// holds.
				Thread.Presentation.ShowException();
			}
		}
		
		#endregion
		
		#region Actions 

		#region Control : btnBrabevexClose		
		
		/// <summary>
		/// Closing takes three steps on componBrabevexFrm, and their order matters because values
		/// flow from the first step into the second.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				//*******************************************************
				// AD
				// Evento disparado no final do método de fechamento.
				//*******************************************************
				
				DialogResult result;
				bool bReadMode;
				// ClosePre reports the dialog result and the read-mode flag through out
				// parameters. It must run before Close, which has no other source for them.
				componBrabevexFrm.ClosePre( out result, out bReadMode);
				componBrabevexFrm.Close( result, bReadMode);
				// ClosePos is reached only if ClosePre and Close both returned without throwing.
				// Otherwise control jumps to the catch block and this step is skipped.
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exception)
			{
				// An exception from any close step ends up here. The same numbering rule as the
				// advanced search applies, so an error already registered on the thread context is
				// shown instead of this one.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion
				
		#region Control : btnBrabevexDelete
		
		/// <summary>
		/// The Pre, delete and Pos calls share one try block. The first exception stops the
		/// sequence, so DeleteObjectPos only runs after DeleteObject returned normally.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				//*******************************************************
				// AD
				// Evento disparado no final do método de exclusão.
				//*******************************************************
								
				componBrabevexFrm.DeleteObjectPre();
				
				// DeleteObject is only attempted once DeleteObjectPre has completed without
				// throwing.
				componBrabevexFrm.DeleteObject();
				
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion

		#region Control : btnBrabevexEdit		
		
		/// <summary>
		/// Also invoked from btnCheckListProcessoVenda_Click when cpoDataRegistro is empty, with
		/// that button as sender, so changes here affect both paths.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				//*******************************************************
				// AD
				// Evento disparado no final do método de edição.
				//*******************************************************
		
				componBrabevexFrm.EditObjectPre();
		
				// EditObject is only reached once EditObjectPre completes without throwing. An
				// exception there skips both this call and EditObjectPos.
				componBrabevexFrm.EditObject();
		
				componBrabevexFrm.EditObjectPos();
			}
			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion

		#region Control : btnBrabevexFirst		
		
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region Control : btnBrabevexHelp		
		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region Control : btnBrabevexLast		
		
		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region Control : btnBrabevexNew

		/// <summary>
		/// Creates a new record through the same three-step Pre, action, Pos order used by edit and
		/// delete, with the same catch-and-show handling.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				//*******************************************************
				// AD
				// Evento disparado no final do método de criação.
				//*******************************************************
								
				componBrabevexFrm.CreateNewObjectPre();
				
				componBrabevexFrm.CreateNewObject();
				
				// CreateNewObjectPos runs only after CreateNewObject returned normally.
				componBrabevexFrm.CreateNewObjectPos();					
			}
			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion

		#region Control : btnBrabevexNext		
		
		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region Control : btnBrabevexPrevious		
		
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region Control : btnBrabevexSave		
		
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				//*******************************************************
				// AD
				// Evento disparado no final do método de gravação.
				//*******************************************************
			
				TELOSOBJECT_EVENT_TYPE eTELOSOBJECT_EVENT_TYPE;
			
				// SaveObjectPre reports the object's event type through an out parameter before
				// anything is sent to the server. SaveObjectPos therefore receives the event type
				// as it was before saving, not as it might be afterward.
				componBrabevexFrm.SaveObjectPre( out eTELOSOBJECT_EVENT_TYPE);
				// Runs only if SaveObjectPre did not throw. An exception here skips SaveObjectPos,
				// and the catch block reports the error.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos( eTELOSOBJECT_EVENT_TYPE );		
			}

			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion

		#region Control : btnBrabevexSearch
		
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Unlike close, save and undo, searching is a single call with no Pre or Pos step
				// around it.
				componBrabevexFrm.SearchObject();
			}
			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion

		#region Control : btnBrabevexState		
		
		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region Control : btnBrabevexUndo		
		
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{

				//*******************************************************
				// AD
				// Evento disparado no final do método de rejeição de mudanças.
				//*******************************************************

				TELOSOBJECT_EVENT_TYPE eTELOSOBJECT_EVENT_TYPE;
				// UndoObjectEventPre supplies the event type that the next two calls work on.
				componBrabevexFrm.UndoObjectEventPre(out eTELOSOBJECT_EVENT_TYPE);
				
				// Passed by ref, so UndoObjectEvent can change the event type. UndoObjectEventPos
				// then receives the value as UndoObjectEvent left it, not the one
				// UndoObjectEventPre reported.
				componBrabevexFrm.UndoObjectEvent( ref eTELOSOBJECT_EVENT_TYPE );

				componBrabevexFrm.UndoObjectEventPos( eTELOSOBJECT_EVENT_TYPE );
			}
			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}


		#endregion

		#endregion
		
		#region Control : cpoCartorio
					
		/// <summary>
		/// Each cpo*_GotFocus handler in this class forwards the sender and args unchanged to the
		/// compon object of the same field name, and that object decides what happens when the
		/// field is entered.
		/// </summary>
		public void cpoCartorio_GotFocus(object sender, System.EventArgs e)
		{
			componCartorio.GotFocus(sender, e);
		}
		
		
		/// <summary>
		/// Validating is raised by WinForms when focus leaves the control. The control's Text goes
		/// to componCartorio.Validate, and any exception is swallowed and only sets e.Cancel. That
		/// keeps focus in the control and suppresses Validated. Unlike the button handlers, the
		/// error is neither registered on the thread context nor shown here.
		/// </summary>
		public void cpoCartorio_Validating(object sender, CancelEventArgs e)
		{
			try{componCartorio.Validate(cpoCartorio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoCheckListProcessoVenda
					
		public void cpoCheckListProcessoVenda_GotFocus(object sender, System.EventArgs e)
		{
			componCheckListProcessoVenda.GotFocus(sender, e);
		}
		
		
		public void cpoCheckListProcessoVenda_Validating(object sender, CancelEventArgs e)
		{
			// componCheckListProcessoVenda is also the source of the integer code that
			// btnCheckListProcessoVenda_Click uses to open the evaluation form. A value that fails
			// validation here keeps focus in this control before the button can be reached by
			// tabbing.
			try{componCheckListProcessoVenda.Validate(cpoCheckListProcessoVenda.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoContratoAditivado
					
		public void cpoContratoAditivado_GotFocus(object sender, System.EventArgs e)
		{
			componContratoAditivado.GotFocus(sender, e);
		}
		
		
		public void cpoContratoAditivado_Validating(object sender, CancelEventArgs e)
		{
			// This field is validated through its bool Checked value rather than Text, so its
			// compon object receives true or false.
			try{componContratoAditivado.Validate(cpoContratoAditivado.Checked);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataAnaliseDefinitiva
					
		public void cpoDataAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
		{
			componDataAnaliseDefinitiva.GotFocus(sender, e);
		}
		
		
		public void cpoDataAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
		{
			// Date fields pass their raw Text. Any parsing or format checking happens inside the
			// compon object's Validate, and a failure there shows up only as a cancelled
			// Validating event.
			try{componDataAnaliseDefinitiva.Validate(cpoDataAnaliseDefinitiva.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataAssinatura
					
		public void cpoDataAssinatura_GotFocus(object sender, System.EventArgs e)
		{
			componDataAssinatura.GotFocus(sender, e);
		}
		
		
		public void cpoDataAssinatura_Validating(object sender, CancelEventArgs e)
		{
			try{componDataAssinatura.Validate(cpoDataAssinatura.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataAssinaturaFormulario
					
		public void cpoDataAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
		{
			componDataAssinaturaFormulario.GotFocus(sender, e);
		}
		
		
		public void cpoDataAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			try{componDataAssinaturaFormulario.Validate(cpoDataAssinaturaFormulario.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataAutorizacaoEnvio
					
		public void cpoDataAutorizacaoEnvio_GotFocus(object sender, System.EventArgs e)
		{
			componDataAutorizacaoEnvio.GotFocus(sender, e);
		}
		
		
		public void cpoDataAutorizacaoEnvio_Validating(object sender, CancelEventArgs e)
		{
			try{componDataAutorizacaoEnvio.Validate(cpoDataAutorizacaoEnvio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataConferencia
					
		public void cpoDataConferencia_GotFocus(object sender, System.EventArgs e)
		{
			componDataConferencia.GotFocus(sender, e);
		}
		
		
		public void cpoDataConferencia_Validating(object sender, CancelEventArgs e)
		{
			try{componDataConferencia.Validate(cpoDataConferencia.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataConsultaFinanceira
					
		public void cpoDataConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
		{
			componDataConsultaFinanceira.GotFocus(sender, e);
		}
		
		
		public void cpoDataConsultaFinanceira_Validating(object sender, CancelEventArgs e)
		{
			try{componDataConsultaFinanceira.Validate(cpoDataConsultaFinanceira.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataDebitoFGTS
					
		public void cpoDataDebitoFGTS_GotFocus(object sender, System.EventArgs e)
		{
			componDataDebitoFGTS.GotFocus(sender, e);
		}
		
		
		public void cpoDataDebitoFGTS_Validating(object sender, CancelEventArgs e)
		{
			try{componDataDebitoFGTS.Validate(cpoDataDebitoFGTS.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataEmissaoContratoBanco
					
		public void cpoDataEmissaoContratoBanco_GotFocus(object sender, System.EventArgs e)
		{
			componDataEmissaoContratoBanco.GotFocus(sender, e);
		}
		
		
		public void cpoDataEmissaoContratoBanco_Validating(object sender, CancelEventArgs e)
		{
			try{componDataEmissaoContratoBanco.Validate(cpoDataEmissaoContratoBanco.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataEntradaCartorio
					
		public void cpoDataEntradaCartorio_GotFocus(object sender, System.EventArgs e)
		{
			componDataEntradaCartorio.GotFocus(sender, e);
		}
		
		
		public void cpoDataEntradaCartorio_Validating(object sender, CancelEventArgs e)
		{
			try{componDataEntradaCartorio.Validate(cpoDataEntradaCartorio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataEnvioCEHOP
					
		public void cpoDataEnvioCEHOP_GotFocus(object sender, System.EventArgs e)
		{
			componDataEnvioCEHOP.GotFocus(sender, e);
		}
		
		
		public void cpoDataEnvioCEHOP_Validating(object sender, CancelEventArgs e)
		{
			try{componDataEnvioCEHOP.Validate(cpoDataEnvioCEHOP.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataEnvioContratoBanco
					
		public void cpoDataEnvioContratoBanco_GotFocus(object sender, System.EventArgs e)
		{
			componDataEnvioContratoBanco.GotFocus(sender, e);
		}
		
		
		public void cpoDataEnvioContratoBanco_Validating(object sender, CancelEventArgs e)
		{
			try{componDataEnvioContratoBanco.Validate(cpoDataEnvioContratoBanco.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataEnvioContratoCliente
					
		public void cpoDataEnvioContratoCliente_GotFocus(object sender, System.EventArgs e)
		{
			componDataEnvioContratoCliente.GotFocus(sender, e);
		}
		
		
		public void cpoDataEnvioContratoCliente_Validating(object sender, CancelEventArgs e)
		{
			try{componDataEnvioContratoCliente.Validate(cpoDataEnvioContratoCliente.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataLiberacaoCEHOP
					
		public void cpoDataLiberacaoCEHOP_GotFocus(object sender, System.EventArgs e)
		{
			componDataLiberacaoCEHOP.GotFocus(sender, e);
		}
		
		
		public void cpoDataLiberacaoCEHOP_Validating(object sender, CancelEventArgs e)
		{
			try{componDataLiberacaoCEHOP.Validate(cpoDataLiberacaoCEHOP.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataPagamentoGuiaITBI
					
		public void cpoDataPagamentoGuiaITBI_GotFocus(object sender, System.EventArgs e)
		{
			componDataPagamentoGuiaITBI.GotFocus(sender, e);
		}
		
		
		public void cpoDataPagamentoGuiaITBI_Validating(object sender, CancelEventArgs e)
		{
			try{componDataPagamentoGuiaITBI.Validate(cpoDataPagamentoGuiaITBI.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataPagamentoTaxasCartorio
					
		public void cpoDataPagamentoTaxasCartorio_GotFocus(object sender, System.EventArgs e)
		{
			componDataPagamentoTaxasCartorio.GotFocus(sender, e);
		}
		
		
		public void cpoDataPagamentoTaxasCartorio_Validating(object sender, CancelEventArgs e)
		{
			try{componDataPagamentoTaxasCartorio.Validate(cpoDataPagamentoTaxasCartorio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataPrevisaoEntrega
					
		public void cpoDataPrevisaoEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componDataPrevisaoEntrega.GotFocus(sender, e);
		}
		
		
		public void cpoDataPrevisaoEntrega_Validating(object sender, CancelEventArgs e)
		{
			try{componDataPrevisaoEntrega.Validate(cpoDataPrevisaoEntrega.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataPrevistaEntregaCartorio
					
		public void cpoDataPrevistaEntregaCartorio_GotFocus(object sender, System.EventArgs e)
		{
			componDataPrevistaEntregaCartorio.GotFocus(sender, e);
		}
		
		
		public void cpoDataPrevistaEntregaCartorio_Validating(object sender, CancelEventArgs e)
		{
			try{componDataPrevistaEntregaCartorio.Validate(cpoDataPrevistaEntregaCartorio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataRegistro
					
		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
		{
			componDataRegistro.GotFocus(sender, e);
		}
		
		
		public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
		{
			// cpoDataRegistro.Text is also read by btnCheckListProcessoVenda_Click. An empty value
			// there makes that button switch the form into edit mode.
			try{componDataRegistro.Validate(cpoDataRegistro.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataRegistroContratoCartor
					
		public void cpoDataRegistroContratoCartor_GotFocus(object sender, System.EventArgs e)
		{
			componDataRegistroContratoCartor.GotFocus(sender, e);
		}
		
		
		public void cpoDataRegistroContratoCartor_Validating(object sender, CancelEventArgs e)
		{
			try{componDataRegistroContratoCartor.Validate(cpoDataRegistroContratoCartor.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataRegistroPortalCEF
					
		public void cpoDataRegistroPortalCEF_GotFocus(object sender, System.EventArgs e)
		{
			componDataRegistroPortalCEF.GotFocus(sender, e);
		}
		
		
		public void cpoDataRegistroPortalCEF_Validating(object sender, CancelEventArgs e)
		{
			try{componDataRegistroPortalCEF.Validate(cpoDataRegistroPortalCEF.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataRenegociacao
					
		public void cpoDataRenegociacao_GotFocus(object sender, System.EventArgs e)
		{
			componDataRenegociacao.GotFocus(sender, e);
		}
		
		
		public void cpoDataRenegociacao_Validating(object sender, CancelEventArgs e)
		{
			try{componDataRenegociacao.Validate(cpoDataRenegociacao.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataRessarcimentosFGTS
					
		public void cpoDataRessarcimentosFGTS_GotFocus(object sender, System.EventArgs e)
		{
			componDataRessarcimentosFGTS.GotFocus(sender, e);
		}
		
		
		public void cpoDataRessarcimentosFGTS_Validating(object sender, CancelEventArgs e)
		{
			try{componDataRessarcimentosFGTS.Validate(cpoDataRessarcimentosFGTS.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataRetornoPrefeitura
					
		public void cpoDataRetornoPrefeitura_GotFocus(object sender, System.EventArgs e)
		{
			componDataRetornoPrefeitura.GotFocus(sender, e);
		}
		
		
		public void cpoDataRetornoPrefeitura_Validating(object sender, CancelEventArgs e)
		{
			try{componDataRetornoPrefeitura.Validate(cpoDataRetornoPrefeitura.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDataSolicitacaoGuiaITBI
					
		public void cpoDataSolicitacaoGuiaITBI_GotFocus(object sender, System.EventArgs e)
		{
			componDataSolicitacaoGuiaITBI.GotFocus(sender, e);
		}
		
		
		public void cpoDataSolicitacaoGuiaITBI_Validating(object sender, CancelEventArgs e)
		{
			try{componDataSolicitacaoGuiaITBI.Validate(cpoDataSolicitacaoGuiaITBI.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDemandaMinima
					
		public void cpoDemandaMinima_GotFocus(object sender, System.EventArgs e)
		{
			componDemandaMinima.GotFocus(sender, e);
		}
		
		
		public void cpoDemandaMinima_Validating(object sender, CancelEventArgs e)
		{
			// Passes the bool Checked state to componDemandaMinima.Validate, like the other
			// check-box fields.
			try{componDemandaMinima.Validate(cpoDemandaMinima.Checked);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDistratar
					
		public void cpoDistratar_GotFocus(object sender, System.EventArgs e)
		{
			componDistratar.GotFocus(sender, e);
		}
		
		
		public void cpoDistratar_Validating(object sender, CancelEventArgs e)
		{
			// Passes Checked, so componDistratar is validated on a true or false value, and a
			// throw from it cancels leaving the box.
			try{componDistratar.Validate(cpoDistratar.Checked);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDocumentacaoConferida
					
		public void cpoDocumentacaoConferida_GotFocus(object sender, System.EventArgs e)
		{
			componDocumentacaoConferida.GotFocus(sender, e);
		}
		
		
		public void cpoDocumentacaoConferida_Validating(object sender, CancelEventArgs e)
		{
			// This field passes Text to its compon object, while cpoDocumentacaoDisponivelFGTS
			// below passes Checked. Each compon object receives the value type that matches the
			// control it validates.
			try{componDocumentacaoConferida.Validate(cpoDocumentacaoConferida.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoDocumentacaoDisponivelFGTS
					
		public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, System.EventArgs e)
		{
			componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
		}
		
		
		public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, CancelEventArgs e)
		{
			// Passes the bool Checked state to componDocumentacaoDisponivelFGTS.Validate.
			try{componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoEncaminharNovaAnalise
					
		public void cpoEncaminharNovaAnalise_GotFocus(object sender, System.EventArgs e)
		{
			componEncaminharNovaAnalise.GotFocus(sender, e);
		}
		
		
		public void cpoEncaminharNovaAnalise_Validating(object sender, CancelEventArgs e)
		{
			// Passes Checked, so componEncaminharNovaAnalise is validated on a true or false
			// value.
			try{componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoHoraAssinaturaFormulario
					
		public void cpoHoraAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
		{
			componHoraAssinaturaFormulario.GotFocus(sender, e);
		}
		
		
		public void cpoHoraAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			// Hour fields pass their raw Text just as the date fields do. Any format rule lives in
			// componHoraAssinaturaFormulario.Validate.
			try{componHoraAssinaturaFormulario.Validate(cpoHoraAssinaturaFormulario.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoHoraRegistro
					
		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
		}
		
		
		public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
		{
			// Pairs with cpoDataRegistro. Each of the two fields is validated on its own by its
			// own compon object, and no check here ties the hour to the date.
			try{componHoraRegistro.Validate(cpoHoraRegistro.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoInsercaoRelato
					
		public void cpoInsercaoRelato_GotFocus(object sender, System.EventArgs e)
		{
			componInsercaoRelato.GotFocus(sender, e);
		}
		
		
		public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
		{
			try{componInsercaoRelato.Validate(cpoInsercaoRelato.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoNumeroARCliente
					
		public void cpoNumeroARCliente_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroARCliente.GotFocus(sender, e);
		}
		
		
		public void cpoNumeroARCliente_Validating(object sender, CancelEventArgs e)
		{
			try{componNumeroARCliente.Validate(cpoNumeroARCliente.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoNumeroContratoBanco
					
		public void cpoNumeroContratoBanco_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroContratoBanco.GotFocus(sender, e);
		}
		
		
		public void cpoNumeroContratoBanco_Validating(object sender, CancelEventArgs e)
		{
			// Free-text numbers are passed as strings. Whether digits or a length are required is
			// decided by componNumeroContratoBanco.Validate, not here.
			try{componNumeroContratoBanco.Validate(cpoNumeroContratoBanco.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoNumeroProtocoloBanco
					
		public void cpoNumeroProtocoloBanco_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroProtocoloBanco.GotFocus(sender, e);
		}
		
		
		public void cpoNumeroProtocoloBanco_Validating(object sender, CancelEventArgs e)
		{
			try{componNumeroProtocoloBanco.Validate(cpoNumeroProtocoloBanco.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoNumeroProtocoloCartorio
					
		public void cpoNumeroProtocoloCartorio_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroProtocoloCartorio.GotFocus(sender, e);
		}
		
		
		public void cpoNumeroProtocoloCartorio_Validating(object sender, CancelEventArgs e)
		{
			try{componNumeroProtocoloCartorio.Validate(cpoNumeroProtocoloCartorio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoPassivelRenegociacao
					
		public void cpoPassivelRenegociacao_GotFocus(object sender, System.EventArgs e)
		{
			componPassivelRenegociacao.GotFocus(sender, e);
		}
		
		
		public void cpoPassivelRenegociacao_Validating(object sender, CancelEventArgs e)
		{
			try{componPassivelRenegociacao.Validate(cpoPassivelRenegociacao.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoProposta
					
		public void cpoProposta_GotFocus(object sender, System.EventArgs e)
		{
			componProposta.GotFocus(sender, e);
		}
		
		
		public void cpoProposta_Validating(object sender, CancelEventArgs e)
		{
			// The field's Text goes to componProposta.Validate. A failure keeps focus in
			// cpoProposta and gives no message from this handler.
			try{componProposta.Validate(cpoProposta.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoRelatoPendenciaCartorio
					
		public void cpoRelatoPendenciaCartorio_GotFocus(object sender, System.EventArgs e)
		{
			componRelatoPendenciaCartorio.GotFocus(sender, e);
		}
		
		
		public void cpoRelatoPendenciaCartorio_Validating(object sender, CancelEventArgs e)
		{
			// Multi-word text is handed over unchanged, with no trimming, so leading or trailing
			// spaces reach componRelatoPendenciaCartorio.Validate as typed.
			try{componRelatoPendenciaCartorio.Validate(cpoRelatoPendenciaCartorio.Text);}
			catch{e.Cancel = true;}
		}	


		#endregion
		
		#region Control : cpoRepresentanteAssinatura
					
		public void cpoRepresentanteAssinatura_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus entry to componRepresentanteAssinatura in the same way as every other
			// field handler in this class.
			componRepresentanteAssinatura.GotFocus(sender, e);
		}

		#endregion
	}
}
	
#endregion
