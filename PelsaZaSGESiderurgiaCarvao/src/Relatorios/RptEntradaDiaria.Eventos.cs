using System;
using System.Collections;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios {
	public partial class RptEntradaDiaria : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevexNet {
		/// <summary>Use Context by Thread</summary>
		/// <Element>Method</Element>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, 
									Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, 
									Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) {
				
			// The framework form is prepared first, and only then are the drop-down lists filled.
			// Visão, Data Base and Listar Tickets each get a default selection; Ordenação gets
			// none and starts empty.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			MontarCaixaSelecaoVisao();
			MontarCaixaSelecaoDataBase();
			MontarCaixaSelecaoOrdenacao();
			MontarCaixaSelecaoListarTickets();
		}
			
		/// <summary>Use Context by Thread</summary>
		/// <Element>Method</Element>
		public virtual void RefreshObjects() {
			componBrabevexFrm.RefreshObjects();
		 
		}
		
		/// <Element>Report on Screen</Element>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon {
			get {
				return componBrabevexFrm;
			}
		}
		
		
		/// <Element>BrabevexThreadContext on Screen</Element>
		public BrabevexThreadContext Thread {
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}
		
		/// <Element>Resources on Screen</Element>
		public ResourceManager Resources {
			get {
				return resources;
			}
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnClasseCarvao_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnContrato_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnFazenda_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnMotorista_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnMunicipio_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			
try {
				
				DialogResult iDialogResult;
				bool         iError;
				// Closing is done in three steps: ClosePre decides the dialog result and the error
				// flag, Close uses them, and ClosePos runs last. Changing the order would hand
				// Close values that were never set.
				componBrabevexFrm.ClosePre(out iDialogResult, out iError);
				componBrabevexFrm.Close(iDialogResult, iError);
				componBrabevexFrm.ClosePos();
				
			} 
			catch (Exception error) {
				
				// An error is raised only when no earlier one is recorded, so a more specific
				// error raised further down the call chain is kept. Error 36 of "BrabevexCl" just
				// wraps the message. Whatever is recorded is then shown to the user.
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnTransportador_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnUF_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Click on Button</summary>
		/// <Element>Button View by Presentation Form Event</Element>
		/// <Event>Click</Event>
		/// <Step>false</Step>
		public void btnVeiculo_Click(object sender, System.EventArgs e) {
			
		}
		
		/// <summary>Use Context by Thread</summary>
		/// <Element>Event View by Field Label</Element>
		private object cpoAgrupar_GetDValue() {
			
			// The default value is the string "false", not a bool, even though the field is read
			// through Checked during validation.
			return "false";
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoAgrupar_GotFocus(object sender, System.EventArgs e) {
			
			componAgrupar.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoAgrupar_Validating(object sender, CancelEventArgs e) {
			
try {
				
				// This field is validated through its Checked state. The other fields pass their
				// Text.
				componAgrupar.Validate(cpoAgrupar.Checked);
				
			} 
			catch {
				
				// Any validation failure cancels the event, which keeps focus on the field. The
				// exception is swallowed here and no message is shown from this handler.
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoAPEF_GotFocus(object sender, System.EventArgs e) {
			
			componAPEF.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoAPEF_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componAPEF.Validate(cpoAPEF.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoClasseCarvao_GotFocus(object sender, System.EventArgs e) {
			
			componClasseCarvao.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoClasseCarvao_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 3;
				// The number picks the message group from PACOTE_MENSAGENS_ERRO for this field.
				// Data inicial and data final share group 1.
				Utilidades.ValidacaoClassica(e, componClasseCarvao, cpoClasseCarvao, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoContrato_GotFocus(object sender, System.EventArgs e) {
			
			componContrato.GotFocus(sender, e);
				
				// This runs after the framework GotFocus handler and strips the current company's
				// key prefix from the contract text, so the user edits the bare contract code. It
				// relies on Session.CustomValue being a Hashtable with an "EmpresaCorrente" entry.
				// If that entry is missing, ToString on null throws a NullReferenceException
				// inside the focus event.
				cpoContrato.Text = Utilidades.RemoverPrefixoChave(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString(), cpoContrato.Text);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoContrato_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 8;
				// Contrato is the only field that passes true here. All other classic validations
				// on this form pass false.
				Utilidades.ValidacaoClassica(e, componContrato, cpoContrato, PACOTE_MENSAGENS_ERRO, nPacote, true, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoDataBase_GotFocus(object sender, System.EventArgs e) {
			
			componDataBase.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoDataBase_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componDataBase.Validate(cpoDataBase.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
			
			componDataFinal.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoDataFinal_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 1;
				Utilidades.ValidacaoClassica(e, componDataFinal, cpoDataFinal, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
			
			componDataInicial.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoDataInicial_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 1;
				Utilidades.ValidacaoClassica(e, componDataInicial, cpoDataInicial, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoFazenda_GotFocus(object sender, System.EventArgs e) {
			
			componFazenda.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoFazenda_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 4;
				Utilidades.ValidacaoClassica(e, componFazenda, cpoFazenda, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoHoraFinal_GotFocus(object sender, System.EventArgs e) {
			
			componHoraFinal.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoHoraFinal_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componHoraFinal.Validate(cpoHoraFinal.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoHoraInicial_GotFocus(object sender, System.EventArgs e) {
			
			componHoraInicial.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoHoraInicial_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componHoraInicial.Validate(cpoHoraInicial.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoIncluirExcluirCotistas_GotFocus(object sender, System.EventArgs e) {
			
			componIncluirExcluirCotistas.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoIncluirExcluirCotistas_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componIncluirExcluirCotistas.Validate(cpoIncluirExcluirCotistas.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoIncluirExcluirFornecedores_GotFocus(object sender, System.EventArgs e) {
			
			componIncluirExcluirFornecedores.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoIncluirExcluirFornecedores_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componIncluirExcluirFornecedores.Validate(cpoIncluirExcluirFornecedores.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoLimiteInferiorDensidadeSeca_GotFocus(object sender, System.EventArgs e) {
			
			componLimiteInferiorDensidadeSeca.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoLimiteInferiorDensidadeSeca_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componLimiteInferiorDensidadeSeca.Validate(cpoLimiteInferiorDensidadeSeca.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoLimiteInferiorDensidadeUmida_GotFocus(object sender, System.EventArgs e) {
			
			componLimiteInferiorDensidadeUmida.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoLimiteInferiorDensidadeUmida_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componLimiteInferiorDensidadeUmida.Validate(cpoLimiteInferiorDensidadeUmida.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoLimiteSuperiorDensidadeSeca_GotFocus(object sender, System.EventArgs e) {
			
			componLimiteSuperiorDensidadeSeca.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoLimiteSuperiorDensidadeSeca_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componLimiteSuperiorDensidadeSeca.Validate(cpoLimiteSuperiorDensidadeSeca.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoLimiteSuperiorDensidadeUmida_GotFocus(object sender, System.EventArgs e) {
			
			componLimiteSuperiorDensidadeUmida.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoLimiteSuperiorDensidadeUmida_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componLimiteSuperiorDensidadeUmida.Validate(cpoLimiteSuperiorDensidadeUmida.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoListarTickets_GotFocus(object sender, System.EventArgs e) {
			
			componListarTickets.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoListarTickets_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componListarTickets.Validate(cpoListarTickets.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoMotorista_GotFocus(object sender, System.EventArgs e) {
			
			componMotorista.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoMotorista_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componMotorista.Validate(cpoMotorista.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoMunicipio_GotFocus(object sender, System.EventArgs e) {
			
			componMunicipio.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoMunicipio_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 6;
				Utilidades.ValidacaoClassica(e, componMunicipio, cpoMunicipio, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoProcessoDesmate_GotFocus(object sender, System.EventArgs e) {
			
			componProcessoDesmate.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoProcessoDesmate_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componProcessoDesmate.Validate(cpoProcessoDesmate.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoProprioTerceiros_GotFocus(object sender, System.EventArgs e) {
			
			componProprioTerceiros.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoProprioTerceiros_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>Use Context by Thread</summary>
		/// <Element>Event View by Field Label</Element>
		private object cpoSintetico_GetDValue() {
			
			// This default is also the string "false", just as for Agrupar.
			return "false";
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoSintetico_GotFocus(object sender, System.EventArgs e) {
			
			componSintetico.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoSintetico_Validating(object sender, CancelEventArgs e) {
			
try {
				
				// This field is validated through its Checked state, just as Agrupar.
				componSintetico.Validate(cpoSintetico.Checked);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoTipoOrdenacao_GotFocus(object sender, System.EventArgs e) {
			
			componTipoOrdenacao.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoTipoOrdenacao_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componTipoOrdenacao.Validate(cpoTipoOrdenacao.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoTransportador_GotFocus(object sender, System.EventArgs e) {
			
			componTransportador.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoTransportador_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componTransportador.Validate(cpoTransportador.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoUF_GotFocus(object sender, System.EventArgs e) {
			
			componUF.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoUF_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 5;
				Utilidades.ValidacaoClassica(e, componUF, cpoUF, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoVeiculo_GotFocus(object sender, System.EventArgs e) {
			
			componVeiculo.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoVeiculo_Validating(object sender, CancelEventArgs e) {
			
				int nPacote = 7;
				Utilidades.ValidacaoClassica(e, componVeiculo, cpoVeiculo, PACOTE_MENSAGENS_ERRO, nPacote, false, Thread);
				
		}
		
		/// <summary>GotFocus on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>GotFocus</Event>
		/// <Step>true</Step>
		public void cpoVisao_GotFocus(object sender, System.EventArgs e) {
			
			componVisao.GotFocus(sender, e);
		}
		
		/// <summary>Validating on Field</summary>
		/// <Element>Event View by Field DBEvent</Element>
		/// <Event>Validating</Event>
		/// <Step>true</Step>
		public void cpoVisao_Validating(object sender, CancelEventArgs e) {
			
try {
				
				componVisao.Validate(cpoVisao.Text);
				
			} 
			catch {
				
				e.Cancel = true;
			}
		}
		
		
		/// <Element>Grid Cotistas</Element>
		public void dgCotistas_Fill(bool refreshing, ref bool hasModifiedRows) {
			
			
try {
				
				Color	iErrorColor;
				
				// FillPre supplies the colour used to mark rows with errors, which Fill then
				// applies. The three steps must run in this order.
				componDgCotistas.FillPre(refreshing, out iErrorColor);
				
				componDgCotistas.Fill(refreshing, iErrorColor, ref hasModifiedRows);
				
				componDgCotistas.FillPos(refreshing);
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <Element>Grid Cotistas</Element>
		public void dgCotistas_MountColumns(ref bool hasAppCols) {
			
try {
				
				componDgCotistas.MountColumnsPre();
				
				componDgCotistas.MountColumns(ref hasAppCols);
				
				componDgCotistas.MountColumnsPos();
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
			
		public  ListViewItem dgCotistas_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			
			 // The row stays null when mounting fails, so callers get null after the error has
			 // been shown.
			 ListViewItem rowView = null;
				
try {
				
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE       iEventType;
				Brabevex.Collections.BrabevexHashTable       iAppErrorsTag;
				
				// MountRowPre works out the event type and the error tags for the row and may set
				// modified. MountRow needs both values to build the item.
				componDgCotistas.MountRowPre(objRow, out iEventType, out iAppErrorsTag, ref modified);
				
				rowView = componDgCotistas.MountRow(objRow, iEventType, iAppErrorsTag, rowIndex);
				
				componDgCotistas.MountRowPos(rowView);
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
			
			return rowView;
		}
		
		/// <Element>Grid Cotistas</Element>
		public void dgCotistas_Expand_Click(object sender, System.EventArgs e) {
			
			// The wait cursor is reset in finally, so it comes back even when the expand fails.
			// The error itself is reported by the inner catch.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try  {
				
				try {
				
					
					componDgCotistas.ExpandObjectPre();
				    
				    componDgCotistas.ExpandObject();
				    
				    componDgCotistas.ExpandObjectPos();
				}
				catch(Exception error) {
					
					if(Thread.Exception.Number == 0) {
						
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
					}
					
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <Element>Grid Cotistas</Element>
		public void dgCotistas_New_Click(object sender, System.EventArgs e) {
			
try {
				
				
				componDgCotistas.CreateNewObjectPre();
				
				componDgCotistas.CreateNewObject();
				
				componDgCotistas.CreateNewObjectPos();
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <Element>Grid Cotistas</Element>
		public void dgCotistas_Undo_Click(object sender, System.EventArgs e) {
			
try {
				
				componDgCotistas.UndoObjectEventPre();
				
				// The row index returned by the undo is passed on so that UndoObjectEventPos acts
				// on the same row.
				int rowIndex = componDgCotistas.UndoObjectEvent();
				
				componDgCotistas.UndoObjectEventPos(rowIndex);
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <Element>Grid Fornecedores</Element>
		public void dgFornecedores_Fill(bool refreshing, ref bool hasModifiedRows) {
			
			
try {
				
				Color	iErrorColor;
				
				componDgFornecedores.FillPre(refreshing, out iErrorColor);
				
				componDgFornecedores.Fill(refreshing, iErrorColor, ref hasModifiedRows);
				
				componDgFornecedores.FillPos(refreshing);
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <Element>Grid Fornecedores</Element>
		public void dgFornecedores_MountColumns(ref bool hasAppCols) {
			
try {
				
				componDgFornecedores.MountColumnsPre();
				
				componDgFornecedores.MountColumns(ref hasAppCols);
				
				componDgFornecedores.MountColumnsPos();
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
			
		/// <summary>
		/// This follows the same rules as dgCotistas_MountRow: the result is null on failure.
		/// </summary>
		public  ListViewItem dgFornecedores_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			
			 ListViewItem rowView = null;
				
try {
				
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE       iEventType;
				Brabevex.Collections.BrabevexHashTable       iAppErrorsTag;
				
				componDgFornecedores.MountRowPre(objRow, out iEventType, out iAppErrorsTag, ref modified);
				
				rowView = componDgFornecedores.MountRow(objRow, iEventType, iAppErrorsTag, rowIndex);
				
				componDgFornecedores.MountRowPos(rowView);
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
			
			return rowView;
		}
		
		/// <Element>Grid Fornecedores</Element>
		public void dgFornecedores_Expand_Click(object sender, System.EventArgs e) {
			
			// The cursor is reset in finally on every path, just as in the Cotistas grid.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try  {
				
				try {
				
					
					componDgFornecedores.ExpandObjectPre();
				    
				    componDgFornecedores.ExpandObject();
				    
				    componDgFornecedores.ExpandObjectPos();
				}
				catch(Exception error) {
					
					if(Thread.Exception.Number == 0) {
						
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
					}
					
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <Element>Grid Fornecedores</Element>
		public void dgFornecedores_New_Click(object sender, System.EventArgs e) {
			
try {
				
				
				componDgFornecedores.CreateNewObjectPre();
				
				componDgFornecedores.CreateNewObject();
				
				componDgFornecedores.CreateNewObjectPos();
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <Element>Grid Fornecedores</Element>
		public void dgFornecedores_Undo_Click(object sender, System.EventArgs e) {
			
try {
				
				componDgFornecedores.UndoObjectEventPre();
				
				// The index from the undo goes to UndoObjectEventPos for the same row.
				int rowIndex = componDgFornecedores.UndoObjectEvent();
				
				componDgFornecedores.UndoObjectEventPos(rowIndex);
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		
		/// <Element>BrabevexObject on Screen</Element>
		public void brabevexObject_Fill(bool refreshing) {
			
			
try {
				
				
				// The form object is filled in the fixed order Pre, Fill, Pos. Refreshing is
				// passed to every step.
				componBrabevexFrm.FillObjectPre(refreshing);
				
				componBrabevexFrm.FillObject(refreshing);
				
				componBrabevexFrm.FillObjectPos(refreshing);
				
			}
			catch(Exception error) {
				
				if(Thread.Exception.Number == 0) {
					
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				}
				
				Thread.Presentation.ShowException();
			}
		}
		
		private void MontarCaixaSelecaoDataBase() {
			
			// Codes and labels are matched by position, so both arrays must keep the same length
			// and order.
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componDataBase,
			                                   new object[] {"S", "E", "F", "N", "SD", "DR"},
			                                   new object[] {"Data de Saída do Ticket", "Data de Entrada do Ticket", "Data de Fechamento do Ticket",
				                                              "Data de Emissão (NF)", "Data de Saída da Descarga", "Data de Recebimento"});
			
			// The default is chosen by its label text, not its code, so the string must match a
			// label above exactly. Here it selects code "S".
			componDataBase.Validate("Data de Saída do Ticket");
		}
		
		private void MontarCaixaSelecaoOrdenacao() {
			
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componTipoOrdenacao,
			                                   new object[] {"S", "CF", "CC", "D", "DS", "F", "MU", "N", "P"},
			                                   new object[] {"Ordenar por almoxarifado", "Ordenar por carbono fixo", "Ordenar por classe de carvão", 
				                                              "Ordenar por data", "Ordenar por densidade", "Ordenar por fornecedor", 
				                                              "Ordenar por município", "Ordenar por notas fiscais ", "Ordenar por processo de desmate"});
		}
		
		private void MontarCaixaSelecaoVisao() {
			
			// No code "5" exists. The codes skip from "4" to "6", and the labels follow the same
			// gap.
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componVisao,
			                                   new object[] {"1", "2", "3", "4","6"},
			                                   new object[] {"Visão 1", "Visão 2", "Visão 3", "Visão 4","Visão 6 - Taxas Florestais"});
			
			// The default is chosen by label, so "Visão 1" selects code "1".
			componVisao.Validate("Visão 1");
		}
		
		private void MontarCaixaSelecaoListarTickets() {
			
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componListarTickets,
			                                   new object[] {"1", "6", "7", "8", "9"},
			                                   new object[] {"Todos", "Tickets com boletim de fornecedor", "Tickets sem boletim de fornecedor",
				                                              "Tickets com boletim de transportador", "Tickets sem boletim de transportador"});
			
			componListarTickets.Validate("Todos");
		}
		
		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing ) {
			
			// The components container is disposed only on an explicit Dispose call, not during
			// finalization. The base class is always disposed afterwards.
			if( disposing && (components != null) ) {
				
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
	}
}
