/*
 * Runs a data-entry window for control records of fuel supply. Each entity field is bound to a
 * label, a text box and an optional search button through components owned by componBrabevexFrm,
 * which carries every toolbar event as a Pre, action and Pos call triple. Validating a changed
 * nozzle asks the server for a '*'-separated controller setup and, when the ActiveX check passes,
 * builds the pump reader kept in ctrlLeitura, which is handed the volume, date and hour
 * components. Saving stores the record first, then lists due schedules, may generate work orders
 * and refills the form. The constructor must run InitializeComponent before
 * ConfigureComponentHandler, and Prepare runs after both.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using System.Globalization;
using System.Resources;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira {
	/// <summary>
	/// New, undo, save, the close button and the Closed event each stop the reader in ctrlLeitura
	/// when one exists. A nozzle change stops the old reader and drops it before building another.
	/// Delete, edit, search and fill leave the reader as it is.
	/// </summary>
	public class FrmApontamentoControleAutomatizado : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// Looked up by the form's type. ConfigureComponentHandler reads the action image from it,
		/// and the Resources property returns it.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmApontamentoControleAutomatizado)); 
		/// <summary>
		/// The single toolbar action of this form, built in ConfigureComponentHandler and placed in
		/// slot 0 of the form's action collection.
		/// </summary>
		private BrabevexAction brabevexAction;
		/// <summary>
		/// Hidden primary key of the record. After a save, btnBrabevexSave_Click and
		/// TratamentoProgramacoes read its integer value and send it to the server operations.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Fuel ticket number, shown but never typed: its component and text box are disabled, and
		/// a new record shows a placeholder text.
		/// </summary>
		private BrabevexNum componTicketAbastecimento;
		private BrabevexUserObject componAplicacao;
		private BrabevexUserObject componFrentista;
		/// <summary>
		/// Control point lookup. It is required and is also the only component of the record's
		/// description line.
		/// </summary>
		private BrabevexUserObject componPontoControleApontamento;
		private BrabevexNum componValor;
		private BrabevexUserObject componMotoristaResponsavel;
		/// <summary>
		/// Nozzle lookup. Validating a changed value rebuilds the pump reader from that nozzle's
		/// server configuration.
		/// </summary>
		private BrabevexUserObject componBicoApontamento;
		/// <summary>
		/// The date, hour and volume components are passed to the pump reader's constructor, so the
		/// reader works on these same instances.
		/// </summary>
		private BrabevexDate componData;
		private BrabevexNum componHora;
		/// <summary>
		/// Volume field. It is locked while automatic reading runs, and it is cleared and unlocked
		/// when the automatic reading box is unticked while a reader exists.
		/// </summary>
		private BrabevexNum componAcumuladoBombaLancado;
		/// <summary>
		/// Automatic reading flag. A new record defaults it to true, and Prepare hides its
		/// checkbox.
		/// </summary>
		private BrabevexBoolean componLeituraAutomatica;
		private BrabevexBoolean componAbastecimento;
		/// <summary>
		/// Entry form component that owns every field component below and carries the record's life
		/// cycle and the server operations. Dispose releases it and sets it to null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// Pump reader for the current nozzle. It stays null until a changed, non-empty nozzle
		/// validates and the ActiveX check passes, and its Lendo property reports whether it is
		/// reading.
		/// </summary>
		ControleLeituraBomba ctrlLeitura;
		/// <summary>
		/// Designer container, disposed in Dispose(bool) only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Panel that holds all field labels, text boxes, search buttons and checkboxes of the
		/// record.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblTicketAbastecimento;
		private System.Windows.Forms.TextBox cpoTicketAbastecimento;
		private System.Windows.Forms.Label lblAplicacao;
		private System.Windows.Forms.TextBox cpoAplicacao;
		private System.Windows.Forms.Button btnAplicacao;
		private System.Windows.Forms.Label lblAplicacaoPF;
		private System.Windows.Forms.Label lblFrentista;
		private System.Windows.Forms.TextBox cpoFrentista;
		private System.Windows.Forms.Button btnFrentista;
		private System.Windows.Forms.Label lblFrentistaPF;
		private System.Windows.Forms.Label lblPontoControleApontamento;
		private System.Windows.Forms.TextBox cpoPontoControleApontamento;
		private System.Windows.Forms.Button btnPontoControleApontamento;
		private System.Windows.Forms.Label lblPontoControleApontamentoPF;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private System.Windows.Forms.Label lblMotoristaResponsavel;
		private System.Windows.Forms.TextBox cpoMotoristaResponsavel;
		private System.Windows.Forms.Button btnMotoristaResponsavel;
		private System.Windows.Forms.Label lblMotoristaResponsavelPF;
		private System.Windows.Forms.Label lblBicoApontamento;
		private System.Windows.Forms.TextBox cpoBicoApontamento;
		private System.Windows.Forms.Button btnBicoApontamento;
		private System.Windows.Forms.Label lblBicoApontamentoPF;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox cpoData;
		private System.Windows.Forms.Label lblHora;
		private System.Windows.Forms.TextBox cpoHora;
		private System.Windows.Forms.Label lblAcumuladoBombaLancado;
		private System.Windows.Forms.TextBox cpoAcumuladoBombaLancado;
		private System.Windows.Forms.CheckBox cpoLeituraAutomatica;
		private System.Windows.Forms.CheckBox cpoAbastecimento;
		/// <summary>
		/// Version identifier passed to SetComplInfo together with the form number. The value is
		/// used exactly as written.
		/// </summary>
		private string FORM_VERSION = "8874b022-1eb2-42c9-952d-d0a9b1980af3";
		public FrmApontamentoControleAutomatizado(BrabevexThreadContext thread)
			: base(thread) {
			// componBrabevexFrm must exist before ConfigureComponentHandler runs, because every
			// component's Container is set to it.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			// The size comes from the presentation settings and is set after InitializeComponent,
			// so it overrides the designer size.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// This must run after InitializeComponent, since it binds components to labels, text
			// boxes and buttons that are created there.
			ConfigureComponentHandler();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose() {
			// The entry form component is released before the Windows Forms dispose chain runs.
			// The null check makes a second call skip it.
			if (componBrabevexFrm!=null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Runs the protected overload, which disposes the designer container and then the base
			// form.
			Dispose( true );
		}
		/// <summary>
		/// Each component links an entity field (SourceName) to its label, input and search button.
		/// Required and Enabled set what the framework checks and lets the user edit.
		/// </summary>
		private void ConfigureComponentHandler() {
			// Every component is created before any of them is configured, so the form-level
			// settings at the end of this method can refer to all of them.
			this.componAutoId = new BrabevexAutoNum();
			this.componTicketAbastecimento = new BrabevexNum();
			this.componAplicacao = new BrabevexUserObject();
			this.componFrentista = new BrabevexUserObject();
			this.componPontoControleApontamento = new BrabevexUserObject();
			this.componValor = new BrabevexNum();
			this.componMotoristaResponsavel = new BrabevexUserObject();
			this.componBicoApontamento = new BrabevexUserObject();
			this.componData = new BrabevexDate();
			this.componHora = new BrabevexNum();
			this.componAcumuladoBombaLancado = new BrabevexNum();
			this.componLeituraAutomatica = new BrabevexBoolean();
			this.componAbastecimento = new BrabevexBoolean();
			// 
			// componAutoId
			// 
			this.componAutoId.Name = "AutoId";
			// In each component, SourceName names the entity field it reads and writes. In this
			// form it always equals Name.
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			// The key is required even though the component has no visible control.
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// 
			// componTicketAbastecimento
			// 
			this.componTicketAbastecimento.Name = "TicketAbastecimento";
			this.componTicketAbastecimento.SourceName = "TicketAbastecimento";
			this.componTicketAbastecimento.Container = this.componBrabevexFrm;
			this.componTicketAbastecimento.LabelControl = lblTicketAbastecimento;
			this.componTicketAbastecimento.EKControl = this.cpoTicketAbastecimento;
			this.componTicketAbastecimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicketAbastecimento_Validating);
			this.componTicketAbastecimento.GotFocusHandler = new System.EventHandler(this.cpoTicketAbastecimento_GotFocus);
			this.componTicketAbastecimento.Required = false;
			// The ticket number is disabled for input, and btnBrabevexNew_Click shows "(Auto)" in it.
			this.componTicketAbastecimento.Enabled = false;
			// A single numeric client provider. Its format string is passed through unchanged, as
			// is every provider string in this method.
			this.componTicketAbastecimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			// 
			// componAplicacao
			// 
			this.componAplicacao.Name = "Aplicacao";
			this.componAplicacao.SourceName = "Aplicacao";
			this.componAplicacao.Container = this.componBrabevexFrm;
			this.componAplicacao.LabelControl = lblAplicacao;
			this.componAplicacao.EKControl = this.cpoAplicacao;
			this.componAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAplicacao_Validating);
			this.componAplicacao.GotFocusHandler = new System.EventHandler(this.cpoAplicacao_GotFocus);
			// The search button and the bordered label beside the text box are handed to the
			// component, which uses them for the lookup.
			this.componAplicacao.SearchControl = this.btnAplicacao;
			this.componAplicacao.PFControl = this.lblAplicacaoPF;
			this.componAplicacao.Required = true;
			this.componAplicacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componAplicacao.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			// ServerProvider names the entity type that the typed value is resolved against.
			// SearchProvider opens the selection form and ExpandProvider opens the full form, both
			// for the same form number.
			this.componAplicacao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AplicacaoPatrimonial","","");
			this.componAplicacao.SearchProvider = new BrabevexProviderInfo("","FrmAplicacaoPatrimonial","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","SelAplicacaoPatrimonial","","frm:3338","Aplicação");
			this.componAplicacao.ExpandProvider = new BrabevexProviderInfo("","FrmAplicacaoPatrimonial","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","FrmAplicacaoPatrimonial","","frm:3338","Aplicação");
			// 
			// componFrentista
			// 
			this.componFrentista.Name = "Frentista";
			this.componFrentista.SourceName = "Frentista";
			this.componFrentista.Container = this.componBrabevexFrm;
			this.componFrentista.LabelControl = lblFrentista;
			this.componFrentista.EKControl = this.cpoFrentista;
			this.componFrentista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFrentista_Validating);
			this.componFrentista.GotFocusHandler = new System.EventHandler(this.cpoFrentista_GotFocus);
			this.componFrentista.SearchControl = this.btnFrentista;
			this.componFrentista.PFControl = this.lblFrentistaPF;
			// Optional in the framework, but Prepare and btnBrabevexNew_Click fill it from the
			// server, and Prepare locks it.
			this.componFrentista.Required = false;
			this.componFrentista.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componFrentista.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,9","");
			this.componFrentista.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Funcionario","","");
			// The attendant's search and expand forms come from a different namespace than the
			// asset and control point lookups.
			this.componFrentista.SearchProvider = new BrabevexProviderInfo("","FrmFuncionario","PelsaZa.SGE.Fronteira","SelFuncionario","","frm:3373","Frentista");
			this.componFrentista.ExpandProvider = new BrabevexProviderInfo("","FrmFuncionario","PelsaZa.SGE.Fronteira","FrmFuncionario","","frm:3373","Frentista");
			// 
			// componPontoControleApontamento
			// 
			this.componPontoControleApontamento.Name = "PontoControleApontamento";
			this.componPontoControleApontamento.SourceName = "PontoControleApontamento";
			this.componPontoControleApontamento.Container = this.componBrabevexFrm;
			this.componPontoControleApontamento.LabelControl = lblPontoControleApontamento;
			this.componPontoControleApontamento.EKControl = this.cpoPontoControleApontamento;
			this.componPontoControleApontamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPontoControleApontamento_Validating);
			this.componPontoControleApontamento.GotFocusHandler = new System.EventHandler(this.cpoPontoControleApontamento_GotFocus);
			this.componPontoControleApontamento.SearchControl = this.btnPontoControleApontamento;
			this.componPontoControleApontamento.PFControl = this.lblPontoControleApontamentoPF;
			this.componPontoControleApontamento.Required = true;
			this.componPontoControleApontamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componPontoControleApontamento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			// The control point lookup takes three client providers, one more than the asset
			// lookup.
			this.componPontoControleApontamento.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,5","");
			this.componPontoControleApontamento.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","PontoControleAplicacao","","");
			this.componPontoControleApontamento.SearchProvider = new BrabevexProviderInfo("","FrmPontoControleAplicacao","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","SelPontoControleAplicacao","","frm:3351","Ponto  Controle");
			this.componPontoControleApontamento.ExpandProvider = new BrabevexProviderInfo("","FrmPontoControleAplicacao","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","FrmPontoControleAplicacao","","frm:3351","Ponto  Controle");
			// 
			// componValor
			// 
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.LabelControl = lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);
			// Reading value. It is required and typed by hand, and no method in this class writes
			// to it.
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,16,6","");
			// 
			// componMotoristaResponsavel
			// 
			this.componMotoristaResponsavel.Name = "MotoristaResponsavel";
			this.componMotoristaResponsavel.SourceName = "MotoristaResponsavel";
			this.componMotoristaResponsavel.Container = this.componBrabevexFrm;
			this.componMotoristaResponsavel.LabelControl = lblMotoristaResponsavel;
			this.componMotoristaResponsavel.EKControl = this.cpoMotoristaResponsavel;
			this.componMotoristaResponsavel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotoristaResponsavel_Validating);
			this.componMotoristaResponsavel.GotFocusHandler = new System.EventHandler(this.cpoMotoristaResponsavel_GotFocus);
			this.componMotoristaResponsavel.SearchControl = this.btnMotoristaResponsavel;
			this.componMotoristaResponsavel.PFControl = this.lblMotoristaResponsavelPF;
			this.componMotoristaResponsavel.Required = false;
			// Unlike the other lookups, the driver uses a single auto-number client provider. It
			// is optional.
			this.componMotoristaResponsavel.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			this.componMotoristaResponsavel.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Motorista","","");
			this.componMotoristaResponsavel.SearchProvider = new BrabevexProviderInfo("","FrmMotorista","PelsaZa.SGE.Fronteira","SelMotorista","","frm:1738","Motorista");
			this.componMotoristaResponsavel.ExpandProvider = new BrabevexProviderInfo("","FrmMotorista","PelsaZa.SGE.Fronteira","FrmMotorista","","frm:1738","Motorista");
			// 
			// componBicoApontamento
			// 
			this.componBicoApontamento.Name = "BicoApontamento";
			this.componBicoApontamento.SourceName = "BicoApontamento";
			this.componBicoApontamento.Container = this.componBrabevexFrm;
			this.componBicoApontamento.LabelControl = lblBicoApontamento;
			this.componBicoApontamento.EKControl = this.cpoBicoApontamento;
			this.componBicoApontamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBicoApontamento_Validating);
			this.componBicoApontamento.GotFocusHandler = new System.EventHandler(this.cpoBicoApontamento_GotFocus);
			this.componBicoApontamento.SearchControl = this.btnBicoApontamento;
			this.componBicoApontamento.PFControl = this.lblBicoApontamentoPF;
			// Required. Its Validating handler also creates the pump reader, so a nozzle must
			// validate before automatic reading can work.
			this.componBicoApontamento.Required = true;
			this.componBicoApontamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componBicoApontamento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			this.componBicoApontamento.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			this.componBicoApontamento.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Bico","","");
			this.componBicoApontamento.SearchProvider = new BrabevexProviderInfo("","FrmBico","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","SelBico","","frm:3868","Bico da Bomba de Abastecimento");
			this.componBicoApontamento.ExpandProvider = new BrabevexProviderInfo("","FrmBico","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","FrmBico","","frm:3868","Bico da Bomba de Abastecimento");
			// 
			// componData
			// 
			this.componData.Name = "Data";
			this.componData.SourceName = "Data";
			this.componData.Container = this.componBrabevexFrm;
			this.componData.LabelControl = lblData;
			this.componData.EKControl = this.cpoData;
			this.componData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoData_Validating);
			this.componData.GotFocusHandler = new System.EventHandler(this.cpoData_GotFocus);
			this.componData.Required = true;
			// Date, hour and volume start disabled. The pump reader is given these three
			// components, and the volume field is only re-enabled when automatic reading is
			// unticked.
			this.componData.Enabled = false;
			this.componData.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componHora
			// 
			this.componHora.Name = "Hora";
			this.componHora.SourceName = "Hora";
			this.componHora.Container = this.componBrabevexFrm;
			this.componHora.LabelControl = lblHora;
			this.componHora.EKControl = this.cpoHora;
			this.componHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHora_Validating);
			this.componHora.GotFocusHandler = new System.EventHandler(this.cpoHora_GotFocus);
			this.componHora.Required = true;
			this.componHora.Enabled = false;
			// Hour is held by a numeric component but formatted through a time client provider.
			this.componHora.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// 
			// componAcumuladoBombaLancado
			// 
			this.componAcumuladoBombaLancado.Name = "AcumuladoBombaLancado";
			this.componAcumuladoBombaLancado.SourceName = "AcumuladoBombaLancado";
			this.componAcumuladoBombaLancado.Container = this.componBrabevexFrm;
			this.componAcumuladoBombaLancado.LabelControl = lblAcumuladoBombaLancado;
			this.componAcumuladoBombaLancado.EKControl = this.cpoAcumuladoBombaLancado;
			this.componAcumuladoBombaLancado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAcumuladoBombaLancado_Validating);
			this.componAcumuladoBombaLancado.GotFocusHandler = new System.EventHandler(this.cpoAcumuladoBombaLancado_GotFocus);
			this.componAcumuladoBombaLancado.Required = true;
			// Required yet disabled. On a new record the value must therefore come from the
			// reader, or be typed by hand after automatic reading is unticked.
			this.componAcumuladoBombaLancado.Enabled = false;
			// Volume uses the same numeric provider and format as the reading value.
			this.componAcumuladoBombaLancado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,16,6","");
			// 
			// componLeituraAutomatica
			// 
			this.componLeituraAutomatica.Name = "LeituraAutomatica";
			this.componLeituraAutomatica.SourceName = "LeituraAutomatica";
			this.componLeituraAutomatica.Container = this.componBrabevexFrm;
			// This checkbox has no LabelControl, because its own text serves as the label.
			this.componLeituraAutomatica.EKControl = this.cpoLeituraAutomatica;
			this.componLeituraAutomatica.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLeituraAutomatica_Validating);
			this.componLeituraAutomatica.GotFocusHandler = new System.EventHandler(this.cpoLeituraAutomatica_GotFocus);
			this.componLeituraAutomatica.Required = true;
			// A new record defaults automatic reading to true, through
			// cpoLeituraAutomatica_GetDValue.
			this.componLeituraAutomatica.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoLeituraAutomatica_GetDValue);
			// 
			// componAbastecimento
			// 
			this.componAbastecimento.Name = "Abastecimento";
			this.componAbastecimento.SourceName = "Abastecimento";
			this.componAbastecimento.Container = this.componBrabevexFrm;
			this.componAbastecimento.EKControl = this.cpoAbastecimento;
			this.componAbastecimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAbastecimento_Validating);
			this.componAbastecimento.GotFocusHandler = new System.EventHandler(this.cpoAbastecimento_GotFocus);
			this.componAbastecimento.Required = true;
			this.componAbastecimento.Enabled = false;
			// Abastecimento is always true by default, and the user never changes it: it is
			// disabled here and hidden in Prepare.
			this.componAbastecimento.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoAbastecimento_GetDValue);
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			// The description line of a record is built from the control point.
			this.componBrabevexFrm.DescLineCompons[0] = this.componPontoControleApontamento;
			// AutoId is the only primary key component. It is hidden, but it is required by the
			// framework.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Form-level search that the toolbar search button uses to pick a whole record.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira","SelApontamentoDeControle","","frm:3887","");
			// Ties this form to its form number, version, entity name and full entity type name.
			this.componBrabevexFrm.SetComplInfo("3887",FORM_VERSION,"ApontamentoDeControle","PelsaZa.SGE.Entidade.ApontamentoDeControle",false);
			// Each framework event is routed to a handler in this class. Those handlers call the
			// matching framework methods in a fixed order.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// The tree and expansion handlers are registered here, but their bodies are empty, so
			// these framework events do nothing on this form.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// Closing through the framework runs btnBrabevexClose_Click, which stops the reader
			// before the close sequence.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// Sized for exactly one action, which is stored at index 0 below.
			this.componBrabevexFrm.Actions = new BrabevexActionCollection(1);
			// The action opens the fuel ticket report form under its own form number.
			this.brabevexAction = new BrabevexAction( "Emite",new BrabevexProviderInfo("","RptTicketCombustivel","PelsaZa.SGE.Oficina.CtrlManutencao.Relatorio","RptTicketCombustivel","4","frm:3979","Emite Ticket de Combustivel"));
			// The ticket report is filtered by "Apontamento" equal to this record's primary key,
			// so it prints only the current record.
			this.brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Apontamento","AND","=",BrabevexFilterDef.VALUE_TYPE.PK, "");
			// A fixed en-US culture makes the image lookup independent of the user interface
			// culture.
			this.brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnEmite.Image", new CultureInfo("en-US"))));	
			this.brabevexAction.Refresh = true;
			this.componBrabevexFrm.Actions[0] = this.brabevexAction;
		}
		/// <summary>
		/// Prepare the data if necessary, especifying why.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo,IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// The framework prepares the form first. The settings below then override whatever it
			// set.
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
			// Handlers are attached in Prepare, after the framework has prepared the form. The
			// automatic reading box stays enabled but hidden, so its value still takes part in the
			// record.
			this.Closed += new EventHandler(FrmApontamentoControleAutomatizado_Closed);
			cpoLeituraAutomatica.CheckedChanged += new EventHandler(cpoLeituraAutomatica_CheckedChanged);
			cpoLeituraAutomatica.Enabled = true;
			cpoLeituraAutomatica.Visible = false;
			cpoAbastecimento.Visible = false;
			// The attendant cannot be edited here. It is filled from the server with the logged-in
			// attendant, both here and again for every new record.
			componFrentista.Enabled = false;
			cpoFrentista.Enabled = false;
			btnFrentista.Enabled = false;
			// The server returns the logged-in attendant as a string, which is validated as if it
			// had been typed. Prepare does not catch an exception from this step.
			componFrentista.Validate(this.RecuperarFrentistaLogado());
		}
		/// <summary>
		/// Refresh objects data.
		/// </summary>
		public virtual void RefreshObjects() {
			// Only forwards to the entry form component.
			componBrabevexFrm.RefreshObjects();
		}	
		/// <summary>
		/// Exposes the entry form component so callers can reach this form's framework state.
		/// </summary>
		public BrabevexEntryForm FormCompon {
			get { return (componBrabevexFrm); }
		}
		/// <summary>
		/// The base property is hidden with a typed version. The as cast gives null if the base
		/// context is not a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread {
			get { return ( base.Thread as BrabevexThreadContext ); }
		}
		/// <summary>
		/// Hides the base property and returns the manager created for this form's type.
		/// </summary>
		public new ResourceManager Resources {
			get { return (this.resources); }
		}
		public void btnAplicacao_Click(object sender, EventArgs e) {
		}
		public void btnBicoApontamento_Click(object sender, EventArgs e) {
		}
		public void btnEmite_Click(object sender, EventArgs e) {
		}
		public void btnFrentista_Click(object sender, EventArgs e) {
		}
		public void btnMotoristaResponsavel_Click(object sender, EventArgs e) {
		}
		public void btnPontoControleApontamento_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexAdSearch_Click(object sender,EventArgs e) {
			try {
				// Advanced search has two phases. Unless the current event is LAST, the filter is
				// prepared; otherwise the objects are recovered with the filter already set.
				if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.LAST ) {
					componBrabevexFrm.AdPrepareFiltering();
				} else {
					componBrabevexFrm.AdRecoverObjects();
				}
			} catch (Exception exception){
				// The generic BrabevexCl error 36 is raised only when no error is recorded yet
				// (Number is 0). A more specific error raised deeper in the framework is kept and
				// shown instead. The same pattern is used in every handler below.
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				// ShowException shows whatever error is now recorded on the thread, whether raised
				// here or earlier in the framework.
				Thread.Presentation.ShowException();
			}		
		}
		public void btnBrabevexClose_Click(object sender,EventArgs e) {
			try {
				// Reading is stopped before the framework close sequence runs. The Closed handler
				// stops it again for closes that do not go through this button.
				if (ctrlLeitura!=null)
				{
					if (ctrlLeitura.Lendo)
					{
						ctrlLeitura.PararLeitura();
					}
				}
				DialogResult dialogResult;
				bool confirmed;	
				// ClosePre sets the dialog result and whether the close was confirmed. Both values
				// are passed to Close, and ClosePos runs last.
				componBrabevexFrm.ClosePre(out dialogResult,out confirmed);
				componBrabevexFrm.Close(dialogResult,confirmed);	
				componBrabevexFrm.ClosePos();
			} catch (Exception exception){
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Delete runs only the framework sequence and does not touch the pump reader.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender,EventArgs e) {
			try {
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			} catch (Exception exception){
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexEdit_Click(object sender,EventArgs e) {
			try {
				// Edit runs only the framework sequence, so the reader keeps whatever state it
				// had.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			} catch (Exception exception){
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}		
		}
		public void btnBrabevexFirst_Click(object sender, EventArgs e) {
		}     
		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}    
		public void btnBrabevexLast_Click(object sender, EventArgs e) {
		}    
		public void btnBrabevexNew_Click(object sender, EventArgs e) {
			try {
				// The framework creates the new record before any field below is set, so those
				// values go onto the new record.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				
				// A new record stops any reading left over from the previous one before the
				// attendant and ticket fields are reset.
				if (ctrlLeitura!=null)
				{
					if (ctrlLeitura.Lendo)
					{				
						ctrlLeitura.PararLeitura();
					}
				}
				
				// The logged-in attendant is fetched from the server again for each new record.
				componFrentista.Validate(this.RecuperarFrentistaLogado());
				
				// Both the component and its text box are disabled, so the framework and the
				// control both treat the ticket as read-only.
				componTicketAbastecimento.Enabled = false;
				cpoTicketAbastecimento.Enabled = false;
				// The ticket number is not typed in. "(Auto)" only marks the field until the
				// record is saved and refilled.
				cpoTicketAbastecimento.Text = "(Auto)";

				// Focus is set on both the framework component and the text box, so the asset
				// field is the first one the user edits.
				componAplicacao.Focus();
				cpoAplicacao.Focus();
			} catch  (Exception exception) {
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}
		}      
		public void btnBrabevexNext_Click(object sender, EventArgs e) {
		}    
		public void btnBrabevexPrevious_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexSave_Click(object sender, EventArgs e) {
			try {
				// SaveObjectPre reports which event is being saved, and the same value is passed
				// to SaveObjectPos.
				TELOSOBJECT_EVENT_TYPE saveEvent;	
				// The record must be saved on the server before the schedules are checked.
				// TratamentoProgramacoes and GerarOsApontamento both read the id from
				// componAutoId, and that id exists only after the save.
				componBrabevexFrm.SaveObjectPre(out saveEvent);
				// If the server save throws, the outer catch runs, and none of the schedule,
				// reader or refill steps below take place.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(saveEvent);
				
				//Atualizar as programações!
				try 
				{									
					// Asks the server for due schedules of the saved record. The result is Yes
					// only when schedules exist and the user confirms.
					DialogResult result = TratamentoProgramacoes();

					// Example: the server lists two due schedules and the user picks Yes, so
					// GerarOsApontamento runs. A false reply shows the warning, but the record
					// stays saved either way.
					if (result == DialogResult.Yes)
					{
						// The success message is shown only when GerarOsApontamento returns true.
						if (this.GerarOsApontamento(Utilidades.ObterValorCampoInteiro(componAutoId)))
							MessageBox.Show(this, "Ordens de serviço geradas!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);	
						else
							MessageBox.Show(this, "Não foi possível gerar as ordens de serviço, mas o apontamento de controle foi salvo normalmente.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}			


					// The reader is always left stopped after a save. If it was idle it is started
					// once so that Incremento can run, and then it is stopped in both branches.
					if (ctrlLeitura!=null)
					{
						if (ctrlLeitura.Lendo==false)
						{
							ctrlLeitura.IniciarLeitura();
							ctrlLeitura.Incremento();
						} else {
							ctrlLeitura.Incremento();
						}
						ctrlLeitura.PararLeitura();
					}
				} catch (System.Exception e2) {
					/*Erro de Gerar OS*/
					if (Thread.Exception.Number==0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);			
					// The first Raise only records the original error when nothing was recorded
					// yet. This second Raise then adds FullDescription, so the user sees both the
					// schedule failure and its cause.
					Thread.Exception.Raise("OfficeManager", 3, "Não foi possível verificar as programações e gerar eventuais ordens de serviços, mas o apontamento de controle foi salvo normalmente."+ Environment.NewLine + Environment.NewLine + Thread.Exception.FullDescription);	
					// Only the schedule step failed here. Control continues after this catch, so
					// the form is still refilled.
					Thread.Presentation.ShowException();					
				}
				
				// The form is refilled from the server after a save, including when the schedule
				// step failed, so it shows the stored values.
				brabevexObject_Fill(true);
				
			} catch (Exception exception){
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}		
		}	
		public void btnBrabevexSearch_Click(object sender, EventArgs e) {
			try {
				// Only forwards to the framework search. Its exceptions follow the shared error
				// pattern.
				componBrabevexFrm.SearchObject();
			} catch (Exception exception) {
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexState_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexUndo_Click(object sender, EventArgs e) {
		    try {
		        // undoEvent comes from UndoObjectEventPre and is passed by reference, so
		        // UndoObjectEvent can change it before UndoObjectEventPos gets it.
		        TELOSOBJECT_EVENT_TYPE undoEvent;	
		        componBrabevexFrm.UndoObjectEventPre(out undoEvent);
		        componBrabevexFrm.UndoObjectEvent(ref undoEvent);
		        componBrabevexFrm.UndoObjectEventPos(undoEvent);	
				// Undo stops the reader without checking Lendo first, unlike the other handlers.
				if (ctrlLeitura!=null)
				{
					ctrlLeitura.PararLeitura();
				}
		    } catch  (Exception  exception) {
		        if (Thread.Exception.Number==0)
		            Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
		        Thread.Presentation.ShowException();
		    }
		}
		/// <summary>
		/// Default value of the hidden fuel supply flag for a new record. The framework receives a
		/// boxed true.
		/// </summary>
		private Object cpoAbastecimento_GetDValue() {
			return true;
		}
		public void cpoAbastecimento_GotFocus(object sender, EventArgs e) {
			// GotFocus handlers only forward the event to their component. The same holds for
			// every GotFocus handler below.
			componAbastecimento.GotFocus(sender, e);
		}
		/// <summary>
		/// Any exception from Validate cancels the Validating event, which keeps focus in the field
		/// until the value is accepted. All field handlers below follow this pattern.
		/// </summary>
		public void cpoAbastecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Boolean components are validated with the checkbox state rather than with text.
				componAbastecimento.Validate(cpoAbastecimento.Checked);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoAcumuladoBombaLancado_GotFocus(object sender, EventArgs e) {
			componAcumuladoBombaLancado.GotFocus(sender, e);
		}
		public void cpoAcumuladoBombaLancado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componAcumuladoBombaLancado.Validate(cpoAcumuladoBombaLancado.Text);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoAplicacao_GotFocus(object sender, EventArgs e) {
			componAplicacao.GotFocus(sender, e);
		}
		public void cpoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
		    try {
		        componAplicacao.Validate(cpoAplicacao.Text);
		      	// On success the asset's entered value is kept in the thread's CustomValue under
		      	// this key. On failure the key is removed, so no value from an earlier asset stays
		      	// behind.
		      	Thread.CustomValue["ApontamentoControle_Aplicacao"] = componAplicacao.EKValue;
			    } catch  {
				    // The key is checked first, so the removal runs only when an earlier value was
				    // stored.
				    if (Thread.CustomValue.ContainsKey("ApontamentoControle_Aplicacao"))
				    	Thread.CustomValue.Remove("ApontamentoControle_Aplicacao");
				    e.Cancel = true;
			    }
		}
		public void cpoBicoApontamento_GotFocus(object sender, EventArgs e) {
			componBicoApontamento.GotFocus(sender, e);
		}
		public void cpoBicoApontamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// If Validate throws, the inner reader block is skipped and the outer catch
				// cancels the event.
				componBicoApontamento.Validate(cpoBicoApontamento.Text);
				try
				{
					// The reader is rebuilt only when the nozzle really changed. Tabbing through
					// the field with the same value keeps the current reader and its state.
					if (componBicoApontamento.ValueChanged)
					{
						// The reader of the previous nozzle is stopped before it is replaced, so
						// it is not left running while a new one is created.
						if (ctrlLeitura!=null)
						{
							if (ctrlLeitura.Lendo==true)
							{
								ctrlLeitura.PararLeitura();
							}
						}
						
						// Only a non-empty nozzle fetches a controller configuration. With empty
						// text, the ctrlLeitura field keeps whatever it held before.
						if (cpoBicoApontamento.Text.Equals("") == false)
						{
							
							// The server returns the controller setup as one string of fields
							// joined by '*'. The code below reads fields 0 to 6, so a string with
							// fewer than seven fields fails here. An empty or null reply converts
							// to an empty string, which gives a single field. Field 1 must parse
							// as an Int16.
							string auxCtrlAC = PegarConfiguracaoControlador(Convert.ToInt32(componBicoApontamento.PKValue));
							//Quebrando a linha de configuração.
							string _v = auxCtrlAC;
							// Example: a reply with seven fields joined by '*' splits into indexes
							// 0 to 6, which fill the constructor arguments below in that order.
							string[] arrConfiguracaoDoControlador = _v.Split('*');
							
							// The old reader is dropped before the ActiveX check. When the check
							// fails, no reader from the previous nozzle survives, and ticking
							// automatic reading then only shows the message that the web system
							// does not read automatically.
							ctrlLeitura = null;
							if (ControleLeituraBomba.VerificarActiveX())
							{
								//Criando a Leitura Automática da Bomba
								ctrlLeitura = new ControleLeituraBomba(componAcumuladoBombaLancado, componData, componHora, arrConfiguracaoDoControlador[0].ToString(), Convert.ToInt16(arrConfiguracaoDoControlador[1]), 1000, 1000, arrConfiguracaoDoControlador[2].ToString(),arrConfiguracaoDoControlador[3].ToString(),arrConfiguracaoDoControlador[4].ToString(),arrConfiguracaoDoControlador[5].ToString(),arrConfiguracaoDoControlador[6].ToString());
							}
						}
						// This runs whether or not a new reader was created. Ler does nothing when
						// ctrlLeitura is null.
						this.Ler();
					}
				}
				catch (Exception exe1)
				{                
					// Reader and configuration errors only show a message and do not cancel
					// Validating. The nozzle value stays accepted, and ctrlLeitura is left null or
					// as it was before the failing step.
					Thread.Presentation.ShowMessage("Problemas na Leitura da Balança. Verifique os detalhes.", "Informação: " +exe1.Message);
				}
			} catch  {
				// Only a failed Validate of the nozzle itself reaches this catch.
				e.Cancel = true;
			}
		}
		public void cpoData_GotFocus(object sender, EventArgs e) {
			componData.GotFocus(sender, e);
		}
		public void cpoData_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componData.Validate(cpoData.Text);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoFrentista_GotFocus(object sender, EventArgs e) {
			componFrentista.GotFocus(sender, e);
		}
		public void cpoFrentista_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componFrentista.Validate(cpoFrentista.Text);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoHora_GotFocus(object sender, EventArgs e) {
			componHora.GotFocus(sender, e);
		}
		public void cpoHora_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componHora.Validate(cpoHora.Text);
			} catch  {
				e.Cancel = true;
			}
		}
		private Object cpoLeituraAutomatica_GetDValue() {
			// New records start with automatic reading turned on.
			return true;
		}
		public void cpoLeituraAutomatica_GotFocus(object sender, EventArgs e) {
			componLeituraAutomatica.GotFocus(sender, e);
		}
		public void cpoLeituraAutomatica_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componLeituraAutomatica.Validate(cpoLeituraAutomatica.Checked);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoMotoristaResponsavel_GotFocus(object sender, EventArgs e) {
			componMotoristaResponsavel.GotFocus(sender, e);
		}
		public void cpoMotoristaResponsavel_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componMotoristaResponsavel.Validate(cpoMotoristaResponsavel.Text);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoPontoControleApontamento_GotFocus(object sender, EventArgs e) {
			componPontoControleApontamento.GotFocus(sender, e);
		}
		public void cpoPontoControleApontamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPontoControleApontamento.Validate(cpoPontoControleApontamento.Text);
			} catch  {
				e.Cancel = true;
			}
		}
		public void cpoTicketAbastecimento_GotFocus(object sender, EventArgs e) {
			componTicketAbastecimento.GotFocus(sender, e);
		}
		public void cpoTicketAbastecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTicketAbastecimento.Validate(cpoTicketAbastecimento.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoValor_GotFocus(object sender, EventArgs e) {
			componValor.GotFocus(sender, e);
		}
		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componValor.Validate(cpoValor.Text);
			} catch {
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Reads the description line from the framework and writes it back to the form.
		/// </summary>
		public void brabevexDescLine_Refresh() {
			try {
				string desc = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(desc);	
			} catch (Exception exception){
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The framework calls this as its fill handler, and btnBrabevexSave_Click calls it with
		/// refreshing true. The three steps run in the order Pre, fill, Pos.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception exception){
				if (Thread.Exception.Number==0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);			
				Thread.Presentation.ShowException();
			}		
		}
		public void brabevexObject_LeaveExpansion() {
		}
		public void brabevexObject_UpdateTree() {
		}
		/// <summary>
		/// Every server helper below follows the same steps: pack the arguments, build the
		/// parameter DataSet, run the named operation and convert the returned value. A null reply
		/// becomes false, or an empty string for the string helpers.
		/// </summary>
		private bool GerarOsApontamento(int idApontamento)
		{
			BrabevexHashTable args = new BrabevexHashTable(1);
			args["idApontamento"] = idApontamento;
			DataSet dtsClientParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(args);
			DataSet dtsClientResults = componBrabevexFrm.ProcessOperation("GerarOsApontamento2162", dtsClientParameters);
			bool oResultado = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dtsClientResults));
			args.Dispose(); args = null;
			dtsClientParameters.Dispose(); dtsClientParameters = null;
			return oResultado;
		} 
		/// <summary>
		/// Returns the schedules as an XML string, which TratamentoProgramacoes turns into a
		/// DataSet. An empty string means there is nothing to offer.
		/// </summary>
		private string ObterProgramacoesParaGerarOS(int idApontamento)
		{
			BrabevexHashTable args = new BrabevexHashTable(1);
			args["idApontamento"] = idApontamento;
			DataSet dtsClientParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(args);
			DataSet dtsClientResults = componBrabevexFrm.ProcessOperation("ObterProgramacoesParaGerarOS2163", dtsClientParameters);
			string oResultado = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dtsClientResults));
			args.Dispose(); args = null;
			dtsClientParameters.Dispose(); dtsClientParameters = null;
			return oResultado;
		}  
		/// <summary>
		/// Public helper, called from the nozzle validation with the nozzle's primary key.
		/// </summary>
		public string PegarConfiguracaoControlador(int idBico)
		{
			BrabevexHashTable args = new BrabevexHashTable(1);
			args["idBico"] = idBico;
			DataSet dtsClientParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(args);
			DataSet dtsClientResults = componBrabevexFrm.ProcessOperation("PegarConfiguracaoControlador2189", dtsClientParameters);
			string oResultado = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dtsClientResults));
			args.Dispose(); args = null;
			dtsClientParameters.Dispose(); dtsClientParameters = null;
			return oResultado;
		}  
		/// <summary>
		/// Sends an empty argument table. The reply string is passed to componFrentista.Validate.
		/// </summary>
		public string RecuperarFrentistaLogado()
		{
			BrabevexHashTable args = new BrabevexHashTable(1);
			DataSet dtsClientParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(args);
			DataSet dtsClientResults = componBrabevexFrm.ProcessOperation("RecuperarFrentistaLogado2288", dtsClientParameters);
			string oResultado = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dtsClientResults));
			args.Dispose(); args = null;
			dtsClientParameters.Dispose(); dtsClientParameters = null;
			return oResultado;
		} 
		/// <summary>
		/// Returns a ';'-separated list of user names, which Verificausuarios reads.
		/// </summary>
		public string UsuariosAutPermitidos()
		{
			BrabevexHashTable args = new BrabevexHashTable(1);
			DataSet dtsClientParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(args);
			DataSet dtsClientResults = componBrabevexFrm.ProcessOperation("UsuariosAutPermitidos2170", dtsClientParameters);
			string oResultado = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dtsClientResults));
			args.Dispose(); args = null;
			dtsClientParameters.Dispose(); dtsClientParameters = null;
			return oResultado;
		}   
		/// <summary>
		/// Returns No unless the server lists due schedules and the user agrees to generate work
		/// orders for them.
		/// </summary>
		private DialogResult TratamentoProgramacoes()
		{
			// No is returned on every path that shows no dialog.
			DialogResult userChoice = DialogResult.No;
			
			//Recuperar o id do apontamento
			int idApontamento = Utilidades.ObterValorCampoInteiro(componAutoId);

			//Verificar quais as programações.
			string resultado = ObterProgramacoesParaGerarOS(idApontamento);

			// A null or empty reply and a first table with no rows both return No. In that case no
			// prompt is shown and no work order is generated.
			if (resultado != null && resultado != string.Empty)
			{
				// The XML must produce at least one table, because Tables[0] is read directly.
				DataSet dsProgramacoes = UtilidadesGn.XMLParaDataSet(resultado);
				// Example: a table with zero rows returns No without a prompt. With two rows, the
				// prompt lists two lines before the question.
				if (dsProgramacoes.Tables[0].Rows.Count > 0)
				{
					//Tem programações para gerar OS
					//Criar mensagem mostrando quais
					string mensagem = "Programações para gerar ordens de serviços";
					StringBuilder sbMessageText = new StringBuilder();	
					sbMessageText
						.Append("As seguintes programações de manutenção indicam que devem ser geradas ordens de serviços de manutenção para essa aplicação patrimonial:")
						.Append(Environment.NewLine)
						.Append(Environment.NewLine);
							
					// Each row must have at least four columns. Placeholder {0} is the line break.
					// For a row ("A","B","C","D") the line reads "A B C (D)" followed by a new
					// line.
					foreach (DataRow linhaProgApontamento in dsProgramacoes.Tables[0].Rows)
					{
						sbMessageText.AppendFormat(
							"{1} {2} {3} ({4}){0}", 
							Environment.NewLine, 
							linhaProgApontamento[0].ToString(), 
							linhaProgApontamento[1].ToString(),
							linhaProgApontamento[2].ToString(), 
							linhaProgApontamento[3].ToString());
					}
					
					sbMessageText
						.Append(Environment.NewLine)
						.Append("Gerar as ordens de serviço?");
				
					// Only a Yes from this dialog leads btnBrabevexSave_Click to generate work
					// orders. Closing the box counts as No.
					userChoice = MessageBox.Show(
						this,
						sbMessageText.ToString(),
						mensagem,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question);
				}
			}
			return userChoice;
		}

		/// <summary>
		/// This covers closes that do not go through btnBrabevexClose_Click, so the reader does not
		/// keep running after the window is gone.
		/// </summary>
		private void FrmApontamentoControleAutomatizado_Closed(object sender, EventArgs e)
		{
			if (ctrlLeitura!=null)
			{
				if (ctrlLeitura.Lendo==true)
				{
					ctrlLeitura.PararLeitura();
				}
			}				
		}	
		/// <summary>
		/// Attached in Prepare. The checkbox is hidden and cannot be clicked, so this runs when
		/// code changes its Checked value.
		/// </summary>
		private void cpoLeituraAutomatica_CheckedChanged(object sender, EventArgs e)
		{
			//Verifica se exite o controlador
			if (ctrlLeitura!=null)
			{
				// Ticking the box starts the reader if needed, locks the volume field and asks for
				// a reading. Unticking clears the volume and unlocks it for manual entry.
				if (cpoLeituraAutomatica.Checked)
				{
					if (ctrlLeitura.Lendo==false)
					{
						ctrlLeitura.IniciarLeitura();
					}
					// The volume is locked in both the component and the text box before the
					// reading is requested.
					componAcumuladoBombaLancado.Enabled = false;
					cpoAcumuladoBombaLancado.Enabled = false;
					ctrlLeitura.PegaRegistro();				
				} else {
					// The value is cleared first, so a value from the reader is not left behind
					// when the field opens for manual entry.
					componAcumuladoBombaLancado.Clear();					
					componAcumuladoBombaLancado.Enabled = true;
					cpoAcumuladoBombaLancado.Enabled = true;
				}
			}
			
			else
			{
				// With no reader, this message shows on every change of the box, both when it is
				// ticked and when it is unticked.
				MessageBox.Show("Atenção: O Sistema Web Não faz leitura automática!");
			}		
		}
		/// <summary>
		/// Ler does the same as ticking automatic reading, but does not depend on the checkbox. It
		/// runs after each nozzle change.
		/// </summary>
		private void Ler()
		{
			// Called from the nozzle handler after the reader changes. With a null reader nothing
			// happens, and the volume field keeps its state.
			if(ctrlLeitura!=null)
			{
				if (ctrlLeitura.Lendo == false)
				{
					ctrlLeitura.IniciarLeitura();
				}
				componAcumuladoBombaLancado.Enabled = false;
				cpoAcumuladoBombaLancado.Enabled = false;
				ctrlLeitura.PegaRegistro();
			}
		}
		public void Verificausuarios()
		{
			// The list is fetched from the server on each call.
			string conteudo=UsuariosAutPermitidos();
			string _v = conteudo;
			// Example: the reply "u1;u2" gives the items "u1" and "u2". An empty reply gives one
			// empty item.
			string[] arrLista = _v.Split(';');
			int i;
			for (i=0;i< arrLista.Length;i++)
			{
				// The match is exact and case-sensitive against the session user name, and items
				// are split on ';'. The first match enables the checkbox. Nothing here ever
				// disables it.
				if(arrLista[i].ToString()==Thread.Session.UserName)
				{
					cpoLeituraAutomatica.Enabled   = true;
					break;
				}					
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed designer components are disposed only on an explicit dispose, when disposing
			// is true.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			// The base form gets the call whatever the value of disposing.
			base.Dispose( disposing );
		   
		}
		/// <summary>
		/// Thread.Presentation.ImageList and the base-class brabevexTip and lblBrabevexFormLabel are used
		/// here, so the base constructor must have run first.
		/// </summary>
		private void InitializeComponent() {
        ResourceManager resources = new ResourceManager(typeof(FrmApontamentoControleAutomatizado));
        this.components = new System.ComponentModel.Container();
        this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
        this.lblTicketAbastecimento = new System.Windows.Forms.Label();
        this.cpoTicketAbastecimento = new System.Windows.Forms.TextBox();
        this.lblAplicacao = new System.Windows.Forms.Label();
        this.cpoAplicacao = new System.Windows.Forms.TextBox();
        this.btnAplicacao = new System.Windows.Forms.Button();
        this.lblAplicacaoPF = new System.Windows.Forms.Label();
        this.lblFrentista = new System.Windows.Forms.Label();
        this.cpoFrentista = new System.Windows.Forms.TextBox();
        this.btnFrentista = new System.Windows.Forms.Button();
        this.lblFrentistaPF = new System.Windows.Forms.Label();
        this.lblPontoControleApontamento = new System.Windows.Forms.Label();
        this.cpoPontoControleApontamento = new System.Windows.Forms.TextBox();
        this.btnPontoControleApontamento = new System.Windows.Forms.Button();
        this.lblPontoControleApontamentoPF = new System.Windows.Forms.Label();
        this.lblValor = new System.Windows.Forms.Label();
        this.cpoValor = new System.Windows.Forms.TextBox();
        this.lblMotoristaResponsavel = new System.Windows.Forms.Label();
        this.cpoMotoristaResponsavel = new System.Windows.Forms.TextBox();
        this.btnMotoristaResponsavel = new System.Windows.Forms.Button();
        this.lblMotoristaResponsavelPF = new System.Windows.Forms.Label();
        this.lblBicoApontamento = new System.Windows.Forms.Label();
        this.cpoBicoApontamento = new System.Windows.Forms.TextBox();
        this.btnBicoApontamento = new System.Windows.Forms.Button();
        this.lblBicoApontamentoPF = new System.Windows.Forms.Label();
        this.lblData = new System.Windows.Forms.Label();
        this.cpoData = new System.Windows.Forms.TextBox();
        this.lblHora = new System.Windows.Forms.Label();
        this.cpoHora = new System.Windows.Forms.TextBox();
        this.lblAcumuladoBombaLancado = new System.Windows.Forms.Label();
        this.cpoAcumuladoBombaLancado = new System.Windows.Forms.TextBox();
        this.cpoLeituraAutomatica = new System.Windows.Forms.CheckBox();
        this.cpoAbastecimento = new System.Windows.Forms.CheckBox();
        this.SuspendLayout();
        // 
        // cpoBrabevexRoot
        // 
        this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
        this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
        this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
        this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
        this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
        this.cpoBrabevexRoot.TabIndex = 1;
        this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.cpoBrabevexRoot.TabStop = false;
        // 
        // lblTicketAbastecimento
        // 
        this.lblTicketAbastecimento.Name = "lblTicketAbastecimento";
        this.lblTicketAbastecimento.Text = "Ticket de Abastecimento";
        this.lblTicketAbastecimento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTicketAbastecimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblTicketAbastecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
        this.lblTicketAbastecimento.Location = new System.Drawing.Point(10, 10);
        this.lblTicketAbastecimento.Size = new System.Drawing.Size(143, 17);
        this.lblTicketAbastecimento.TabIndex = 2;
        this.lblTicketAbastecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblTicketAbastecimento.TabStop = false;
        // 
        // cpoTicketAbastecimento
        // 
        this.cpoTicketAbastecimento.Name = "cpoTicketAbastecimento";
        this.cpoTicketAbastecimento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoTicketAbastecimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoTicketAbastecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoTicketAbastecimento.Location = new System.Drawing.Point(10, 27);
        this.cpoTicketAbastecimento.Size = new System.Drawing.Size(76, 21);
        this.cpoTicketAbastecimento.TabIndex = 3;
        this.cpoTicketAbastecimento.MaxLength = 9;
        this.cpoTicketAbastecimento.Multiline = false;
        this.cpoTicketAbastecimento.WordWrap = false;
        this.cpoTicketAbastecimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.brabevexTip.SetToolTip(this.cpoTicketAbastecimento,"Número do ticket de abastecimento.");
        this.cpoTicketAbastecimento.TabStop = true;
        // 
        // lblAplicacao
        // 
        this.lblAplicacao.Name = "lblAplicacao";
        this.lblAplicacao.Text = "Aplicação";
        this.lblAplicacao.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAplicacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblAplicacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblAplicacao.Location = new System.Drawing.Point(10, 53);
        this.lblAplicacao.Size = new System.Drawing.Size(68, 17);
        this.lblAplicacao.TabIndex = 4;
        this.lblAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblAplicacao.TabStop = false;
        // 
        // cpoAplicacao
        // 
        this.cpoAplicacao.Name = "cpoAplicacao";
        this.cpoAplicacao.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoAplicacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoAplicacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoAplicacao.Location = new System.Drawing.Point(10, 70);
        this.cpoAplicacao.Size = new System.Drawing.Size(158, 21);
        this.cpoAplicacao.TabIndex = 5;
        this.cpoAplicacao.MaxLength = 21;
        this.cpoAplicacao.Multiline = false;
        this.cpoAplicacao.WordWrap = false;
        this.cpoAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.brabevexTip.SetToolTip(this.cpoAplicacao,"Aplicação Patrimonial");
        this.cpoAplicacao.TabStop = true;
        // 
        // btnAplicacao
        // 
        this.btnAplicacao.Name = "btnAplicacao";
        this.btnAplicacao.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAplicacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnAplicacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnAplicacao.Location = new System.Drawing.Point(168, 70);
        this.btnAplicacao.Size = new System.Drawing.Size(21, 21);
        this.btnAplicacao.TabIndex = 6;
        this.btnAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnAplicacao.ImageList = Thread.Presentation.ImageList;
        this.btnAplicacao.ImageIndex = 12;
        this.btnAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnAplicacao.BackColor = System.Drawing.Color.Transparent;
        this.btnAplicacao.TabStop = false;
        this.btnAplicacao.Tag = "Aplicacao";
        // 
        // lblAplicacaoPF
        // 
        this.lblAplicacaoPF.Name = "lblAplicacaoPF";
        this.lblAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
        this.lblAplicacaoPF.Location = new System.Drawing.Point(189, 70);
        this.lblAplicacaoPF.Size = new System.Drawing.Size(158, 21);
        this.lblAplicacaoPF.TabIndex = 7;
        this.lblAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblAplicacaoPF.TabStop = false;
        // 
        // lblFrentista
        // 
        this.lblFrentista.Name = "lblFrentista";
        this.lblFrentista.Text = "Frentista";
        this.lblFrentista.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFrentista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblFrentista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
        this.lblFrentista.Location = new System.Drawing.Point(10, 96);
        this.lblFrentista.Size = new System.Drawing.Size(63, 17);
        this.lblFrentista.TabIndex = 8;
        this.lblFrentista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblFrentista.TabStop = false;
        // 
        // cpoFrentista
        // 
        this.cpoFrentista.Name = "cpoFrentista";
        this.cpoFrentista.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoFrentista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoFrentista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoFrentista.Location = new System.Drawing.Point(10, 113);
        this.cpoFrentista.Size = new System.Drawing.Size(151, 21);
        this.cpoFrentista.TabIndex = 9;
        this.cpoFrentista.MaxLength = 20;
        this.cpoFrentista.Multiline = false;
        this.cpoFrentista.WordWrap = false;
        this.cpoFrentista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.brabevexTip.SetToolTip(this.cpoFrentista,"Frentista");
        this.cpoFrentista.TabStop = true;
        // 
        // btnFrentista
        // 
        this.btnFrentista.Name = "btnFrentista";
        this.btnFrentista.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnFrentista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnFrentista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnFrentista.Location = new System.Drawing.Point(161, 113);
        this.btnFrentista.Size = new System.Drawing.Size(21, 21);
        this.btnFrentista.TabIndex = 10;
        this.btnFrentista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnFrentista.ImageList = Thread.Presentation.ImageList;
        this.btnFrentista.ImageIndex = 12;
        this.btnFrentista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnFrentista.BackColor = System.Drawing.Color.Transparent;
        this.btnFrentista.TabStop = false;
        this.btnFrentista.Tag = "Frentista";
        // 
        // lblFrentistaPF
        // 
        this.lblFrentistaPF.Name = "lblFrentistaPF";
        this.lblFrentistaPF.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFrentistaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblFrentistaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
        this.lblFrentistaPF.Location = new System.Drawing.Point(182, 113);
        this.lblFrentistaPF.Size = new System.Drawing.Size(601, 21);
        this.lblFrentistaPF.TabIndex = 11;
        this.lblFrentistaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblFrentistaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblFrentistaPF.TabStop = false;
        // 
        // lblPontoControleApontamento
        // 
        this.lblPontoControleApontamento.Name = "lblPontoControleApontamento";
        this.lblPontoControleApontamento.Text = "Ponto  Controle";
        this.lblPontoControleApontamento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPontoControleApontamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblPontoControleApontamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblPontoControleApontamento.Location = new System.Drawing.Point(10, 139);
        this.lblPontoControleApontamento.Size = new System.Drawing.Size(94, 17);
        this.lblPontoControleApontamento.TabIndex = 12;
        this.lblPontoControleApontamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblPontoControleApontamento.TabStop = false;
        // 
        // cpoPontoControleApontamento
        // 
        this.cpoPontoControleApontamento.Name = "cpoPontoControleApontamento";
        this.cpoPontoControleApontamento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoPontoControleApontamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoPontoControleApontamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoPontoControleApontamento.Location = new System.Drawing.Point(10, 156);
        this.cpoPontoControleApontamento.Size = new System.Drawing.Size(199, 21);
        this.cpoPontoControleApontamento.TabIndex = 13;
        this.cpoPontoControleApontamento.MaxLength = 27;
        this.cpoPontoControleApontamento.Multiline = false;
        this.cpoPontoControleApontamento.WordWrap = false;
        this.cpoPontoControleApontamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.brabevexTip.SetToolTip(this.cpoPontoControleApontamento,"Ponto Controle");
        this.cpoPontoControleApontamento.TabStop = true;
        // 
        // btnPontoControleApontamento
        // 
        this.btnPontoControleApontamento.Name = "btnPontoControleApontamento";
        this.btnPontoControleApontamento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPontoControleApontamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnPontoControleApontamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnPontoControleApontamento.Location = new System.Drawing.Point(209, 156);
        this.btnPontoControleApontamento.Size = new System.Drawing.Size(21, 21);
        this.btnPontoControleApontamento.TabIndex = 14;
        this.btnPontoControleApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnPontoControleApontamento.ImageList = Thread.Presentation.ImageList;
        this.btnPontoControleApontamento.ImageIndex = 12;
        this.btnPontoControleApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnPontoControleApontamento.BackColor = System.Drawing.Color.Transparent;
        this.btnPontoControleApontamento.TabStop = false;
        this.btnPontoControleApontamento.Tag = "PontoControleApontamento";
        // 
        // lblPontoControleApontamentoPF
        // 
        this.lblPontoControleApontamentoPF.Name = "lblPontoControleApontamentoPF";
        this.lblPontoControleApontamentoPF.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPontoControleApontamentoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblPontoControleApontamentoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
        this.lblPontoControleApontamentoPF.Location = new System.Drawing.Point(230, 156);
        this.lblPontoControleApontamentoPF.Size = new System.Drawing.Size(200, 21);
        this.lblPontoControleApontamentoPF.TabIndex = 15;
        this.lblPontoControleApontamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblPontoControleApontamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblPontoControleApontamentoPF.TabStop = false;
        // 
        // lblValor
        // 
        this.lblValor.Name = "lblValor";
        this.lblValor.Text = "Valor de Leitura";
        this.lblValor.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblValor.Location = new System.Drawing.Point(10, 182);
        this.lblValor.Size = new System.Drawing.Size(99, 17);
        this.lblValor.TabIndex = 16;
        this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblValor.TabStop = false;
        // 
        // cpoValor
        // 
        this.cpoValor.Name = "cpoValor";
        this.cpoValor.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoValor.Location = new System.Drawing.Point(10, 199);
        this.cpoValor.Size = new System.Drawing.Size(131, 21);
        this.cpoValor.TabIndex = 17;
        this.cpoValor.MaxLength = 17;
        this.cpoValor.Multiline = false;
        this.cpoValor.WordWrap = false;
        this.cpoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.brabevexTip.SetToolTip(this.cpoValor,"Valor lido no ponto de controle.");
        this.cpoValor.TabStop = true;
        // 
        // lblMotoristaResponsavel
        // 
        this.lblMotoristaResponsavel.Name = "lblMotoristaResponsavel";
        this.lblMotoristaResponsavel.Text = "Motorista";
        this.lblMotoristaResponsavel.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMotoristaResponsavel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblMotoristaResponsavel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
        this.lblMotoristaResponsavel.Location = new System.Drawing.Point(10, 225);
        this.lblMotoristaResponsavel.Size = new System.Drawing.Size(67, 17);
        this.lblMotoristaResponsavel.TabIndex = 18;
        this.lblMotoristaResponsavel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblMotoristaResponsavel.TabStop = false;
        // 
        // cpoMotoristaResponsavel
        // 
        this.cpoMotoristaResponsavel.Name = "cpoMotoristaResponsavel";
        this.cpoMotoristaResponsavel.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoMotoristaResponsavel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoMotoristaResponsavel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoMotoristaResponsavel.Location = new System.Drawing.Point(10, 242);
        this.cpoMotoristaResponsavel.Size = new System.Drawing.Size(76, 21);
        this.cpoMotoristaResponsavel.TabIndex = 19;
        this.cpoMotoristaResponsavel.MaxLength = 9;
        this.cpoMotoristaResponsavel.Multiline = false;
        this.cpoMotoristaResponsavel.WordWrap = false;
        this.cpoMotoristaResponsavel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.brabevexTip.SetToolTip(this.cpoMotoristaResponsavel,"Motorista");
        this.cpoMotoristaResponsavel.TabStop = true;
        // 
        // btnMotoristaResponsavel
        // 
        this.btnMotoristaResponsavel.Name = "btnMotoristaResponsavel";
        this.btnMotoristaResponsavel.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMotoristaResponsavel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnMotoristaResponsavel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnMotoristaResponsavel.Location = new System.Drawing.Point(86, 242);
        this.btnMotoristaResponsavel.Size = new System.Drawing.Size(21, 21);
        this.btnMotoristaResponsavel.TabIndex = 20;
        this.btnMotoristaResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnMotoristaResponsavel.ImageList = Thread.Presentation.ImageList;
        this.btnMotoristaResponsavel.ImageIndex = 12;
        this.btnMotoristaResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnMotoristaResponsavel.BackColor = System.Drawing.Color.Transparent;
        this.btnMotoristaResponsavel.TabStop = false;
        this.btnMotoristaResponsavel.Tag = "MotoristaResponsavel";
        // 
        // lblMotoristaResponsavelPF
        // 
        this.lblMotoristaResponsavelPF.Name = "lblMotoristaResponsavelPF";
        this.lblMotoristaResponsavelPF.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMotoristaResponsavelPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblMotoristaResponsavelPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
        this.lblMotoristaResponsavelPF.Location = new System.Drawing.Point(107, 242);
        this.lblMotoristaResponsavelPF.Size = new System.Drawing.Size(234, 21);
        this.lblMotoristaResponsavelPF.TabIndex = 21;
        this.lblMotoristaResponsavelPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblMotoristaResponsavelPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblMotoristaResponsavelPF.TabStop = false;
        // 
        // lblBicoApontamento
        // 
        this.lblBicoApontamento.Name = "lblBicoApontamento";
        this.lblBicoApontamento.Text = "Bico da Bomba de Abastecimento";
        this.lblBicoApontamento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBicoApontamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblBicoApontamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblBicoApontamento.Location = new System.Drawing.Point(10, 268);
        this.lblBicoApontamento.Size = new System.Drawing.Size(184, 17);
        this.lblBicoApontamento.TabIndex = 22;
        this.lblBicoApontamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblBicoApontamento.TabStop = false;
        // 
        // cpoBicoApontamento
        // 
        this.cpoBicoApontamento.Name = "cpoBicoApontamento";
        this.cpoBicoApontamento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoBicoApontamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoBicoApontamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoBicoApontamento.Location = new System.Drawing.Point(10, 285);
        this.cpoBicoApontamento.Size = new System.Drawing.Size(199, 21);
        this.cpoBicoApontamento.TabIndex = 23;
        this.cpoBicoApontamento.MaxLength = 27;
        this.cpoBicoApontamento.Multiline = false;
        this.cpoBicoApontamento.WordWrap = false;
        this.cpoBicoApontamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.brabevexTip.SetToolTip(this.cpoBicoApontamento,"Bico");
        this.cpoBicoApontamento.TabStop = true;
        // 
        // btnBicoApontamento
        // 
        this.btnBicoApontamento.Name = "btnBicoApontamento";
        this.btnBicoApontamento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBicoApontamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnBicoApontamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnBicoApontamento.Location = new System.Drawing.Point(209, 285);
        this.btnBicoApontamento.Size = new System.Drawing.Size(21, 21);
        this.btnBicoApontamento.TabIndex = 24;
        this.btnBicoApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnBicoApontamento.ImageList = Thread.Presentation.ImageList;
        this.btnBicoApontamento.ImageIndex = 12;
        this.btnBicoApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.btnBicoApontamento.BackColor = System.Drawing.Color.Transparent;
        this.btnBicoApontamento.TabStop = false;
        this.btnBicoApontamento.Tag = "BicoApontamento";
        // 
        // lblBicoApontamentoPF
        // 
        this.lblBicoApontamentoPF.Name = "lblBicoApontamentoPF";
        this.lblBicoApontamentoPF.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBicoApontamentoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblBicoApontamentoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
        this.lblBicoApontamentoPF.Location = new System.Drawing.Point(230, 285);
        this.lblBicoApontamentoPF.Size = new System.Drawing.Size(426, 21);
        this.lblBicoApontamentoPF.TabIndex = 25;
        this.lblBicoApontamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblBicoApontamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblBicoApontamentoPF.TabStop = false;
        // 
        // lblData
        // 
        this.lblData.Name = "lblData";
        this.lblData.Text = "Data";
        this.lblData.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblData.Location = new System.Drawing.Point(10, 311);
        this.lblData.Size = new System.Drawing.Size(41, 17);
        this.lblData.TabIndex = 26;
        this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblData.TabStop = false;
        // 
        // cpoData
        // 
        this.cpoData.Name = "cpoData";
        this.cpoData.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoData.Location = new System.Drawing.Point(10, 328);
        this.cpoData.Size = new System.Drawing.Size(110, 21);
        this.cpoData.TabIndex = 27;
        this.cpoData.MaxLength = 10;
        this.cpoData.Multiline = false;
        this.cpoData.WordWrap = false;
        this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.brabevexTip.SetToolTip(this.cpoData,"Data");
        this.cpoData.TabStop = true;
        // 
        // lblHora
        // 
        this.lblHora.Name = "lblHora";
        this.lblHora.Text = "Hora";
        this.lblHora.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblHora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblHora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblHora.Location = new System.Drawing.Point(127, 311);
        this.lblHora.Size = new System.Drawing.Size(42, 17);
        this.lblHora.TabIndex = 28;
        this.lblHora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblHora.TabStop = false;
        // 
        // cpoHora
        // 
        this.cpoHora.Name = "cpoHora";
        this.cpoHora.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoHora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoHora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoHora.Location = new System.Drawing.Point(127, 328);
        this.cpoHora.Size = new System.Drawing.Size(110, 21);
        this.cpoHora.TabIndex = 29;
        this.cpoHora.MaxLength = 8;
        this.cpoHora.Multiline = false;
        this.cpoHora.WordWrap = false;
        this.cpoHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.brabevexTip.SetToolTip(this.cpoHora,"Hora");
        this.cpoHora.TabStop = true;
        // 
        // lblAcumuladoBombaLancado
        // 
        this.lblAcumuladoBombaLancado.Name = "lblAcumuladoBombaLancado";
        this.lblAcumuladoBombaLancado.Text = "Volume de Combustível";
        this.lblAcumuladoBombaLancado.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAcumuladoBombaLancado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.lblAcumuladoBombaLancado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.lblAcumuladoBombaLancado.Location = new System.Drawing.Point(10, 354);
        this.lblAcumuladoBombaLancado.Size = new System.Drawing.Size(132, 17);
        this.lblAcumuladoBombaLancado.TabIndex = 30;
        this.lblAcumuladoBombaLancado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblAcumuladoBombaLancado.TabStop = false;
        // 
        // cpoAcumuladoBombaLancado
        // 
        this.cpoAcumuladoBombaLancado.Name = "cpoAcumuladoBombaLancado";
        this.cpoAcumuladoBombaLancado.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoAcumuladoBombaLancado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cpoAcumuladoBombaLancado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cpoAcumuladoBombaLancado.Location = new System.Drawing.Point(10, 371);
        this.cpoAcumuladoBombaLancado.Size = new System.Drawing.Size(131, 21);
        this.cpoAcumuladoBombaLancado.TabIndex = 31;
        this.cpoAcumuladoBombaLancado.MaxLength = 17;
        this.cpoAcumuladoBombaLancado.Multiline = false;
        this.cpoAcumuladoBombaLancado.WordWrap = false;
        this.cpoAcumuladoBombaLancado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.brabevexTip.SetToolTip(this.cpoAcumuladoBombaLancado,"Volume de combustível consumido no abastecimento.");
        this.cpoAcumuladoBombaLancado.TabStop = true;
        // 
        // cpoLeituraAutomatica
        // 
        this.cpoLeituraAutomatica.Name = "cpoLeituraAutomatica";
        this.cpoLeituraAutomatica.Text = "Leitura Automática";
        this.cpoLeituraAutomatica.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoLeituraAutomatica.Text = "Leitura Automática";
        this.cpoLeituraAutomatica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.cpoLeituraAutomatica.Location = new System.Drawing.Point(10, 402);
        this.cpoLeituraAutomatica.Size = new System.Drawing.Size(143, 21);
        this.cpoLeituraAutomatica.TabIndex = 32;
        this.cpoLeituraAutomatica.Checked = false;
        this.cpoLeituraAutomatica.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.cpoLeituraAutomatica.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cpoLeituraAutomatica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.brabevexTip.SetToolTip(this.cpoLeituraAutomatica,"Leitura Automática");
        this.cpoLeituraAutomatica.TabStop = true;
        // 
        // cpoAbastecimento
        // 
        this.cpoAbastecimento.Name = "cpoAbastecimento";
        this.cpoAbastecimento.Text = "Abastecimento";
        this.cpoAbastecimento.Font = new System.Drawing.Font("Comic Sans MS",8.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cpoAbastecimento.Text = "Abastecimento";
        this.cpoAbastecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.cpoAbastecimento.Location = new System.Drawing.Point(10, 433);
        this.cpoAbastecimento.Size = new System.Drawing.Size(120, 21);
        this.cpoAbastecimento.TabIndex = 33;
        this.cpoAbastecimento.Checked = false;
        this.cpoAbastecimento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.cpoAbastecimento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cpoAbastecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.brabevexTip.SetToolTip(this.cpoAbastecimento,"Abastecimento (Sim/Não)");
        this.cpoAbastecimento.TabStop = true;
        // 
        // cpoBrabevexRoot.Controls
        // 
        this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                              this.lblTicketAbastecimento,
                                                              this.cpoTicketAbastecimento,
                                                              this.lblAplicacao,
                                                              this.cpoAplicacao,
                                                              this.btnAplicacao,
                                                              this.lblAplicacaoPF,
                                                              this.lblFrentista,
                                                              this.cpoFrentista,
                                                              this.btnFrentista,
                                                              this.lblFrentistaPF,
                                                              this.lblPontoControleApontamento,
                                                              this.cpoPontoControleApontamento,
                                                              this.btnPontoControleApontamento,
                                                              this.lblPontoControleApontamentoPF,
                                                              this.lblValor,
                                                              this.cpoValor,
                                                              this.lblMotoristaResponsavel,
                                                              this.cpoMotoristaResponsavel,
                                                              this.btnMotoristaResponsavel,
                                                              this.lblMotoristaResponsavelPF,
                                                              this.lblBicoApontamento,
                                                              this.cpoBicoApontamento,
                                                              this.btnBicoApontamento,
                                                              this.lblBicoApontamentoPF,
                                                              this.lblData,
                                                              this.cpoData,
                                                              this.lblHora,
                                                              this.cpoHora,
                                                              this.lblAcumuladoBombaLancado,
                                                              this.cpoAcumuladoBombaLancado,
                                                              this.cpoLeituraAutomatica,
                                                              this.cpoAbastecimento});
        // 
        // FrmApontamentoControleAutomatizado
        // 
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                     this.cpoBrabevexRoot});
        this.Name = "FrmApontamentoControleAutomatizado";
        this.Text = "Apontamento Automatizado de Abastecimento";
        this.lblBrabevexFormLabel.Text = "Apontamento Automatizado de Abastecimento";
        this.brabevexTip.SetToolTip(this,"Apontamento de Controle");
        this.ShowInTaskbar = false;
        this.ResumeLayout(false);

}
	    /// <summary>
	    /// The interface members are implemented explicitly and only forward to the matching
	    /// base-class members.
	    /// </summary>
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl { get { return (base.BrabevexSearchCtrl); } }
	    /// <summary>
	    /// Each toolbar button getter returns the matching button of the base form.
	    /// </summary>
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl { get { return (base.BrabevexAdSearchCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl { get { return (base.BrabevexDeleteCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl { get { return (base.BrabevexSaveCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl { get { return (base.BrabevexEditCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl { get { return (base.BrabevexNewCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl { get { return (base.BrabevexUndoCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl { get { return (base.BrabevexLastCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl { get { return (base.BrabevexPreviousCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl { get { return (base.BrabevexNextCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl { get { return (base.BrabevexFirstCtrl); } }
	    System.Windows.Forms.Label  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl { get { return (base.BrabevexNavLabelCtrl); } }
	    System.Windows.Forms.Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl { get { return (base.BrabevexNavCtrl); } }
	    /// <summary>
	    /// The form name, label, actions panel, description line and state button also come
	    /// straight from the base form.
	    /// </summary>
	    string  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { get { return (base.BrabevexFormName); } }
	    System.Windows.Forms.Label  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl { get { return (base.BrabevexFormLabelCtrl); } }
	    System.Windows.Forms.Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl { get { return (base.BrabevexActionsCtrl); } }
	    System.Windows.Forms.Label  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl { get { return (base.BrabevexDescLineCtrl); } }
	    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl { get { return (base.BrabevexStateCtrl); } }
	    /// <summary>
	    /// The accept and cancel buttons can also be set through the interface, and both the getter
	    /// and the setter use the base form.
	    /// </summary>
	    IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { get { return (base.BrabevexAcceptCtrl); } set { base.BrabevexAcceptCtrl = value; } }
	    IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { get { return (base.BrabevexCancelCtrl); } set { base.BrabevexCancelCtrl = value; } }
	    /// <summary>
	    /// These call the base Form methods through base, so any override in this class would not
	    /// be reached through the interface.
	    /// </summary>
	    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() { base.Hide(); }
	    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() { base.Show(); }
	    /// <summary>
	    /// Returns the base dialog's result unchanged.
	    /// </summary>
	    DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() { return (base.ShowDialog()); }
	    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() { base.Close(); }
	    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() { base.SuspendLayout(); }
	    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) { base.ResumeLayout(performLayout); }
	    /// <summary>
	    /// Start position, border style, location, MDI parent and dialog result are read and
	    /// written on the base form.
	    /// </summary>
	    FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition { get { return (base.StartPosition); } set { base.StartPosition = value; } }
	    FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle { get { return (base.FormBorderStyle); } set { base.FormBorderStyle = value; } }
	    System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location { get { return (base.Location); } set { base.Location = value; } }
	    Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent { get { return (base.MdiParent); } set { base.MdiParent = value; } }
	    DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult { get { return (base.DialogResult); } set { base.DialogResult = value; } }
	    /// <summary>
	    /// Tool panels, footer, close and help buttons, tooltip and footer message controls come
	    /// from the base form.
	    /// </summary>
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl { get { return (base.BrabevexTools1Ctrl); } }
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl { get { return (base.BrabevexTools2Ctrl); } }
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl { get { return (base.BrabevexTools3Ctrl); } }
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl { get { return (base.BrabevexFooterCtrl); } }
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl { get { return (base.BrabevexCloseCtrl); } }
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl { get { return (base.BrabevexHelpCtrl); } }
	    ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl { get { return (base.BrabevexTipCtrl); } }
	    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return (base.BrabevexFooterMsgCtrl); } }
	    System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return (base.BrabevexFooterSignCtrl); } }
	    /// <summary>
	    /// FormControls returns the base form's control collection.
	    /// </summary>
	    Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get { return (base.FormControls); } }
	    /// <summary>
	    /// The interface size is the base form's size, the same value the constructor sets from the
	    /// presentation settings.
	    /// </summary>
	    System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size { get { return (base.Size); } set { base.Size = value; } }
    }
}
