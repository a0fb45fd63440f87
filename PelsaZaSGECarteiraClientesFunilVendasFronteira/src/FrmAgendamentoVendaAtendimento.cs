/*
 * Builds and drives the entry form for one sales-funnel appointment. The constructor sizes and
 * skins the form, then ConfigureComponentHandler binds each input control to a data component held
 * by componBrabevexFrm. It also names the hidden key and funnel fields and routes the form's New
 * action to btnNovoAgendamento_Click. Prepare reads the containing funnel form's activation values
 * into dadosFunil and semNovo before the base preparation runs. btnNovoAgendamento_Click later
 * uses both to decide whether a New may proceed and which corretor and responsável to fill in. The
 * remaining handlers pass each control's text or check state to its component and cancel the
 * Validating event when the component rejects it.
 */
using System;
using System.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Agendamento de um funil de vendas (frm:15827), aberto pelas grades de agendamentos das telas do funil sobre o funil em edição e
	/// salvo com ele; a grade dá o funil e o tipo. Num novo agendamento, o corretor e o responsável vêm do que a tela do funil deixou em
	/// DadoAgendamentoCorretor/DadoAgendamentoResponsavel; com DesabilitarNovoAgendamento a tela não oferece Novo.</summary>
	public partial class FrmAgendamentoVendaAtendimento : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string handed to SetComplInfo, together with the form's code, title and entity
		/// type, at the end of ConfigureComponentHandler.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required auto-numbered key. It is the only entry placed in PKCompons.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required link to the funnel record, resolved on the server as
		/// FunilVendaEmpreendimento. It is the first of the two description-line components.
		/// </summary>
		private BrabevexUserObject componFunilVenda;
		/// <summary>
		/// Appointment type. It is disabled, so the user cannot change it on this form, but it
		/// stays required and is the second description-line component.
		/// </summary>
		private BrabevexAppObject componTipoAgendamento;
		private BrabevexDate componDataAgendamento;
		private BrabevexText componHoraAgendamento;
		private BrabevexBoolean componAgendamentoConfirmado;
		private BrabevexBoolean componVisitaConfirmada;
		private BrabevexUserObject componCorretor;
		/// <summary>
		/// Responsible person. The component is disabled, so the only value this form's code puts
		/// in it is the DadoAgendamentoResponsavel default applied in btnNovoAgendamento_Click.
		/// </summary>
		private BrabevexUserObject componResponsavelAgendamento;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblTipoAgendamento;
		private System.Windows.Forms.ComboBox cpoTipoAgendamento;
		private System.Windows.Forms.Label lblDataAgendamento;
		private System.Windows.Forms.TextBox cpoDataAgendamento;
		private System.Windows.Forms.Label lblHoraAgendamento;
		private System.Windows.Forms.TextBox cpoHoraAgendamento;
		private System.Windows.Forms.CheckBox cpoAgendamentoConfirmado;
		private System.Windows.Forms.CheckBox cpoVisitaConfirmada;
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		private System.Windows.Forms.Label lblCorretorPF;
		private System.Windows.Forms.Label lblResponsavelAgendamento;
		private System.Windows.Forms.TextBox cpoResponsavelAgendamento;
		private System.Windows.Forms.Button btnResponsavelAgendamento;
		private System.Windows.Forms.Label lblResponsavelAgendamentoPF;
		/// <summary>
		/// Custom values of the funnel form that contains this one, kept from Prepare. It is null
		/// when the container is not a BrabevexForm, which turns off both the New restriction and
		/// the corretor/responsável defaults.
		/// </summary>
		private Hashtable dadosFunil;
		/// <summary>
		/// semNovo holds the DesabilitarNovoAgendamento setting for the session. novoDaGrade is a
		/// one-shot pass that Prepare arms and the first New consumes.
		/// </summary>
		private bool semNovo, novoDaGrade;

		public FrmAgendamentoVendaAtendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent comes first because the sizing, skinning and component binding
			// below all act on the controls it creates.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Binding runs last, once the label, input and button control fields it reads have
			// been set.
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			// Each component is tied to componBrabevexFrm through Container and to its data field
			// through SourceName. The visible ones also receive their label and input controls.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			componFunilVenda = new BrabevexUserObject();
			componFunilVenda.Name = "FunilVenda";
			componFunilVenda.SourceName = "FunilVenda";
			componFunilVenda.Container = componBrabevexFrm;
			componFunilVenda.Required = true;
			componFunilVenda.Visible = false;
			componFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			componTipoAgendamento = new BrabevexAppObject();
			componTipoAgendamento.Name = "TipoAgendamento";
			componTipoAgendamento.SourceName = "TipoAgendamento";
			componTipoAgendamento.Container = componBrabevexFrm;
			componTipoAgendamento.LabelControl = lblTipoAgendamento;
			componTipoAgendamento.EKControl = cpoTipoAgendamento;
			componTipoAgendamento.Required = true;
			componTipoAgendamento.Enabled = false;
			componTipoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,2", "");
			componTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			componTipoAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoAgendamento_Validating);

			componDataAgendamento = new BrabevexDate();
			componDataAgendamento.Name = "DataAgendamento";
			componDataAgendamento.SourceName = "DataAgendamento";
			componDataAgendamento.Container = componBrabevexFrm;
			componDataAgendamento.LabelControl = lblDataAgendamento;
			componDataAgendamento.EKControl = cpoDataAgendamento;
			componDataAgendamento.Required = true;
			componDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAgendamento_Validating);
			componDataAgendamento.GotFocusHandler = new System.EventHandler(this.cpoDataAgendamento_GotFocus);

			componHoraAgendamento = new BrabevexText();
			componHoraAgendamento.Name = "HoraAgendamento";
			componHoraAgendamento.SourceName = "HoraAgendamento";
			componHoraAgendamento.Container = componBrabevexFrm;
			componHoraAgendamento.LabelControl = lblHoraAgendamento;
			componHoraAgendamento.EKControl = cpoHoraAgendamento;
			componHoraAgendamento.Required = true;
			componHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			componHoraAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraAgendamento_Validating);
			componHoraAgendamento.GotFocusHandler = new System.EventHandler(this.cpoHoraAgendamento_GotFocus);

			componAgendamentoConfirmado = new BrabevexBoolean();
			componAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componAgendamentoConfirmado.Container = componBrabevexFrm;
			componAgendamentoConfirmado.EKControl = cpoAgendamentoConfirmado;
			componAgendamentoConfirmado.Required = true;
			componAgendamentoConfirmado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgendamentoConfirmado_Validating);

			componVisitaConfirmada = new BrabevexBoolean();
			componVisitaConfirmada.Name = "VisitaConfirmada";
			componVisitaConfirmada.SourceName = "VisitaConfirmada";
			componVisitaConfirmada.Container = componBrabevexFrm;
			componVisitaConfirmada.EKControl = cpoVisitaConfirmada;
			componVisitaConfirmada.Required = true;
			componVisitaConfirmada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVisitaConfirmada_Validating);

			componCorretor = new BrabevexUserObject();
			componCorretor.Name = "Corretor";
			componCorretor.SourceName = "Corretor";
			componCorretor.Container = componBrabevexFrm;
			componCorretor.LabelControl = lblCorretor;
			componCorretor.EKControl = cpoCorretor;
			componCorretor.PFControl = lblCorretorPF;
			componCorretor.SearchControl = btnCorretor;
			componCorretor.Required = false;
			// The corretor gets two client providers, while the responsável below gets only one.
			// Both are resolved on the server against different entities.
			componCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			componCorretor.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor");
			componCorretor.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretor");
			componCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretor_Validating);
			componCorretor.GotFocusHandler = new System.EventHandler(this.cpoCorretor_GotFocus);

			componResponsavelAgendamento = new BrabevexUserObject();
			componResponsavelAgendamento.Name = "ResponsavelAgendamento";
			componResponsavelAgendamento.SourceName = "ResponsavelAgendamento";
			componResponsavelAgendamento.Container = componBrabevexFrm;
			componResponsavelAgendamento.LabelControl = lblResponsavelAgendamento;
			componResponsavelAgendamento.EKControl = cpoResponsavelAgendamento;
			componResponsavelAgendamento.PFControl = lblResponsavelAgendamentoPF;
			componResponsavelAgendamento.SearchControl = btnResponsavelAgendamento;
			componResponsavelAgendamento.Required = false;
			// Disabled but still searchable through its provider settings. Values reach it through
			// Validate calls, not typing.
			componResponsavelAgendamento.Enabled = false;
			componResponsavelAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componResponsavelAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavelAgendamento.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável");
			componResponsavelAgendamento.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável");
			componResponsavelAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAgendamento_Validating);

			// Once every component exists, the form learns which components describe the record
			// (funnel, then type) and which one is its key.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componFunilVenda;
			componBrabevexFrm.DescLineCompons[1] = componTipoAgendamento;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// the appointments are found through their funnel (a detail form shows no search of its own)
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelFunilVendaEmpreendimento", "", "frm:5211", "");
			componBrabevexFrm.SetComplInfo("5147", FORM_VERSION, "Agendamento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.AgendamentoVendaAtendimento", false);
			SetFormHandlers();
			// Assigned after SetFormHandlers, so whatever that call put in NewHandler is replaced
			// and every New goes through btnNovoAgendamento_Click.
			componBrabevexFrm.NewHandler = new EventHandler(this.btnNovoAgendamento_Click);
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The as-cast yields null for any container that is not a BrabevexForm, and dadosFunil
			// is then null.
			BrabevexForm funil = container as BrabevexForm;
			dadosFunil = funil == null ? null : funil.ActivationInfo.CustomValue;
			// true.Equals matches only a boxed bool true. A missing key, a null value or the
			// string "true" all leave semNovo false and New available.
			semNovo = dadosFunil != null && true.Equals(dadosFunil["DesabilitarNovoAgendamento"]);
			// The New permission is removed before base.Prepare receives activationInfo, so the
			// preparation sees the list without it. A null permission list is left untouched.
			if (semNovo && activationInfo.Permissions != null)
				activationInfo.Permissions.Remove("New");
			// Armed here so the first New handled after preparation counts as the grid's request,
			// even when New is otherwise disabled.
			novoDaGrade = true;
			base.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>Novo agendamento (da grade ou da barra; com DesabilitarNovoAgendamento, só o da grade): corretor e responsável que a tela do
		/// funil deixou, quando ela os deixou.</summary>
		public void btnNovoAgendamento_Click(object sender, EventArgs e)
		{
			// The pass is read and cleared in one step, so only one New per Prepare can use it.
			// For example, with semNovo set, the grid's New creates the record and a later toolbar
			// New returns at the next check.
			bool daGrade = novoDaGrade;
			novoDaGrade = false;
			if (semNovo && !daGrade)
				return;
			btnBrabevexNew_Click(sender, e);
			// With New disabled, the control is switched off right after the grid's record is
			// created, so the user cannot start another record from the toolbar.
			if (semNovo)
				BrabevexNewCtrl.Enabled = false;
			// Defaults apply only when there is funnel data and the entry form actually reached
			// the NEW event. If creation did not get that far, nothing is filled in.
			if (dadosFunil == null || componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW)
				return;
			try
			{
				// Convert.ToString returns an empty string for a null object, so a missing key
				// becomes "" and the length checks below skip it.
				string corretor = Convert.ToString(dadosFunil["DadoAgendamentoCorretor"]);
				string responsavel = Convert.ToString(dadosFunil["DadoAgendamentoResponsavel"]);
				// Each default goes through the component's Validate, the same path as typed
				// input. A code the component rejects therefore throws into the catch below.
				if (corretor.Length > 0)
					componCorretor.Validate(corretor);
				if (responsavel.Length > 0)
					componResponsavelAgendamento.Validate(responsavel);
			}
			catch (Exception ex)
			{
				// The generic error is raised only when the thread has none recorded yet. A more
				// specific error a component may have recorded is kept and shown instead.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void cpoTipoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A rejected value cancels Validating, which keeps focus in the combo box. No message
			// is shown from here, and the same holds for the other field handlers below.
			try { componTipoAgendamento.Validate(cpoTipoAgendamento.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataAgendamento_GotFocus(object sender, EventArgs e)
		{
			// Each GotFocus handler passes the event straight to its component.
			componDataAgendamento.GotFocus(sender, e);
		}

		public void cpoDataAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try { componDataAgendamento.Validate(cpoDataAgendamento.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoHoraAgendamento_GotFocus(object sender, EventArgs e)
		{
			componHoraAgendamento.GotFocus(sender, e);
		}

		public void cpoHoraAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try { componHoraAgendamento.Validate(cpoHoraAgendamento.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoAgendamentoConfirmado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Check boxes hand Checked rather than Text to their component, so the component
			// receives a bool.
			try { componAgendamentoConfirmado.Validate(cpoAgendamentoConfirmado.Checked); }
			catch { e.Cancel = true; }
		}

		public void cpoVisitaConfirmada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try { componVisitaConfirmada.Validate(cpoVisitaConfirmada.Checked); }
			catch { e.Cancel = true; }
		}

		public void cpoCorretor_GotFocus(object sender, EventArgs e)
		{
			componCorretor.GotFocus(sender, e);
		}

		public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try { componCorretor.Validate(cpoCorretor.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoResponsavelAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try { componResponsavelAgendamento.Validate(cpoResponsavelAgendamento.Text); }
			catch { e.Cancel = true; }
		}
	}
}
