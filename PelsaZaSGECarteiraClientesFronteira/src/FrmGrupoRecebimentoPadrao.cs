/*
 * Provides a Windows Forms data-entry screen for one GrupoRecebimentoPadrao record, built on the
 * Brabevex client framework. The constructor creates the entry form component first, then builds
 * the two tabs of controls, and finally pairs each control with a field component that maps it to
 * an entity attribute, along with its type, width, lookup and search providers. New, Edit, Save,
 * Delete, Undo, Search, Fill and Close requests are routed by componBrabevexFrm to the handler
 * methods here. Each of those runs the framework's steps in a fixed order and reports failures
 * through Thread.Exception and Thread.Presentation. Field controls pass Validating and GotFocus to
 * their components. Default values come from the GetDValue methods, and Sequencial is suggested
 * from the group grid of the hosting form. The explicit interface members at the end expose
 * base-form controls and Form behaviour to the framework.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using Brabevex;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Context;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using Brabevex.Security;
using Brabevex.Presentation;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// Data-entry form for one GrupoRecebimentoPadrao. componBrabevexFrm drives loading, editing,
	/// saving and searching. Each field is a Brabevex component bound to a control by the
	/// configuration in ConfigureComponentHandler.
	/// </summary>
	public class FrmGrupoRecebimentoPadrao : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	 {
		/// <summary>
		/// Every compon field stays null until ConfigureComponentHandler runs, which is the
		/// constructor's last step. Any code that reaches these fields before then will find them
		/// unset.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Its Name, "Sequencial", is also the column key that SugerirSequencial passes to
		/// ObterDadosGrid. Renaming it changes which grid column the suggestion reads. The same
		/// component is the only entry in DescLineCompons.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componSequencial;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		/// <summary>
		/// Holds a reference to a TipoSerieRecebimento entity, typed as a short code in
		/// cpoTipoSerie and resolved through the server provider set in ConfigureComponentHandler.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoSerie;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualPrecoVenda;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeParcelas;
		/// <summary>
		/// One of two date components, with componDataInicioReajuste. Both use the BrabevexDate
		/// client provider and are bound to text boxes that have a MaxLength of 10.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataPrimeiroVencimento;
		private Brabevex.Client.Component.Atomics.BrabevexNum componDiaMesPrimeiroVencimento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCondicaoPrimeiroVencimento;
		/// <summary>
		/// Boolean components read their value from a CheckBox's Checked property in the Validating
		/// handlers, not from Text like the other fields.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componCobrarTaxaBoleto;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRecebeValorSeguro;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCorrecao;
		/// <summary>
		/// This field and componIndiceCorrecaoAposEntrega share the same Moeda server, search and
		/// expand providers. They differ only in the control they are bound to and the window
		/// title.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componIndiceCorrecao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componIndiceCorrecaoAposEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexNum componRetroagir;
		private Brabevex.Client.Component.Atomics.BrabevexNum componTaxaJurosMensal;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicioReajuste;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componIncidenciaJurosSoAposEntreg;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componTirarCorrecaoAntecipacaoParcel;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componDeflacao;
		/// <summary>
		/// The only component with neither an edit control nor a label. It is configured with
		/// Required and Visible = false and only a server provider.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componModelo;
		/// <summary>
		/// Created in the constructor before InitializeComponent. Dispose() sets it to null, so
		/// FormCompon and every forwarding member depend on it being live.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		
		
		/// <summary>
		/// Created in InitializeComponent and released by Dispose(bool) only when disposing is
		/// true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The single panel that InitializeComponent adds to the form's own Controls. cpoTabs is
		/// its only child.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Holds the Principal and Correção pages in that order. It is also the only control placed
		/// in componBrabevexFrm.WithNextList.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabPrincipal;
		/// <summary>
		/// Fields follow an lbl/cpo naming pair. The lbl control becomes the component's
		/// LabelControl and the cpo control its EKControl in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.Label lblSequencial;
		private System.Windows.Forms.TextBox cpoSequencial;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Label lblTipoSerie;
		private System.Windows.Forms.TextBox cpoTipoSerie;
		/// <summary>
		/// Lookup buttons carry the attribute name in Tag, for example "TipoSerie", and are given
		/// to their component as SearchControl. Their btn..._Click methods in this class have empty
		/// bodies.
		/// </summary>
		private System.Windows.Forms.Button btnTipoSerie;
		/// <summary>
		/// A bordered label placed to the right of the lookup button. It is handed to the component
		/// as PFControl and is never written by this class.
		/// </summary>
		private System.Windows.Forms.Label lblTipoSeriePF;
		private System.Windows.Forms.Label lblPercentualPrecoVenda;
		private System.Windows.Forms.TextBox cpoPercentualPrecoVenda;
		private System.Windows.Forms.Label lblQuantidadeParcelas;
		private System.Windows.Forms.TextBox cpoQuantidadeParcelas;
		private System.Windows.Forms.Label lblDataPrimeiroVencimento;
		private System.Windows.Forms.TextBox cpoDataPrimeiroVencimento;
		private System.Windows.Forms.Label lblDiaMesPrimeiroVencimento;
		private System.Windows.Forms.TextBox cpoDiaMesPrimeiroVencimento;
		private System.Windows.Forms.Label lblCondicaoPrimeiroVencimento;
		private System.Windows.Forms.TextBox cpoCondicaoPrimeiroVencimento;
		private System.Windows.Forms.Button btnCondicaoPrimeiroVencimento;
		private System.Windows.Forms.Label lblCondicaoPrimeiroVencimentoPF;
		/// <summary>
		/// Checkbox fields have no separate label control. Each is bound directly as EKControl.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoCobrarTaxaBoleto;
		private System.Windows.Forms.CheckBox cpoRecebeValorSeguro;
		/// <summary>
		/// The second tab. It holds the correction, index, interest and reajuste fields together
		/// with three checkboxes.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabCorrecao;
		private System.Windows.Forms.Label lblCorrecao;
		private System.Windows.Forms.TextBox cpoCorrecao;
		private System.Windows.Forms.Button btnCorrecao;
		private System.Windows.Forms.Label lblCorrecaoPF;
		private System.Windows.Forms.Label lblIndiceCorrecao;
		private System.Windows.Forms.TextBox cpoIndiceCorrecao;
		private System.Windows.Forms.Button btnIndiceCorrecao;
		private System.Windows.Forms.Label lblIndiceCorrecaoPF;
		private System.Windows.Forms.Label lblIndiceCorrecaoAposEntrega;
		private System.Windows.Forms.TextBox cpoIndiceCorrecaoAposEntrega;
		private System.Windows.Forms.Button btnIndiceCorrecaoAposEntrega;
		private System.Windows.Forms.Label lblIndiceCorrecaoAposEntregaPF;
		private System.Windows.Forms.Label lblRetroagir;
		private System.Windows.Forms.TextBox cpoRetroagir;
		private System.Windows.Forms.Label lblTaxaJurosMensal;
		private System.Windows.Forms.TextBox cpoTaxaJurosMensal;
		private System.Windows.Forms.Label lblDataInicioReajuste;
		private System.Windows.Forms.TextBox cpoDataInicioReajuste;
		private System.Windows.Forms.CheckBox cpoIncidenciaJurosSoAposEntreg;
		private System.Windows.Forms.CheckBox cpoTirarCorrecaoAntecipacaoParcel;
		private System.Windows.Forms.CheckBox cpoDeflacao;
		
	/// <summary>
	/// It is handed to SetComplInfo together with the form identifier "4395". Nothing in this class
	/// writes to it after initialisation.
	/// </summary>
	private string FORM_VERSION = "9af65750-0b2f-4cc9-8943-dd1f646b29e4";
	/// <summary>
	/// Returned by the Resources property. InitializeComponent declares a local variable with the
	/// same name, which hides this field inside that method.
	/// </summary>
	private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmGrupoRecebimentoPadrao));
	
	    
	/// <summary>
	/// The order matters. componBrabevexFrm must exist before ConfigureComponentHandler points every
	/// component's Container at it. InitializeComponent must run before ConfigureComponentHandler,
	/// because that method binds the label, edit and search controls created here. Before this
	/// constructor body runs, base(thread) must have set Thread, since InitializeComponent reads
	/// Thread.Presentation.ImageList.
	/// </summary>
	public FrmGrupoRecebimentoPadrao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
	{
		componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(this.Thread);
		this.InitializeComponent();
		// The size comes from the thread's presentation settings. It is applied after
		// InitializeComponent so it wins over anything the layout code sets.
		this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		// The skin is applied after all controls exist, so that they can take it.
		thread.Presentation.SetSkin(this);
		// The field components can only be bound here, because their controls exist only after
		// InitializeComponent has run.
		this.ConfigureComponentHandler();
	}
	
	
	/// <summary>
	/// Releases componBrabevexFrm once and nulls it, so a second call skips it. Dispose(true)
	/// then reaches the Dispose(bool) override below, which releases the designer container.
	/// </summary>
	public override void Dispose()
	{
		if (this.componBrabevexFrm != null) {
			this.componBrabevexFrm.Dispose();
			this.componBrabevexFrm = null;
		}
		
		Dispose(true);
	}
	/// <summary>
	/// Binds each field component to its control, label, validation and focus handlers, and value
	/// providers. It then registers the form-level handlers with componBrabevexFrm. Name and
	/// SourceName are kept identical for every field, and both name the attribute on the entity.
	/// </summary>
	void ConfigureComponentHandler()
	{
		// Component types match the control kinds: BrabevexNum, BrabevexText, BrabevexPercent and
		// BrabevexDate go with text boxes, BrabevexUserObject with lookup text boxes, and
		// BrabevexBoolean with checkboxes. BrabevexAutoNum is used for the hidden key.
		this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
		this.componSequencial = new Brabevex.Client.Component.Atomics.BrabevexNum();
		this.componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
		this.componTipoSerie = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		this.componPercentualPrecoVenda = new Brabevex.Client.Component.Atomics.BrabevexPercent();
		this.componQuantidadeParcelas = new Brabevex.Client.Component.Atomics.BrabevexNum();
		this.componDataPrimeiroVencimento = new Brabevex.Client.Component.Atomics.BrabevexDate();
		this.componDiaMesPrimeiroVencimento = new Brabevex.Client.Component.Atomics.BrabevexNum();
		this.componCondicaoPrimeiroVencimento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		this.componCobrarTaxaBoleto = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
		this.componRecebeValorSeguro = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
		this.componCorrecao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		this.componIndiceCorrecao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		this.componIndiceCorrecaoAposEntrega = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		this.componRetroagir = new Brabevex.Client.Component.Atomics.BrabevexNum();
		this.componTaxaJurosMensal = new Brabevex.Client.Component.Atomics.BrabevexNum();
		this.componDataInicioReajuste = new Brabevex.Client.Component.Atomics.BrabevexDate();
		this.componIncidenciaJurosSoAposEntreg = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
		this.componTirarCorrecaoAntecipacaoParcel = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
		this.componDeflacao = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
		
		// Created apart from the others because Modelo has no control in InitializeComponent.
		this.componModelo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		
		// Hidden and required key field. It is the only entry in PKCompons.
		this.componAutoId.Name = "AutoId";
		this.componAutoId.SourceName = "AutoId";
		// Every component in this method, hidden ones included, gets componBrabevexFrm as its
		// Container. That is how the entry form knows the complete set of fields.
		this.componAutoId.Container = this.componBrabevexFrm;
		this.componAutoId.Required = true;
		this.componAutoId.Visible = false;
		
		this.componSequencial.Name = "Sequencial";
		this.componSequencial.SourceName = "Sequencial";
		this.componSequencial.Container = this.componBrabevexFrm;
		this.componSequencial.LabelControl = this.lblSequencial;
		// EKControl is the control whose Text or Checked value the matching Validating handler
		// passes to the component's Validate.
		this.componSequencial.EKControl = this.cpoSequencial;
		// The handlers are given to the component and are not subscribed to the control's events
		// anywhere in this class.
		this.componSequencial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSequencial_Validating);
		this.componSequencial.GotFocusHandler = new System.EventHandler(this.cpoSequencial_GotFocus);
		this.componSequencial.Required = true;
		// Exactly four components get a DValueHandler: Sequencial, CobrarTaxaBoleto,
		// TirarCorrecaoAntecipacaoParcel and Deflacao. Sequencial's value is computed, and the
		// three checkbox values are constants.
		this.componSequencial.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoSequencial_GetDValue);
		// The width in this provider and cpoSequencial.MaxLength are both 3. Keep the two in step.
		this.componSequencial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");
		
		this.componDescricao.Name = "Descricao";
		this.componDescricao.SourceName = "Descricao";
		this.componDescricao.Container = this.componBrabevexFrm;
		this.componDescricao.LabelControl = this.lblDescricao;
		this.componDescricao.EKControl = this.cpoDescricao;
		this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDescricao_Validating);
		this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
		this.componDescricao.Required = true;
		// The width here matches cpoDescricao.MaxLength of 255.
		this.componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");
		
		this.componTipoSerie.Name = "TipoSerie";
		this.componTipoSerie.SourceName = "TipoSerie";
		this.componTipoSerie.Container = this.componBrabevexFrm;
		this.componTipoSerie.LabelControl = this.lblTipoSerie;
		this.componTipoSerie.EKControl = this.cpoTipoSerie;
		this.componTipoSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoSerie_Validating);
		this.componTipoSerie.GotFocusHandler = new System.EventHandler(this.cpoTipoSerie_GotFocus);
		// Only the five BrabevexUserObject fields that have an edit control get a SearchControl
		// and a PFControl. They are TipoSerie, CondicaoPrimeiroVencimento, Correcao,
		// IndiceCorrecao and IndiceCorrecaoAposEntrega.
		this.componTipoSerie.SearchControl = this.btnTipoSerie;
		this.componTipoSerie.PFControl = this.lblTipoSeriePF;
		this.componTipoSerie.Required = true;
		// Both this provider and cpoTipoSerie.MaxLength use 4.
		this.componTipoSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,4", "");
		// The code typed here is looked up as a TipoSerieRecebimento entity. Search and expand
		// both open the form identified as frm:4399.
		this.componTipoSerie.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSerieRecebimento", "", "");
		// Search and expand providers take a seventh argument, a title. Here it repeats
		// lblTipoSerie.Text, "Tipo de Série".
		this.componTipoSerie.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoSerieRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelTipoSerieRecebimento", "", "frm:4399", "Tipo de Série");
		this.componTipoSerie.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoSerieRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoSerieRecebimento", "", "frm:4399", "Tipo de Série");
		
		this.componPercentualPrecoVenda.Name = "PercentualPrecoVenda";
		this.componPercentualPrecoVenda.SourceName = "PercentualPrecoVenda";
		this.componPercentualPrecoVenda.Container = this.componBrabevexFrm;
		this.componPercentualPrecoVenda.LabelControl = this.lblPercentualPrecoVenda;
		this.componPercentualPrecoVenda.EKControl = this.cpoPercentualPrecoVenda;
		this.componPercentualPrecoVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualPrecoVenda_Validating);
		this.componPercentualPrecoVenda.GotFocusHandler = new System.EventHandler(this.cpoPercentualPrecoVenda_GotFocus);
		this.componPercentualPrecoVenda.Required = true;
		// The percent provider has no width parameter. The input length is limited only by
		// cpoPercentualPrecoVenda.MaxLength, which is 11.
		this.componPercentualPrecoVenda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
		
		this.componQuantidadeParcelas.Name = "QuantidadeParcelas";
		this.componQuantidadeParcelas.SourceName = "QuantidadeParcelas";
		this.componQuantidadeParcelas.Container = this.componBrabevexFrm;
		this.componQuantidadeParcelas.LabelControl = this.lblQuantidadeParcelas;
		this.componQuantidadeParcelas.EKControl = this.cpoQuantidadeParcelas;
		this.componQuantidadeParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoQuantidadeParcelas_Validating);
		this.componQuantidadeParcelas.GotFocusHandler = new System.EventHandler(this.cpoQuantidadeParcelas_GotFocus);
		this.componQuantidadeParcelas.Required = true;
		// The provider width and cpoQuantidadeParcelas.MaxLength are both 4. Keep them equal if
		// either changes.
		this.componQuantidadeParcelas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
		
		this.componDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
		this.componDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
		this.componDataPrimeiroVencimento.Container = this.componBrabevexFrm;
		this.componDataPrimeiroVencimento.LabelControl = this.lblDataPrimeiroVencimento;
		this.componDataPrimeiroVencimento.EKControl = this.cpoDataPrimeiroVencimento;
		this.componDataPrimeiroVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataPrimeiroVencimento_Validating);
		this.componDataPrimeiroVencimento.GotFocusHandler = new System.EventHandler(this.cpoDataPrimeiroVencimento_GotFocus);
		// The first due date, the day of the month and the first-due condition are all optional.
		// The tooltips describe each as applying only when filled.
		this.componDataPrimeiroVencimento.Required = false;
		this.componDataPrimeiroVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
		
		this.componDiaMesPrimeiroVencimento.Name = "DiaMesPrimeiroVencimento";
		this.componDiaMesPrimeiroVencimento.SourceName = "DiaMesPrimeiroVencimento";
		this.componDiaMesPrimeiroVencimento.Container = this.componBrabevexFrm;
		this.componDiaMesPrimeiroVencimento.LabelControl = this.lblDiaMesPrimeiroVencimento;
		this.componDiaMesPrimeiroVencimento.EKControl = this.cpoDiaMesPrimeiroVencimento;
		this.componDiaMesPrimeiroVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDiaMesPrimeiroVencimento_Validating);
		this.componDiaMesPrimeiroVencimento.GotFocusHandler = new System.EventHandler(this.cpoDiaMesPrimeiroVencimento_GotFocus);
		this.componDiaMesPrimeiroVencimento.Required = false;
		// The BrabevexDay provider has no width parameter. cpoDiaMesPrimeiroVencimento.MaxLength
		// of 2 limits the input to two characters.
		this.componDiaMesPrimeiroVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDay", "", "");
		
		this.componCondicaoPrimeiroVencimento.Name = "CondicaoPrimeiroVencimento";
		this.componCondicaoPrimeiroVencimento.SourceName = "CondicaoPrimeiroVencimento";
		this.componCondicaoPrimeiroVencimento.Container = this.componBrabevexFrm;
		this.componCondicaoPrimeiroVencimento.LabelControl = this.lblCondicaoPrimeiroVencimento;
		this.componCondicaoPrimeiroVencimento.EKControl = this.cpoCondicaoPrimeiroVencimento;
		this.componCondicaoPrimeiroVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCondicaoPrimeiroVencimento_Validating);
		this.componCondicaoPrimeiroVencimento.GotFocusHandler = new System.EventHandler(this.cpoCondicaoPrimeiroVencimento_GotFocus);
		this.componCondicaoPrimeiroVencimento.SearchControl = this.btnCondicaoPrimeiroVencimento;
		this.componCondicaoPrimeiroVencimento.PFControl = this.lblCondicaoPrimeiroVencimentoPF;
		this.componCondicaoPrimeiroVencimento.Required = false;
		// Both this provider and cpoCondicaoPrimeiroVencimento.MaxLength use 15. The lookup uses
		// the CondicaoPagamento entity.
		this.componCondicaoPrimeiroVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
		this.componCondicaoPrimeiroVencimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");
		// Unlike the other lookups, the condition search and expand forms live in the
		// PelsaZa.SGE.Fronteira namespace, not in this form's namespace.
		this.componCondicaoPrimeiroVencimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "Condição para Primeiro Vencimento");
		this.componCondicaoPrimeiroVencimento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "Condição para Primeiro Vencimento");
		
		this.componCobrarTaxaBoleto.Name = "CobrarTaxaBoleto";
		this.componCobrarTaxaBoleto.SourceName = "CobrarTaxaBoleto";
		this.componCobrarTaxaBoleto.Container = this.componBrabevexFrm;
		// Checkbox components get no LabelControl, because the checkbox's own Text is its label.
		// Required is set even though a checkbox always holds a value.
		this.componCobrarTaxaBoleto.EKControl = this.cpoCobrarTaxaBoleto;
		this.componCobrarTaxaBoleto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCobrarTaxaBoleto_Validating);
		this.componCobrarTaxaBoleto.GotFocusHandler = new System.EventHandler(this.cpoCobrarTaxaBoleto_GotFocus);
		this.componCobrarTaxaBoleto.Required = true;
		// Sets the starting value to true through cpoCobrarTaxaBoleto_GetDValue, whereas the
		// designer leaves the checkbox unchecked.
		this.componCobrarTaxaBoleto.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoCobrarTaxaBoleto_GetDValue);
		
		this.componRecebeValorSeguro.Name = "RecebeValorSeguro";
		this.componRecebeValorSeguro.SourceName = "RecebeValorSeguro";
		this.componRecebeValorSeguro.Container = this.componBrabevexFrm;
		this.componRecebeValorSeguro.EKControl = this.cpoRecebeValorSeguro;
		this.componRecebeValorSeguro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRecebeValorSeguro_Validating);
		this.componRecebeValorSeguro.GotFocusHandler = new System.EventHandler(this.cpoRecebeValorSeguro_GotFocus);
		// RecebeValorSeguro is required but has no DValueHandler, unlike CobrarTaxaBoleto above.
		this.componRecebeValorSeguro.Required = true;
		
		this.componCorrecao.Name = "Correcao";
		this.componCorrecao.SourceName = "Correcao";
		this.componCorrecao.Container = this.componBrabevexFrm;
		this.componCorrecao.LabelControl = this.lblCorrecao;
		this.componCorrecao.EKControl = this.cpoCorrecao;
		this.componCorrecao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorrecao_Validating);
		this.componCorrecao.GotFocusHandler = new System.EventHandler(this.cpoCorrecao_GotFocus);
		this.componCorrecao.SearchControl = this.btnCorrecao;
		this.componCorrecao.PFControl = this.lblCorrecaoPF;
		this.componCorrecao.Required = false;
		// Both this provider and cpoCorrecao.MaxLength use 5.
		this.componCorrecao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
		// Correcao looks up CorrecaoGrupoRecebimento. Its search and expand forms both use the
		// identifier frm:4446.
		this.componCorrecao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CorrecaoGrupoRecebimento", "", "");
		this.componCorrecao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCorrecaoGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelCorrecaoGrupoRecebimento", "", "frm:4446", "Correção");
		this.componCorrecao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCorrecaoGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmCorrecaoGrupoRecebimento", "", "frm:4446", "Correção");
		
		this.componIndiceCorrecao.Name = "IndiceCorrecao";
		this.componIndiceCorrecao.SourceName = "IndiceCorrecao";
		this.componIndiceCorrecao.Container = this.componBrabevexFrm;
		this.componIndiceCorrecao.LabelControl = this.lblIndiceCorrecao;
		this.componIndiceCorrecao.EKControl = this.cpoIndiceCorrecao;
		this.componIndiceCorrecao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIndiceCorrecao_Validating);
		this.componIndiceCorrecao.GotFocusHandler = new System.EventHandler(this.cpoIndiceCorrecao_GotFocus);
		this.componIndiceCorrecao.SearchControl = this.btnIndiceCorrecao;
		this.componIndiceCorrecao.PFControl = this.lblIndiceCorrecaoPF;
		this.componIndiceCorrecao.Required = false;
		// The provider width of 7 matches cpoIndiceCorrecao.MaxLength. The after-delivery index
		// uses the same 7.
		this.componIndiceCorrecao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
		// Both index fields look up the same Moeda entity from another module and open the same
		// search form, frm:595. Only the window titles differ.
		this.componIndiceCorrecao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
		this.componIndiceCorrecao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Correção Único ou Antes da Entrega");
		this.componIndiceCorrecao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Índice de Correção Único ou Antes da Entrega");
		
		this.componIndiceCorrecaoAposEntrega.Name = "IndiceCorrecaoAposEntrega";
		this.componIndiceCorrecaoAposEntrega.SourceName = "IndiceCorrecaoAposEntrega";
		this.componIndiceCorrecaoAposEntrega.Container = this.componBrabevexFrm;
		this.componIndiceCorrecaoAposEntrega.LabelControl = this.lblIndiceCorrecaoAposEntrega;
		this.componIndiceCorrecaoAposEntrega.EKControl = this.cpoIndiceCorrecaoAposEntrega;
		this.componIndiceCorrecaoAposEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIndiceCorrecaoAposEntrega_Validating);
		this.componIndiceCorrecaoAposEntrega.GotFocusHandler = new System.EventHandler(this.cpoIndiceCorrecaoAposEntrega_GotFocus);
		this.componIndiceCorrecaoAposEntrega.SearchControl = this.btnIndiceCorrecaoAposEntrega;
		this.componIndiceCorrecaoAposEntrega.PFControl = this.lblIndiceCorrecaoAposEntregaPF;
		this.componIndiceCorrecaoAposEntrega.Required = false;
		this.componIndiceCorrecaoAposEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
		this.componIndiceCorrecaoAposEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
		this.componIndiceCorrecaoAposEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Correção Após Entrega");
		this.componIndiceCorrecaoAposEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Índice de Correção Após Entrega");
		
		this.componRetroagir.Name = "Retroagir";
		this.componRetroagir.SourceName = "Retroagir";
		this.componRetroagir.Container = this.componBrabevexFrm;
		this.componRetroagir.LabelControl = this.lblRetroagir;
		this.componRetroagir.EKControl = this.cpoRetroagir;
		this.componRetroagir.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRetroagir_Validating);
		this.componRetroagir.GotFocusHandler = new System.EventHandler(this.cpoRetroagir_GotFocus);
		// Retroagir is optional, and the provider width and cpoRetroagir.MaxLength are both 4.
		this.componRetroagir.Required = false;
		// Uses BrabevexNaturalZero, unlike Sequencial and QuantidadeParcelas, which use BrabevexNatural.
		this.componRetroagir.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");
		
		this.componTaxaJurosMensal.Name = "TaxaJurosMensal";
		this.componTaxaJurosMensal.SourceName = "TaxaJurosMensal";
		this.componTaxaJurosMensal.Container = this.componBrabevexFrm;
		this.componTaxaJurosMensal.LabelControl = this.lblTaxaJurosMensal;
		this.componTaxaJurosMensal.EKControl = this.cpoTaxaJurosMensal;
		this.componTaxaJurosMensal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTaxaJurosMensal_Validating);
		this.componTaxaJurosMensal.GotFocusHandler = new System.EventHandler(this.cpoTaxaJurosMensal_GotFocus);
		this.componTaxaJurosMensal.Required = false;
		// The input box allows 10 characters, cpoTaxaJurosMensal.MaxLength, for the width given in
		// this provider.
		this.componTaxaJurosMensal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,9,6", "");
		
		this.componDataInicioReajuste.Name = "DataInicioReajuste";
		this.componDataInicioReajuste.SourceName = "DataInicioReajuste";
		this.componDataInicioReajuste.Container = this.componBrabevexFrm;
		this.componDataInicioReajuste.LabelControl = this.lblDataInicioReajuste;
		this.componDataInicioReajuste.EKControl = this.cpoDataInicioReajuste;
		this.componDataInicioReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicioReajuste_Validating);
		this.componDataInicioReajuste.GotFocusHandler = new System.EventHandler(this.cpoDataInicioReajuste_GotFocus);
		this.componDataInicioReajuste.Required = false;
		// Uses the same date provider as DataPrimeiroVencimento, and it is optional as well.
		this.componDataInicioReajuste.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
		
		this.componIncidenciaJurosSoAposEntreg.Name = "IncidenciaJurosSoAposEntreg";
		this.componIncidenciaJurosSoAposEntreg.SourceName = "IncidenciaJurosSoAposEntreg";
		this.componIncidenciaJurosSoAposEntreg.Container = this.componBrabevexFrm;
		this.componIncidenciaJurosSoAposEntreg.EKControl = this.cpoIncidenciaJurosSoAposEntreg;
		this.componIncidenciaJurosSoAposEntreg.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIncidenciaJurosSoAposEntreg_Validating);
		this.componIncidenciaJurosSoAposEntreg.GotFocusHandler = new System.EventHandler(this.cpoIncidenciaJurosSoAposEntreg_GotFocus);
		// Required like the other checkboxes, with no DValueHandler.
		this.componIncidenciaJurosSoAposEntreg.Required = true;
		
		this.componTirarCorrecaoAntecipacaoParcel.Name = "TirarCorrecaoAntecipacaoParcel";
		this.componTirarCorrecaoAntecipacaoParcel.SourceName = "TirarCorrecaoAntecipacaoParcel";
		this.componTirarCorrecaoAntecipacaoParcel.Container = this.componBrabevexFrm;
		this.componTirarCorrecaoAntecipacaoParcel.EKControl = this.cpoTirarCorrecaoAntecipacaoParcel;
		this.componTirarCorrecaoAntecipacaoParcel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTirarCorrecaoAntecipacaoParcel_Validating);
		this.componTirarCorrecaoAntecipacaoParcel.GotFocusHandler = new System.EventHandler(this.cpoTirarCorrecaoAntecipacaoParcel_GotFocus);
		this.componTirarCorrecaoAntecipacaoParcel.Required = true;
		this.componTirarCorrecaoAntecipacaoParcel.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoTirarCorrecaoAntecipacaoParcel_GetDValue);
		
		this.componDeflacao.Name = "Deflacao";
		this.componDeflacao.SourceName = "Deflacao";
		this.componDeflacao.Container = this.componBrabevexFrm;
		this.componDeflacao.EKControl = this.cpoDeflacao;
		this.componDeflacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDeflacao_Validating);
		this.componDeflacao.GotFocusHandler = new System.EventHandler(this.cpoDeflacao_GotFocus);
		this.componDeflacao.Required = true;
		this.componDeflacao.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoDeflacao_GetDValue);
		// Modelo has no edit control and is hidden, so its value never comes from input on this
		// form. It is required, and refers to the ModeloRecebimento entity.
		this.componModelo.Name = "Modelo";
		this.componModelo.SourceName = "Modelo";
		this.componModelo.Container = this.componBrabevexFrm;
		this.componModelo.Required = true;
		this.componModelo.Visible = false;
		// Modelo gets only a server provider. With no client, search or expand provider and no
		// controls, it cannot be searched or typed on this form.
		this.componModelo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloRecebimento", "", "");
		
	// The form-level setup runs after every field component exists, because the lists below refer
	// to them.
	this.componBrabevexFrm.Form = this;
	// Sequencial is the only component in the description line list.
	this.componBrabevexFrm.DescLineCompons[0] = this.componSequencial;

	this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
	
	// The form identifier 4395 appears both here and in SetComplInfo. Keep the two equal.
	this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoRecebimentoPadrao", "", "frm:4395", "");
	// FORM_VERSION is passed to the framework here, together with the entity name and its full
	// type name.
	this.componBrabevexFrm.SetComplInfo("4395", FORM_VERSION, "GrupoRecebimentoPadrao", "PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao", false);
	// Only the tab control is added to this list. The individual inputs are not.
	this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);
	
	// Each toolbar action goes through componBrabevexFrm to the handler methods of this class.
	this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
	this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
	this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
	this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
	this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
	this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
	this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
	this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
	this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
	this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
	// The fill callback receives a refreshing flag, which brabevexObject_Fill forwards to each of
	// its three fill steps.
	this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
	// Close is routed like the other actions. btnBrabevexClose_Click then runs ClosePre, Close and
	// ClosePos.
	this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
	

	}
		
		/// <summary>
		/// Hands all three arguments unchanged to componBrabevexFrm. The method is virtual, so a
		/// derived form can add steps before or after that call.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Forwards directly to componBrabevexFrm. This class does no extra work of its own here.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}
		/// <summary>
		/// Componente principal do formulario, que controla todo seu funcionamento.
		/// </summary>
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
        {
			// Returns the same instance the constructor created. After Dispose() it returns null.
			get {return this.componBrabevexFrm;}	
		}
		/// <summary>
		/// Returns null when the base thread is not a BrabevexThreadContext, because it uses the as
		/// cast.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get {return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;}
		}
		/// <summary>
		/// Returns the field created with the instance, not the local ResourceManager that
		/// InitializeComponent declares.
		/// </summary>
		public System.Resources.ResourceManager Resources {	get	{ return resources;  } }
		
		public void btnCondicaoPrimeiroVencimento_Click(object sender, System.EventArgs e)
		{
			
			
		}
		public void btnCorrecao_Click(object sender, System.EventArgs e)
		{
			
			
		}
		public void btnIndiceCorrecao_Click(object sender, System.EventArgs e)
		{
			
			
		}
		public void btnIndiceCorrecaoAposEntrega_Click(object sender, System.EventArgs e)
		{
			
			
		}
		
		/// <summary>
		/// The same button has two roles. Outside a RETRIEVE event it opens the advanced filter.
		/// While a RETRIEVE is in progress, it fetches the objects that match that filter.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The event check is read at click time. The same button therefore behaves
				// differently depending on whether a retrieve is already in progress.
				if(this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.RETRIEVE)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					this.componBrabevexFrm.AdRecoverObjects();
				}
			}
        	catch (System.Exception ex)
        	{
	            // Every handler follows the same pattern. A generic error is raised only when no
	            // error number is set yet, so a more specific error raised inside the framework
	            // call is what gets shown.
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				// This call is reached whether or not Raise ran above. When Raise was skipped, the
				// error already recorded on Thread.Exception is the one shown.
				Thread.Presentation.ShowException();
        	}				
		}

		
		/// <summary>
		/// ClosePre decides the dialog result and whether the form is already closed. Close acts on
		/// both values, and ClosePos runs last.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult DResult;
				bool bFormClosed;
				
				// DResult and bFormClosed are out parameters, so ClosePre must assign both before
				// returning. Close then receives them exactly as ClosePre left them.
				this.componBrabevexFrm.ClosePre(out DResult, out bFormClosed);
				this.componBrabevexFrm.Close(DResult, bFormClosed);
				this.componBrabevexFrm.ClosePos();
				
			}
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}				
		}
		
		
		/// <summary>
		/// Delete, edit and new each run the framework's pre step, main step and post step in that
		/// order. An exception at any step skips the remaining steps and shows the error.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
       		{
				// If the pre step throws, DeleteObject never runs, and the error is reported by
				// the catch below.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			} 
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}   
		}
		
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same three-step pattern as delete. EditObjectPos runs only after EditObject
				// returns normally.
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();	
				this.componBrabevexFrm.EditObjectPos();
			}
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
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
				// A new object is created between its pre and post steps. Default values supplied
				// by the DValueHandler methods are wired in ConfigureComponentHandler.
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();
			} 
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}   
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
			 
		}
		
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
			 
		}

		/// <summary>
		/// SaveObjectPre reports the event in progress before the server save. SaveObjectPos
		/// receives that value, not whatever event is current after saving.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE CurrEvent;
				
				this.componBrabevexFrm.SaveObjectPre(out CurrEvent);
				// The server save is the only step here with no argument. The event captured
				// before it is kept in CurrEvent and passed on after it.
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(CurrEvent);
			} 
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}   
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Search is the only action here with a single step, with no pre or post call.
				this.componBrabevexFrm.SearchObject();
			}
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
			 
		}

		/// <summary>
		/// UndoObjectEvent takes the event by ref and may change it. UndoObjectEventPos receives
		/// the value as it stands after the undo.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
       		{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE CurrEvent;
				
				this.componBrabevexFrm.UndoObjectEventPre(out CurrEvent);
				// CurrEvent is passed by ref, so UndoObjectEventPos sees whatever value
				// UndoObjectEvent left in it, not necessarily what UndoObjectEventPre produced.
				this.componBrabevexFrm.UndoObjectEvent(ref CurrEvent);
				this.componBrabevexFrm.UndoObjectEventPos(CurrEvent);
			} 
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}    
		}
		
		public void btnTipoSerie_Click(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// The value handed to componCobrarTaxaBoleto through DValueHandler. It is checked, which
		/// differs from the designer's unchecked state for cpoCobrarTaxaBoleto.
		/// </summary>
		private object cpoCobrarTaxaBoleto_GetDValue()
		{
			return true;
		}
		
		
		public void cpoCobrarTaxaBoleto_GotFocus(object sender, System.EventArgs e)
		{
			 // Each GotFocus handler in this class passes sender and e unchanged to its
			 // component's GotFocus and adds nothing.
			 this.componCobrarTaxaBoleto.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate sets Cancel. Under Windows Forms, that keeps focus in the
		/// control until the value passes. Checkbox fields validate Checked, and text fields
		/// validate Text.
		/// </summary>
		public void cpoCobrarTaxaBoleto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componCobrarTaxaBoleto.Validate(cpoCobrarTaxaBoleto.Checked);
 	        }
         	catch
         	{
            	// The bare catch discards the exception. This handler shows no message of its own,
            	// and only e.Cancel reports the failure back to Windows Forms.
            	e.Cancel = true;
         	}
		}
		
		public void cpoCondicaoPrimeiroVencimento_GotFocus(object sender, System.EventArgs e)
		{
			 this.componCondicaoPrimeiroVencimento.GotFocus(sender, e);
		}

		public void cpoCondicaoPrimeiroVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				// Validates the typed code text. Resolving it against CondicaoPagamento is left to
				// the component and its server provider.
				this.componCondicaoPrimeiroVencimento.Validate(cpoCondicaoPrimeiroVencimento.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoCorrecao_GotFocus(object sender, System.EventArgs e)
		{
			 this.componCorrecao.GotFocus(sender, e);
		}

		public void cpoCorrecao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componCorrecao.Validate(cpoCorrecao.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoDataInicioReajuste_GotFocus(object sender, System.EventArgs e)
		{
			 this.componDataInicioReajuste.GotFocus(sender, e);
		}

		public void cpoDataInicioReajuste_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				// Receives the raw text, up to 10 characters by MaxLength. Parsing it as a date is
				// the component's job.
				this.componDataInicioReajuste.Validate(cpoDataInicioReajuste.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoDataPrimeiroVencimento_GotFocus(object sender, System.EventArgs e)
		{
			 this.componDataPrimeiroVencimento.GotFocus(sender, e);
		}

		public void cpoDataPrimeiroVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componDataPrimeiroVencimento.Validate(cpoDataPrimeiroVencimento.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		/// <summary>
		/// The value handed to componDeflacao through DValueHandler. It is unchecked.
		/// </summary>
		private object cpoDeflacao_GetDValue()
		{
			// Deflacao starts unchecked. This matches the designer's Checked = false for
			// cpoDeflacao.
			return false;
		}
		
		
		public void cpoDeflacao_GotFocus(object sender, System.EventArgs e)
		{
			 this.componDeflacao.GotFocus(sender, e);
		}

		public void cpoDeflacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componDeflacao.Validate(cpoDeflacao.Checked);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
		{
			 this.componDescricao.GotFocus(sender, e);
		}

		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componDescricao.Validate(cpoDescricao.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoDiaMesPrimeiroVencimento_GotFocus(object sender, System.EventArgs e)
		{
			 this.componDiaMesPrimeiroVencimento.GotFocus(sender, e);
		}

		public void cpoDiaMesPrimeiroVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				// The text is at most 2 characters because of MaxLength. Empty text is allowed to
				// reach Validate because the component is not required.
				this.componDiaMesPrimeiroVencimento.Validate(cpoDiaMesPrimeiroVencimento.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoIncidenciaJurosSoAposEntreg_GotFocus(object sender, System.EventArgs e)
		{
			 this.componIncidenciaJurosSoAposEntreg.GotFocus(sender, e);
		}

		public void cpoIncidenciaJurosSoAposEntreg_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componIncidenciaJurosSoAposEntreg.Validate(cpoIncidenciaJurosSoAposEntreg.Checked);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoIndiceCorrecao_GotFocus(object sender, System.EventArgs e)
		{
			 this.componIndiceCorrecao.GotFocus(sender, e);
		}

		public void cpoIndiceCorrecao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componIndiceCorrecao.Validate(cpoIndiceCorrecao.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoIndiceCorrecaoAposEntrega_GotFocus(object sender, System.EventArgs e)
		{
			 this.componIndiceCorrecaoAposEntrega.GotFocus(sender, e);
		}

		public void cpoIndiceCorrecaoAposEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componIndiceCorrecaoAposEntrega.Validate(cpoIndiceCorrecaoAposEntrega.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoPercentualPrecoVenda_GotFocus(object sender, System.EventArgs e)
		{
			 this.componPercentualPrecoVenda.GotFocus(sender, e);
		}

		public void cpoPercentualPrecoVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componPercentualPrecoVenda.Validate(cpoPercentualPrecoVenda.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoQuantidadeParcelas_GotFocus(object sender, System.EventArgs e)
		{
			 this.componQuantidadeParcelas.GotFocus(sender, e);
		}

		public void cpoQuantidadeParcelas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				// The same pattern as the other text fields. Any exception leaves the focus in
				// cpoQuantidadeParcelas until Validate accepts the text.
				this.componQuantidadeParcelas.Validate(cpoQuantidadeParcelas.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoRecebeValorSeguro_GotFocus(object sender, System.EventArgs e)
		{
			 this.componRecebeValorSeguro.GotFocus(sender, e);
		}

		public void cpoRecebeValorSeguro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componRecebeValorSeguro.Validate(cpoRecebeValorSeguro.Checked);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoRetroagir_GotFocus(object sender, System.EventArgs e)
		{
			 this.componRetroagir.GotFocus(sender, e);
		}

		public void cpoRetroagir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componRetroagir.Validate(cpoRetroagir.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}

/// <summary>
/// Supplies the suggested Sequencial to componSequencial through DValueHandler. If the suggestion
/// fails, an error is shown and an empty string is returned, so the field stays blank and the user
/// can type the number by hand, as the message says.
/// </summary>
private object cpoSequencial_GetDValue() {
	try
	{
		// SugerirSequencial returns an int, which is boxed here as object. The failure path
		// returns a string instead, so callers of this handler can receive either type.
		return this.SugerirSequencial();
	}
	catch (System.Exception ex)
	{
		// A generic error is raised only when no error number is set yet, so an error the
		// framework already raised is kept. The second Raise then adds the explanation, with the
		// full description of that error appended.
		if(this.Thread.Exception.Number == 0)
			this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

		this.Thread.Exception.Raise("OfficeManager", 3, "O sistema tentou sugerir o sequencial do grupo de recebimento, mas não obteve sucesso. Você pode informar o sequencial manualmente e continuar. Ocorreu o seguinte: " + this.Thread.Exception.FullDescription);
		Thread.Presentation.ShowException();
		return "";
	}
}

		
		public void cpoSequencial_GotFocus(object sender, System.EventArgs e)
		{
			 this.componSequencial.GotFocus(sender, e);
		}

		public void cpoSequencial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				// Validates the current text, which may be the suggested number or one the user
				// typed after the suggestion failed.
				this.componSequencial.Validate(cpoSequencial.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoTaxaJurosMensal_GotFocus(object sender, System.EventArgs e)
		{
			 this.componTaxaJurosMensal.GotFocus(sender, e);
		}

		public void cpoTaxaJurosMensal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				// The text box allows 10 characters. The component decides whether the text fits
				// its provider's parameters.
				this.componTaxaJurosMensal.Validate(cpoTaxaJurosMensal.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		
		public void cpoTipoSerie_GotFocus(object sender, System.EventArgs e)
		{
			 this.componTipoSerie.GotFocus(sender, e);
		}

		public void cpoTipoSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componTipoSerie.Validate(cpoTipoSerie.Text);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		/// <summary>
		/// The value handed to componTirarCorrecaoAntecipacaoParcel through DValueHandler. It is
		/// unchecked.
		/// </summary>
		private object cpoTirarCorrecaoAntecipacaoParcel_GetDValue()
		{
			// Starts unchecked, the same as the designer state of
			// cpoTirarCorrecaoAntecipacaoParcel.
			return false;
		}
		
		
		public void cpoTirarCorrecaoAntecipacaoParcel_GotFocus(object sender, System.EventArgs e)
		{
			 this.componTirarCorrecaoAntecipacaoParcel.GotFocus(sender, e);
		}

		public void cpoTirarCorrecaoAntecipacaoParcel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
	        {
				this.componTirarCorrecaoAntecipacaoParcel.Validate(cpoTirarCorrecaoAntecipacaoParcel.Checked);
 	        }
         	catch
         	{
            	e.Cancel = true;
         	}
		}
		/// <summary>
		/// Rebuilds the description line shown on the form. DescLineCompons makes that line come
		/// from Sequencial.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The text is read from and written back to componBrabevexFrm unchanged. This
				// method adds nothing of its own to the line.
				string strDescLine = this.componBrabevexFrm.GetDescLine();
	            this.componBrabevexFrm.SetDescLine(strDescLine);

			}
        	catch(System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}
		}

		/// <summary>
		/// The refreshing flag is passed unchanged to all three fill steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
       		{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			} 
        	catch (System.Exception ex)
        	{
	            if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				
				Thread.Presentation.ShowException();
        	}    
		}
		
		public void brabevexObject_LeaveExpansion()
		{
				
		}
		
		public void brabevexObject_UpdateTree()
		{
				
		}
		
		/// <summary>
		/// Finds the "GruposRecebimentos" grid on the form that hosts this one. It returns null
		/// when the form has no container. When a container is present it must be a BrabevexForm, or
		/// the cast throws InvalidCastException.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid EncontrarGridGruposModelo()
		{
			if(this.FormCompon.Container == null) return null;
			// The key must match the name of the grid compound on the hosting form. The cast to
			// BrabevexGrid throws if that entry is another kind of component.
			return (Brabevex.Client.Component.Compounds.BrabevexGrid)((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.FormCompon.Container).CompoundCompons["GruposRecebimentos"];
		}
		
		
		/// <summary>
		/// Suggests the next sequence number for a new group as the highest Sequencial already in
		/// the model's group grid plus one. Example: existing values 1, 3 and 2 give 4. An empty
		/// grid gives 1, and a grid holding only blank values also gives 1.
		/// </summary>
		private int SugerirSequencial()
		{
			// gridGrupos is null when this form has no container. It is passed to ObterDadosGrid
			// as it is.
			Brabevex.Client.Component.Compounds.BrabevexGrid gridGrupos = EncontrarGridGruposModelo();
            // Reads the column named by componSequencial.Name, taking each row's CurrentValue, so
            // edits not yet saved in the host grid are included.
            System.Collections.ArrayList ColSequenciais = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterDadosGrid(gridGrupos, this.componSequencial.Name, Brabevex.Client.Component.Atomics.EDITABLE_COMPON_VALUE_TYPE.CurrentValue);
			// Starting at 0 is what makes an empty or all-blank grid yield 1.
			int MaxSequencial = 0, Sequencial;
			
			foreach (System.Object item in ColSequenciais)
			{
				// Null and DBNull count as 0, so blank rows never raise the maximum and never stop
				// the scan. A value that Convert.ToInt32 cannot parse throws here, and
				// cpoSequencial_GetDValue catches it.
				Sequencial = (item == null || item == System.DBNull.Value) ? 0 : System.Convert.ToInt32(item);
				// Strict comparison, so duplicates change nothing. Example: values 2, 2 and 1 give
				// a maximum of 2 and a result of 3. Values at or below 0 never raise it, so a grid
				// holding only 0 and -5 still gives 1.
				if(Sequencial > MaxSequencial)
				{
					MaxSequencial = Sequencial;
				}
			}
			
			// The result is not checked against the field width. The Sequencial provider and
			// cpoSequencial.MaxLength both use 3.
			return MaxSequencial + 1;
		}
		/// <summary>
		/// The designer container is released only on an explicit dispose. base.Dispose runs in
		/// both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            // When disposing is false, the designer container is left alone and only the base
            // Dispose runs.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs after the container is released, whatever the value of disposing.
            base.Dispose( disposing );
        }
		/// <summary>
		/// Builds the two tabs, "Principal" and "Correção", with their controls. The toolTip and
		/// label used here, brabevexTip and lblBrabevexFormLabel, come from the base form. The search
		/// buttons take their images from Thread.Presentation.ImageList.
		/// </summary>
		void InitializeComponent()
        {
           System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmGrupoRecebimentoPadrao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabPrincipal = new System.Windows.Forms.TabPage();
			this.lblSequencial = new System.Windows.Forms.Label();
			this.cpoSequencial = new System.Windows.Forms.TextBox();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblTipoSerie = new System.Windows.Forms.Label();
			this.cpoTipoSerie = new System.Windows.Forms.TextBox();
			this.btnTipoSerie = new System.Windows.Forms.Button();
			this.lblTipoSeriePF = new System.Windows.Forms.Label();
			this.lblPercentualPrecoVenda = new System.Windows.Forms.Label();
			this.cpoPercentualPrecoVenda = new System.Windows.Forms.TextBox();
			this.lblQuantidadeParcelas = new System.Windows.Forms.Label();
			this.cpoQuantidadeParcelas = new System.Windows.Forms.TextBox();
			this.lblDataPrimeiroVencimento = new System.Windows.Forms.Label();
			this.cpoDataPrimeiroVencimento = new System.Windows.Forms.TextBox();
			this.lblDiaMesPrimeiroVencimento = new System.Windows.Forms.Label();
			this.cpoDiaMesPrimeiroVencimento = new System.Windows.Forms.TextBox();
			this.lblCondicaoPrimeiroVencimento = new System.Windows.Forms.Label();
			this.cpoCondicaoPrimeiroVencimento = new System.Windows.Forms.TextBox();
			this.btnCondicaoPrimeiroVencimento = new System.Windows.Forms.Button();
			this.lblCondicaoPrimeiroVencimentoPF = new System.Windows.Forms.Label();
			this.cpoCobrarTaxaBoleto = new System.Windows.Forms.CheckBox();
			this.cpoRecebeValorSeguro = new System.Windows.Forms.CheckBox();
			this.cpoTabCorrecao = new System.Windows.Forms.TabPage();
			this.lblCorrecao = new System.Windows.Forms.Label();
			this.cpoCorrecao = new System.Windows.Forms.TextBox();
			this.btnCorrecao = new System.Windows.Forms.Button();
			this.lblCorrecaoPF = new System.Windows.Forms.Label();
			this.lblIndiceCorrecao = new System.Windows.Forms.Label();
			this.cpoIndiceCorrecao = new System.Windows.Forms.TextBox();
			this.btnIndiceCorrecao = new System.Windows.Forms.Button();
			this.lblIndiceCorrecaoPF = new System.Windows.Forms.Label();
			this.lblIndiceCorrecaoAposEntrega = new System.Windows.Forms.Label();
			this.cpoIndiceCorrecaoAposEntrega = new System.Windows.Forms.TextBox();
			this.btnIndiceCorrecaoAposEntrega = new System.Windows.Forms.Button();
			this.lblIndiceCorrecaoAposEntregaPF = new System.Windows.Forms.Label();
			this.lblRetroagir = new System.Windows.Forms.Label();
			this.cpoRetroagir = new System.Windows.Forms.TextBox();
			this.lblTaxaJurosMensal = new System.Windows.Forms.Label();
			this.cpoTaxaJurosMensal = new System.Windows.Forms.TextBox();
			this.lblDataInicioReajuste = new System.Windows.Forms.Label();
			this.cpoDataInicioReajuste = new System.Windows.Forms.TextBox();
			this.cpoIncidenciaJurosSoAposEntreg = new System.Windows.Forms.CheckBox();
			this.cpoTirarCorrecaoAntecipacaoParcel = new System.Windows.Forms.CheckBox();
			this.cpoDeflacao = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();

			//'cpoBrabevexRoot'
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			
			//'cpoTabs'
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Size = new System.Drawing.Size(773, 508);
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			
			//'cpoTabPrincipal'
			this.cpoTabPrincipal.Name = "cpoTabPrincipal";
			this.cpoTabPrincipal.Text = "Principal";
			this.cpoTabPrincipal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabPrincipal.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabPrincipal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPrincipal.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPrincipal.Size = new System.Drawing.Size(765, 479);
			this.cpoTabPrincipal.TabIndex = 3;
			this.cpoTabPrincipal.TabStop = true;
			this.cpoTabPrincipal.Tag = "";
			
			//'lblSequencial'
			this.lblSequencial.Name = "lblSequencial";
			this.lblSequencial.Text = "Sequencial";
			this.lblSequencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSequencial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSequencial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblSequencial.Location = new System.Drawing.Point(10, 10);
			this.lblSequencial.Size = new System.Drawing.Size(74, 17);
			this.lblSequencial.TabIndex = 4;
			this.lblSequencial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSequencial.TabStop = false;
			
			//'cpoSequencial'
			this.cpoSequencial.Name = "cpoSequencial";
			this.cpoSequencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoSequencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSequencial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSequencial.Location = new System.Drawing.Point(10, 27);
			this.cpoSequencial.Size = new System.Drawing.Size(41, 21);
			this.cpoSequencial.TabIndex = 5;
			this.cpoSequencial.MaxLength = 3;
			this.cpoSequencial.Multiline = false;
			this.cpoSequencial.WordWrap = false;
			this.cpoSequencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.brabevexTip.SetToolTip(this.cpoSequencial, "Sequencial desse grupo dentro do modelo de recebimento.");
			this.cpoSequencial.TabStop = true;
			
			//'lblDescricao'
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDescricao.Location = new System.Drawing.Point(10, 53);
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			this.lblDescricao.TabIndex = 6;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.TabStop = false;
			
			//'cpoDescricao'
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDescricao.Location = new System.Drawing.Point(10, 70);
			this.cpoDescricao.Size = new System.Drawing.Size(745, 21);
			this.cpoDescricao.TabIndex = 7;
			this.cpoDescricao.MaxLength = 255;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição do grupo de recebimentos. Exemplos: entrada, 24 parcelas sem juros, entrega das chaves.");
			this.cpoDescricao.TabStop = true;
			
			//'lblTipoSerie'
			this.lblTipoSerie.Name = "lblTipoSerie";
			this.lblTipoSerie.Text = "Tipo de Série";
			this.lblTipoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoSerie.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoSerie.Location = new System.Drawing.Point(10, 96);
			this.lblTipoSerie.Size = new System.Drawing.Size(87, 17);
			this.lblTipoSerie.TabIndex = 8;
			this.lblTipoSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoSerie.TabStop = false;
			
			//'cpoTipoSerie'
			this.cpoTipoSerie.Name = "cpoTipoSerie";
			this.cpoTipoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoSerie.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoSerie.Location = new System.Drawing.Point(10, 113);
			this.cpoTipoSerie.Size = new System.Drawing.Size(41, 21);
			this.cpoTipoSerie.TabIndex = 9;
			this.cpoTipoSerie.MaxLength = 4;
			this.cpoTipoSerie.Multiline = false;
			this.cpoTipoSerie.WordWrap = false;
			this.cpoTipoSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoTipoSerie, "Parametriza a geração das parcelas referentes a esse grupo de recebimentos.");
			this.cpoTipoSerie.TabStop = true;
			
			//'btnTipoSerie'
			this.btnTipoSerie.Name = "btnTipoSerie";
			this.btnTipoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTipoSerie.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoSerie.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoSerie.Location = new System.Drawing.Point(51, 113);
			this.btnTipoSerie.Size = new System.Drawing.Size(21, 21);
			this.btnTipoSerie.TabIndex = 10;
			this.btnTipoSerie.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoSerie.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoSerie.ImageIndex = 12;
			
			this.btnTipoSerie.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoSerie.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoSerie.TabStop = false;
			this.btnTipoSerie.Tag = "TipoSerie";
			
			//'lblTipoSeriePF'
			this.lblTipoSeriePF.Name = "lblTipoSeriePF";
			this.lblTipoSeriePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoSeriePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoSeriePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoSeriePF.Location = new System.Drawing.Point(72, 113);
			this.lblTipoSeriePF.Size = new System.Drawing.Size(683, 21);
			this.lblTipoSeriePF.TabIndex = 11;
			this.lblTipoSeriePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoSeriePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoSeriePF.TabStop = false;
			
			//'lblPercentualPrecoVenda'
			this.lblPercentualPrecoVenda.Name = "lblPercentualPrecoVenda";
			this.lblPercentualPrecoVenda.Text = "Percentual sobre o Preço de Venda";
			this.lblPercentualPrecoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPercentualPrecoVenda.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPercentualPrecoVenda.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPercentualPrecoVenda.Location = new System.Drawing.Point(10, 139);
			this.lblPercentualPrecoVenda.Size = new System.Drawing.Size(192, 17);
			this.lblPercentualPrecoVenda.TabIndex = 12;
			this.lblPercentualPrecoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualPrecoVenda.TabStop = false;
			
			//'cpoPercentualPrecoVenda'
			this.cpoPercentualPrecoVenda.Name = "cpoPercentualPrecoVenda";
			this.cpoPercentualPrecoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPercentualPrecoVenda.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPercentualPrecoVenda.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPercentualPrecoVenda.Location = new System.Drawing.Point(10, 156);
			this.cpoPercentualPrecoVenda.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualPrecoVenda.TabIndex = 13;
			this.cpoPercentualPrecoVenda.MaxLength = 11;
			this.cpoPercentualPrecoVenda.Multiline = false;
			this.cpoPercentualPrecoVenda.WordWrap = false;
			this.cpoPercentualPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.brabevexTip.SetToolTip(this.cpoPercentualPrecoVenda, "Indica o quanto esse grupo de recebimento representa em relação ao valor de venda na proposta.");
			this.cpoPercentualPrecoVenda.TabStop = true;
			
			//'lblQuantidadeParcelas'
			this.lblQuantidadeParcelas.Name = "lblQuantidadeParcelas";
			this.lblQuantidadeParcelas.Text = "Quantidade de Parcelas";
			this.lblQuantidadeParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuantidadeParcelas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblQuantidadeParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblQuantidadeParcelas.Location = new System.Drawing.Point(10, 182);
			this.lblQuantidadeParcelas.Size = new System.Drawing.Size(138, 17);
			this.lblQuantidadeParcelas.TabIndex = 14;
			this.lblQuantidadeParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuantidadeParcelas.TabStop = false;
			
			//'cpoQuantidadeParcelas'
			this.cpoQuantidadeParcelas.Name = "cpoQuantidadeParcelas";
			this.cpoQuantidadeParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoQuantidadeParcelas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoQuantidadeParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoQuantidadeParcelas.Location = new System.Drawing.Point(10, 199);
			this.cpoQuantidadeParcelas.Size = new System.Drawing.Size(41, 21);
			this.cpoQuantidadeParcelas.TabIndex = 15;
			this.cpoQuantidadeParcelas.MaxLength = 4;
			this.cpoQuantidadeParcelas.Multiline = false;
			this.cpoQuantidadeParcelas.WordWrap = false;
			this.cpoQuantidadeParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.brabevexTip.SetToolTip(this.cpoQuantidadeParcelas, "Quantidade de parcelas correspondentes a esse grupo de recebimento.");
			this.cpoQuantidadeParcelas.TabStop = true;
			
			//'lblDataPrimeiroVencimento'
			this.lblDataPrimeiroVencimento.Name = "lblDataPrimeiroVencimento";
			this.lblDataPrimeiroVencimento.Text = "Data de Primeiro Vencimento";
			this.lblDataPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPrimeiroVencimento.Location = new System.Drawing.Point(10, 225);
			this.lblDataPrimeiroVencimento.Size = new System.Drawing.Size(165, 17);
			this.lblDataPrimeiroVencimento.TabIndex = 16;
			this.lblDataPrimeiroVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPrimeiroVencimento.TabStop = false;
			
			//'cpoDataPrimeiroVencimento'
			this.cpoDataPrimeiroVencimento.Name = "cpoDataPrimeiroVencimento";
			this.cpoDataPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrimeiroVencimento.Location = new System.Drawing.Point(10, 242);
			this.cpoDataPrimeiroVencimento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPrimeiroVencimento.TabIndex = 17;
			this.cpoDataPrimeiroVencimento.MaxLength = 10;
			this.cpoDataPrimeiroVencimento.Multiline = false;
			this.cpoDataPrimeiroVencimento.WordWrap = false;
			this.cpoDataPrimeiroVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoDataPrimeiroVencimento, "Se preenchido, indica quando será a data de vencimento da primeira parcela desse grupo. Veja Proposta de Venda de Unidades de Empreendimento. ");
			this.cpoDataPrimeiroVencimento.TabStop = true;
			
			//'lblDiaMesPrimeiroVencimento'
			this.lblDiaMesPrimeiroVencimento.Name = "lblDiaMesPrimeiroVencimento";
			this.lblDiaMesPrimeiroVencimento.Text = "Dia do Mês do Primeiro Vencimento";
			this.lblDiaMesPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDiaMesPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDiaMesPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDiaMesPrimeiroVencimento.Location = new System.Drawing.Point(10, 268);
			this.lblDiaMesPrimeiroVencimento.Size = new System.Drawing.Size(198, 17);
			this.lblDiaMesPrimeiroVencimento.TabIndex = 18;
			this.lblDiaMesPrimeiroVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiaMesPrimeiroVencimento.TabStop = false;
			
			//'cpoDiaMesPrimeiroVencimento'
			this.cpoDiaMesPrimeiroVencimento.Name = "cpoDiaMesPrimeiroVencimento";
			this.cpoDiaMesPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDiaMesPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDiaMesPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDiaMesPrimeiroVencimento.Location = new System.Drawing.Point(10, 285);
			this.cpoDiaMesPrimeiroVencimento.Size = new System.Drawing.Size(34, 21);
			this.cpoDiaMesPrimeiroVencimento.TabIndex = 19;
			this.cpoDiaMesPrimeiroVencimento.MaxLength = 2;
			this.cpoDiaMesPrimeiroVencimento.Multiline = false;
			this.cpoDiaMesPrimeiroVencimento.WordWrap = false;
			this.cpoDiaMesPrimeiroVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.brabevexTip.SetToolTip(this.cpoDiaMesPrimeiroVencimento, "Se preenchido, indica que as parcelas desse grupo de recebimento vencerão sempre nesse dia do mês. Veja Proposta de Venda de Unidades de Empreendimento. ");
			this.cpoDiaMesPrimeiroVencimento.TabStop = true;
			
			//'lblCondicaoPrimeiroVencimento'
			this.lblCondicaoPrimeiroVencimento.Name = "lblCondicaoPrimeiroVencimento";
			this.lblCondicaoPrimeiroVencimento.Text = "Condição para Primeiro Vencimento";
			this.lblCondicaoPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCondicaoPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCondicaoPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCondicaoPrimeiroVencimento.Location = new System.Drawing.Point(10, 311);
			this.lblCondicaoPrimeiroVencimento.Size = new System.Drawing.Size(199, 17);
			this.lblCondicaoPrimeiroVencimento.TabIndex = 20;
			this.lblCondicaoPrimeiroVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCondicaoPrimeiroVencimento.TabStop = false;
			
			//'cpoCondicaoPrimeiroVencimento'
			this.cpoCondicaoPrimeiroVencimento.Name = "cpoCondicaoPrimeiroVencimento";
			this.cpoCondicaoPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCondicaoPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCondicaoPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCondicaoPrimeiroVencimento.Location = new System.Drawing.Point(10, 328);
			this.cpoCondicaoPrimeiroVencimento.Size = new System.Drawing.Size(117, 21);
			this.cpoCondicaoPrimeiroVencimento.TabIndex = 21;
			this.cpoCondicaoPrimeiroVencimento.MaxLength = 15;
			this.cpoCondicaoPrimeiroVencimento.Multiline = false;
			this.cpoCondicaoPrimeiroVencimento.WordWrap = false;
			this.cpoCondicaoPrimeiroVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoCondicaoPrimeiroVencimento, "Se preenchido, influencia o cálculo da data de vencimento da primeira parcela desse grupo. Veja Proposta de Venda de Unidades de Empreendimento. ");
			this.cpoCondicaoPrimeiroVencimento.TabStop = true;
			
			//'btnCondicaoPrimeiroVencimento'
			this.btnCondicaoPrimeiroVencimento.Name = "btnCondicaoPrimeiroVencimento";
			this.btnCondicaoPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCondicaoPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCondicaoPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCondicaoPrimeiroVencimento.Location = new System.Drawing.Point(127, 328);
			this.btnCondicaoPrimeiroVencimento.Size = new System.Drawing.Size(21, 21);
			this.btnCondicaoPrimeiroVencimento.TabIndex = 22;
			this.btnCondicaoPrimeiroVencimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCondicaoPrimeiroVencimento.ImageList = this.Thread.Presentation.ImageList;
			this.btnCondicaoPrimeiroVencimento.ImageIndex = 12;
			
			this.btnCondicaoPrimeiroVencimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCondicaoPrimeiroVencimento.BackColor = System.Drawing.Color.Transparent;
			this.btnCondicaoPrimeiroVencimento.TabStop = false;
			this.btnCondicaoPrimeiroVencimento.Tag = "CondicaoPrimeiroVencimento";
			
			//'lblCondicaoPrimeiroVencimentoPF'
			this.lblCondicaoPrimeiroVencimentoPF.Name = "lblCondicaoPrimeiroVencimentoPF";
			this.lblCondicaoPrimeiroVencimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCondicaoPrimeiroVencimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCondicaoPrimeiroVencimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCondicaoPrimeiroVencimentoPF.Location = new System.Drawing.Point(148, 328);
			this.lblCondicaoPrimeiroVencimentoPF.Size = new System.Drawing.Size(234, 21);
			this.lblCondicaoPrimeiroVencimentoPF.TabIndex = 23;
			this.lblCondicaoPrimeiroVencimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCondicaoPrimeiroVencimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCondicaoPrimeiroVencimentoPF.TabStop = false;
			
			//'cpoCobrarTaxaBoleto'
			this.cpoCobrarTaxaBoleto.Name = "cpoCobrarTaxaBoleto";
			this.cpoCobrarTaxaBoleto.Text = "Cobrar Taxa de Boleto";
			this.cpoCobrarTaxaBoleto.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCobrarTaxaBoleto.Text = "Cobrar Taxa de Boleto";
			this.cpoCobrarTaxaBoleto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoCobrarTaxaBoleto.Location = new System.Drawing.Point(10, 359);
			this.cpoCobrarTaxaBoleto.Size = new System.Drawing.Size(159, 21);
			this.cpoCobrarTaxaBoleto.TabIndex = 24;
			this.cpoCobrarTaxaBoleto.Checked = false;
			this.cpoCobrarTaxaBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoCobrarTaxaBoleto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoCobrarTaxaBoleto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.brabevexTip.SetToolTip(this.cpoCobrarTaxaBoleto, "Indica se é cobrada taxa de boleto junto com cada parcela.");
			this.cpoCobrarTaxaBoleto.TabStop = true;
			
			//'cpoRecebeValorSeguro'
			this.cpoRecebeValorSeguro.Name = "cpoRecebeValorSeguro";
			this.cpoRecebeValorSeguro.Text = "Cobrar Seguro";
			this.cpoRecebeValorSeguro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoRecebeValorSeguro.Text = "Cobrar Seguro";
			this.cpoRecebeValorSeguro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoRecebeValorSeguro.Location = new System.Drawing.Point(10, 390);
			this.cpoRecebeValorSeguro.Size = new System.Drawing.Size(120, 21);
			this.cpoRecebeValorSeguro.TabIndex = 25;
			this.cpoRecebeValorSeguro.Checked = false;
			this.cpoRecebeValorSeguro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoRecebeValorSeguro.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoRecebeValorSeguro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.brabevexTip.SetToolTip(this.cpoRecebeValorSeguro, "Indica se o prêmio do seguro incide nas parcelas desse grupo de recebimento. ");
			this.cpoRecebeValorSeguro.TabStop = true;
			
			this.cpoTabPrincipal.Controls.AddRange(new System.Windows.Forms.Control[] {
								this.lblSequencial,
								this.cpoSequencial,
								this.lblDescricao,
								this.cpoDescricao,
								this.lblTipoSerie,
								this.cpoTipoSerie,
								this.btnTipoSerie,
								this.lblTipoSeriePF,
								this.lblPercentualPrecoVenda,
								this.cpoPercentualPrecoVenda,
								this.lblQuantidadeParcelas,
								this.cpoQuantidadeParcelas,
								this.lblDataPrimeiroVencimento,
								this.cpoDataPrimeiroVencimento,
								this.lblDiaMesPrimeiroVencimento,
								this.cpoDiaMesPrimeiroVencimento,
								this.lblCondicaoPrimeiroVencimento,
								this.cpoCondicaoPrimeiroVencimento,
								this.btnCondicaoPrimeiroVencimento,
								this.lblCondicaoPrimeiroVencimentoPF,
								this.cpoCobrarTaxaBoleto,
								this.cpoRecebeValorSeguro});
			
			//'cpoTabCorrecao'
			this.cpoTabCorrecao.Name = "cpoTabCorrecao";
			this.cpoTabCorrecao.Text = "Correção";
			this.cpoTabCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabCorrecao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabCorrecao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabCorrecao.Size = new System.Drawing.Size(765, 479);
			this.cpoTabCorrecao.TabIndex = 26;
			this.cpoTabCorrecao.TabStop = true;
			this.cpoTabCorrecao.Tag = "";
			
			//'lblCorrecao'
			this.lblCorrecao.Name = "lblCorrecao";
			this.lblCorrecao.Text = "Correção";
			this.lblCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCorrecao.Location = new System.Drawing.Point(10, 10);
			this.lblCorrecao.Size = new System.Drawing.Size(64, 17);
			this.lblCorrecao.TabIndex = 27;
			this.lblCorrecao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorrecao.TabStop = false;
			
			//'cpoCorrecao'
			this.cpoCorrecao.Name = "cpoCorrecao";
			this.cpoCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCorrecao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCorrecao.Location = new System.Drawing.Point(10, 27);
			this.cpoCorrecao.Size = new System.Drawing.Size(48, 21);
			this.cpoCorrecao.TabIndex = 28;
			this.cpoCorrecao.MaxLength = 5;
			this.cpoCorrecao.Multiline = false;
			this.cpoCorrecao.WordWrap = false;
			this.cpoCorrecao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoCorrecao, "Indica a frequência de aplicação da correção sobre o saldo devedor. Exemplo: semestral, mensal, anual.");
			this.cpoCorrecao.TabStop = true;
			
			//'btnCorrecao'
			this.btnCorrecao.Name = "btnCorrecao";
			this.btnCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorrecao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorrecao.Location = new System.Drawing.Point(58, 27);
			this.btnCorrecao.Size = new System.Drawing.Size(21, 21);
			this.btnCorrecao.TabIndex = 29;
			this.btnCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorrecao.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorrecao.ImageIndex = 12;
			
			this.btnCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorrecao.BackColor = System.Drawing.Color.Transparent;
			this.btnCorrecao.TabStop = false;
			this.btnCorrecao.Tag = "Correcao";
			
			//'lblCorrecaoPF'
			this.lblCorrecaoPF.Name = "lblCorrecaoPF";
			this.lblCorrecaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCorrecaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorrecaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCorrecaoPF.Location = new System.Drawing.Point(79, 27);
			this.lblCorrecaoPF.Size = new System.Drawing.Size(234, 21);
			this.lblCorrecaoPF.TabIndex = 30;
			this.lblCorrecaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorrecaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorrecaoPF.TabStop = false;
			
			//'lblIndiceCorrecao'
			this.lblIndiceCorrecao.Name = "lblIndiceCorrecao";
			this.lblIndiceCorrecao.Text = "Índice de Correção Único ou Antes da Entrega";
			this.lblIndiceCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndiceCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblIndiceCorrecao.Location = new System.Drawing.Point(10, 53);
			this.lblIndiceCorrecao.Size = new System.Drawing.Size(254, 17);
			this.lblIndiceCorrecao.TabIndex = 31;
			this.lblIndiceCorrecao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecao.TabStop = false;
			
			//'cpoIndiceCorrecao'
			this.cpoIndiceCorrecao.Name = "cpoIndiceCorrecao";
			this.cpoIndiceCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoIndiceCorrecao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoIndiceCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoIndiceCorrecao.Location = new System.Drawing.Point(10, 70);
			this.cpoIndiceCorrecao.Size = new System.Drawing.Size(62, 21);
			this.cpoIndiceCorrecao.TabIndex = 32;
			this.cpoIndiceCorrecao.MaxLength = 7;
			this.cpoIndiceCorrecao.Multiline = false;
			this.cpoIndiceCorrecao.WordWrap = false;
			this.cpoIndiceCorrecao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoIndiceCorrecao, "Índice de correção. Se a empresa trabalhar com índices diferentes antes e depois da entrega, então esse é o índice antes da entrega.");
			this.cpoIndiceCorrecao.TabStop = true;
			
			//'btnIndiceCorrecao'
			this.btnIndiceCorrecao.Name = "btnIndiceCorrecao";
			this.btnIndiceCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnIndiceCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecao.Location = new System.Drawing.Point(72, 70);
			this.btnIndiceCorrecao.Size = new System.Drawing.Size(21, 21);
			this.btnIndiceCorrecao.TabIndex = 33;
			this.btnIndiceCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecao.ImageList = this.Thread.Presentation.ImageList;
			this.btnIndiceCorrecao.ImageIndex = 12;
			
			this.btnIndiceCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecao.BackColor = System.Drawing.Color.Transparent;
			this.btnIndiceCorrecao.TabStop = false;
			this.btnIndiceCorrecao.Tag = "IndiceCorrecao";
			
			//'lblIndiceCorrecaoPF'
			this.lblIndiceCorrecaoPF.Name = "lblIndiceCorrecaoPF";
			this.lblIndiceCorrecaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndiceCorrecaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblIndiceCorrecaoPF.Location = new System.Drawing.Point(93, 70);
			this.lblIndiceCorrecaoPF.Size = new System.Drawing.Size(117, 21);
			this.lblIndiceCorrecaoPF.TabIndex = 34;
			this.lblIndiceCorrecaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIndiceCorrecaoPF.TabStop = false;
			
			//'lblIndiceCorrecaoAposEntrega'
			this.lblIndiceCorrecaoAposEntrega.Name = "lblIndiceCorrecaoAposEntrega";
			this.lblIndiceCorrecaoAposEntrega.Text = "Índice de Correção Após Entrega";
			this.lblIndiceCorrecaoAposEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecaoAposEntrega.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblIndiceCorrecaoAposEntrega.Location = new System.Drawing.Point(10, 96);
			this.lblIndiceCorrecaoAposEntrega.Size = new System.Drawing.Size(187, 17);
			this.lblIndiceCorrecaoAposEntrega.TabIndex = 35;
			this.lblIndiceCorrecaoAposEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecaoAposEntrega.TabStop = false;
			
			//'cpoIndiceCorrecaoAposEntrega'
			this.cpoIndiceCorrecaoAposEntrega.Name = "cpoIndiceCorrecaoAposEntrega";
			this.cpoIndiceCorrecaoAposEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoIndiceCorrecaoAposEntrega.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoIndiceCorrecaoAposEntrega.Location = new System.Drawing.Point(10, 113);
			this.cpoIndiceCorrecaoAposEntrega.Size = new System.Drawing.Size(62, 21);
			this.cpoIndiceCorrecaoAposEntrega.TabIndex = 36;
			this.cpoIndiceCorrecaoAposEntrega.MaxLength = 7;
			this.cpoIndiceCorrecaoAposEntrega.Multiline = false;
			this.cpoIndiceCorrecaoAposEntrega.WordWrap = false;
			this.cpoIndiceCorrecaoAposEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoIndiceCorrecaoAposEntrega, "Índice de correção monetária do contrato após entrega da unidade.");
			this.cpoIndiceCorrecaoAposEntrega.TabStop = true;
			
			//'btnIndiceCorrecaoAposEntrega'
			this.btnIndiceCorrecaoAposEntrega.Name = "btnIndiceCorrecaoAposEntrega";
			this.btnIndiceCorrecaoAposEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecaoAposEntrega.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecaoAposEntrega.Location = new System.Drawing.Point(72, 113);
			this.btnIndiceCorrecaoAposEntrega.Size = new System.Drawing.Size(21, 21);
			this.btnIndiceCorrecaoAposEntrega.TabIndex = 37;
			this.btnIndiceCorrecaoAposEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecaoAposEntrega.ImageList = this.Thread.Presentation.ImageList;
			this.btnIndiceCorrecaoAposEntrega.ImageIndex = 12;
			
			this.btnIndiceCorrecaoAposEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.Transparent;
			this.btnIndiceCorrecaoAposEntrega.TabStop = false;
			this.btnIndiceCorrecaoAposEntrega.Tag = "IndiceCorrecaoAposEntrega";
			
			//'lblIndiceCorrecaoAposEntregaPF'
			this.lblIndiceCorrecaoAposEntregaPF.Name = "lblIndiceCorrecaoAposEntregaPF";
			this.lblIndiceCorrecaoAposEntregaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndiceCorrecaoAposEntregaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecaoAposEntregaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblIndiceCorrecaoAposEntregaPF.Location = new System.Drawing.Point(93, 113);
			this.lblIndiceCorrecaoAposEntregaPF.Size = new System.Drawing.Size(117, 21);
			this.lblIndiceCorrecaoAposEntregaPF.TabIndex = 38;
			this.lblIndiceCorrecaoAposEntregaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecaoAposEntregaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIndiceCorrecaoAposEntregaPF.TabStop = false;
			
			//'lblRetroagir'
			this.lblRetroagir.Name = "lblRetroagir";
			this.lblRetroagir.Text = "Retroagir (em Meses)";
			this.lblRetroagir.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRetroagir.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRetroagir.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRetroagir.Location = new System.Drawing.Point(10, 139);
			this.lblRetroagir.Size = new System.Drawing.Size(126, 17);
			this.lblRetroagir.TabIndex = 39;
			this.lblRetroagir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRetroagir.TabStop = false;
			
			//'cpoRetroagir'
			this.cpoRetroagir.Name = "cpoRetroagir";
			this.cpoRetroagir.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoRetroagir.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRetroagir.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRetroagir.Location = new System.Drawing.Point(10, 156);
			this.cpoRetroagir.Size = new System.Drawing.Size(41, 21);
			this.cpoRetroagir.TabIndex = 40;
			this.cpoRetroagir.MaxLength = 4;
			this.cpoRetroagir.Multiline = false;
			this.cpoRetroagir.WordWrap = false;
			this.cpoRetroagir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.brabevexTip.SetToolTip(this.cpoRetroagir, "Retroagir.");
			this.cpoRetroagir.TabStop = true;
			
			//'lblTaxaJurosMensal'
			this.lblTaxaJurosMensal.Name = "lblTaxaJurosMensal";
			this.lblTaxaJurosMensal.Text = "Taxa de Juros (% a. m.)";
			this.lblTaxaJurosMensal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxaJurosMensal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTaxaJurosMensal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTaxaJurosMensal.Location = new System.Drawing.Point(10, 182);
			this.lblTaxaJurosMensal.Size = new System.Drawing.Size(136, 17);
			this.lblTaxaJurosMensal.TabIndex = 41;
			this.lblTaxaJurosMensal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTaxaJurosMensal.TabStop = false;
			
			//'cpoTaxaJurosMensal'
			this.cpoTaxaJurosMensal.Name = "cpoTaxaJurosMensal";
			this.cpoTaxaJurosMensal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTaxaJurosMensal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTaxaJurosMensal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTaxaJurosMensal.Location = new System.Drawing.Point(10, 199);
			this.cpoTaxaJurosMensal.Size = new System.Drawing.Size(83, 21);
			this.cpoTaxaJurosMensal.TabIndex = 42;
			this.cpoTaxaJurosMensal.MaxLength = 10;
			this.cpoTaxaJurosMensal.Multiline = false;
			this.cpoTaxaJurosMensal.WordWrap = false;
			this.cpoTaxaJurosMensal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.brabevexTip.SetToolTip(this.cpoTaxaJurosMensal, "Taxa de juros ao mês.");
			this.cpoTaxaJurosMensal.TabStop = true;
			
			//'lblDataInicioReajuste'
			this.lblDataInicioReajuste.Name = "lblDataInicioReajuste";
			this.lblDataInicioReajuste.Text = "Data de Início de Reajuste";
			this.lblDataInicioReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataInicioReajuste.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicioReajuste.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataInicioReajuste.Location = new System.Drawing.Point(10, 225);
			this.lblDataInicioReajuste.Size = new System.Drawing.Size(153, 17);
			this.lblDataInicioReajuste.TabIndex = 43;
			this.lblDataInicioReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicioReajuste.TabStop = false;
			
			//'cpoDataInicioReajuste'
			this.cpoDataInicioReajuste.Name = "cpoDataInicioReajuste";
			this.cpoDataInicioReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataInicioReajuste.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicioReajuste.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicioReajuste.Location = new System.Drawing.Point(10, 242);
			this.cpoDataInicioReajuste.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicioReajuste.TabIndex = 44;
			this.cpoDataInicioReajuste.MaxLength = 10;
			this.cpoDataInicioReajuste.Multiline = false;
			this.cpoDataInicioReajuste.WordWrap = false;
			this.cpoDataInicioReajuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			this.brabevexTip.SetToolTip(this.cpoDataInicioReajuste, "Data de início de reajuste.");
			this.cpoDataInicioReajuste.TabStop = true;
			
			//'cpoIncidenciaJurosSoAposEntreg'
			this.cpoIncidenciaJurosSoAposEntreg.Name = "cpoIncidenciaJurosSoAposEntreg";
			this.cpoIncidenciaJurosSoAposEntreg.Text = "Incidência de Juros Somente Após Entrega";
			this.cpoIncidenciaJurosSoAposEntreg.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoIncidenciaJurosSoAposEntreg.Text = "Incidência de Juros Somente Após Entrega";
			this.cpoIncidenciaJurosSoAposEntreg.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoIncidenciaJurosSoAposEntreg.Location = new System.Drawing.Point(10, 273);
			this.cpoIncidenciaJurosSoAposEntreg.Size = new System.Drawing.Size(266, 21);
			this.cpoIncidenciaJurosSoAposEntreg.TabIndex = 45;
			this.cpoIncidenciaJurosSoAposEntreg.Checked = false;
			this.cpoIncidenciaJurosSoAposEntreg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoIncidenciaJurosSoAposEntreg.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoIncidenciaJurosSoAposEntreg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.brabevexTip.SetToolTip(this.cpoIncidenciaJurosSoAposEntreg, "Indica se os juros incidem no financiamento apenas a partir da entrega da unidade.");
			this.cpoIncidenciaJurosSoAposEntreg.TabStop = true;
			
			//'cpoTirarCorrecaoAntecipacaoParcel'
			this.cpoTirarCorrecaoAntecipacaoParcel.Name = "cpoTirarCorrecaoAntecipacaoParcel";
			this.cpoTirarCorrecaoAntecipacaoParcel.Text = "Tirar Correção em Antecipação de Parcela";
			this.cpoTirarCorrecaoAntecipacaoParcel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTirarCorrecaoAntecipacaoParcel.Text = "Tirar Correção em Antecipação de Parcela";
			this.cpoTirarCorrecaoAntecipacaoParcel.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTirarCorrecaoAntecipacaoParcel.Location = new System.Drawing.Point(10, 304);
			this.cpoTirarCorrecaoAntecipacaoParcel.Size = new System.Drawing.Size(262, 21);
			this.cpoTirarCorrecaoAntecipacaoParcel.TabIndex = 46;
			this.cpoTirarCorrecaoAntecipacaoParcel.Checked = false;
			this.cpoTirarCorrecaoAntecipacaoParcel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoTirarCorrecaoAntecipacaoParcel.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoTirarCorrecaoAntecipacaoParcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.brabevexTip.SetToolTip(this.cpoTirarCorrecaoAntecipacaoParcel, "Tirar Correção em Antecipação de Parcela");
			this.cpoTirarCorrecaoAntecipacaoParcel.TabStop = true;
			
			//'cpoDeflacao'
			this.cpoDeflacao.Name = "cpoDeflacao";
			this.cpoDeflacao.Text = "Deflação";
			this.cpoDeflacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDeflacao.Text = "Deflação";
			this.cpoDeflacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDeflacao.Location = new System.Drawing.Point(10, 335);
			this.cpoDeflacao.Size = new System.Drawing.Size(92, 21);
			this.cpoDeflacao.TabIndex = 47;
			this.cpoDeflacao.Checked = false;
			this.cpoDeflacao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDeflacao.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDeflacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.brabevexTip.SetToolTip(this.cpoDeflacao, "Quando a correção é atrelada a um índice que pode ser negativo em algum período, o valor da parcela diminui?");
			this.cpoDeflacao.TabStop = true;

			this.cpoTabCorrecao.Controls.AddRange(new System.Windows.Forms.Control[] {
								this.lblCorrecao,
								this.cpoCorrecao,
								this.btnCorrecao,
								this.lblCorrecaoPF,
								this.lblIndiceCorrecao,
								this.cpoIndiceCorrecao,
								this.btnIndiceCorrecao,
								this.lblIndiceCorrecaoPF,
								this.lblIndiceCorrecaoAposEntrega,
								this.cpoIndiceCorrecaoAposEntrega,
								this.btnIndiceCorrecaoAposEntrega,
								this.lblIndiceCorrecaoAposEntregaPF,
								this.lblRetroagir,
								this.cpoRetroagir,
								this.lblTaxaJurosMensal,
								this.cpoTaxaJurosMensal,
								this.lblDataInicioReajuste,
								this.cpoDataInicioReajuste,
								this.cpoIncidenciaJurosSoAposEntreg,
								this.cpoTirarCorrecaoAntecipacaoParcel,
								this.cpoDeflacao});

			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
								this.cpoTabPrincipal,
			this.cpoTabCorrecao});

			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
								this.cpoTabs});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
								this.cpoBrabevexRoot});

			//'Form'
			this.Name = "FrmGrupoRecebimentoPadrao";
			this.Text = "Grupo de Recebimentos Padrão";
			this.lblBrabevexFormLabel.Text = "Grupo de Recebimentos Padrão";

			this.brabevexTip.SetToolTip(this, "Define um conjunto de recebimentos que seguem uma mesma regra.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
        }
         
        /// <summary>
        /// The explicit interface members below only forward to the matching members of the base
        /// form.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl => 
			base.BrabevexSearchCtrl;
        
        /// <summary>
        /// Each of these uses the base. prefix, which calls the base class implementation even if
        /// this class later declares a member with the same name.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl => 
			base.BrabevexAdSearchCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl => 
			base.BrabevexDeleteCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl => 
			base.BrabevexSaveCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl => 
			base.BrabevexEditCtrl;
        
        /// <summary>
        /// Members of IFrmBrabevexData map to the navigation and new/undo controls of the base
        /// form. The first, previous, next and last click handlers in this class are empty.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl => 
			base.BrabevexNewCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl => 
			base.BrabevexUndoCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl => 
			base.BrabevexLastCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl => 
			base.BrabevexPreviousCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl => 
			base.BrabevexNextCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl => 
			base.BrabevexFirstCtrl;
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl => 
			base.BrabevexNavLabelCtrl;
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl => 
			base.BrabevexNavCtrl;
        
        /// <summary>
        /// Returns the base form's name value through the interface. The form's Name property
        /// itself is set to "FrmGrupoRecebimentoPadrao" in InitializeComponent.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName => 
			base.BrabevexFormName;
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl => 
			base.BrabevexFormLabelCtrl;
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl => 
			base.BrabevexActionsCtrl;
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl => 
			base.BrabevexDescLineCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl => 
			base.BrabevexStateCtrl;
        
        /// <summary>
        /// Both get and set pass through to the base property. A value assigned through the
        /// interface is therefore the one the base form uses.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
			get { return base.BrabevexAcceptCtrl;}
set { base.BrabevexAcceptCtrl = value;}
        }
        
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
			get { return base.BrabevexCancelCtrl;}
set { base.BrabevexCancelCtrl = value;}
        }
        
        /// <summary>
        /// Reached only through an IFrmBrabevexNet reference. Calling Hide on the form directly
        /// goes to the same base method.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
			{ base.Hide();}
void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
			{ base.Show();}
/// <summary>
/// Returns whatever DialogResult the base ShowDialog produces. btnBrabevexClose_Click passes its
/// own result to componBrabevexFrm.Close.
/// </summary>
System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
			{ return base.ShowDialog();}
/// <summary>
/// Calls Form.Close on the base directly, without the ClosePre, Close and ClosePos sequence that
/// btnBrabevexClose_Click runs.
/// </summary>
void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
			{ base.Close();}
void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
			{ base.SuspendLayout();}
/// <summary>
/// The flag is passed unchanged. InitializeComponent calls ResumeLayout(false) on the form itself,
/// not through this member.
/// </summary>
void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
			{ base.ResumeLayout(performLayout);}

        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
			get { return base.StartPosition;}
set { base.StartPosition = value;}
        }
        
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
			get { return base.FormBorderStyle;}
set { base.FormBorderStyle = value;}
        }
        
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
			get { return base.Location;}
set { base.Location = value;}
        }
        
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
			get { return base.MdiParent;}
set { base.MdiParent = value;}
        }
        
        /// <summary>
        /// Reads and writes the base Form.DialogResult. Assigning it through the interface has the
        /// same effect as assigning it on the form.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
			get { return base.DialogResult;}
set { base.DialogResult = value;}
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl => 
			base.BrabevexTools1Ctrl;
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl => 
			base.BrabevexTools2Ctrl;
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl => 
			base.BrabevexTools3Ctrl;
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl => 
			base.BrabevexFooterCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl => 
			base.BrabevexCloseCtrl;
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl => 
			base.BrabevexHelpCtrl;
        
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl => 
			base.BrabevexTipCtrl;
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl => 
			base.BrabevexFooterMsgCtrl;
        
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl => 
			base.BrabevexFooterSignCtrl;
        
        /// <summary>
        /// Exposes the base form's control collection. cpoBrabevexRoot is added to this form's
        /// Controls in InitializeComponent.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls => 
			base.FormControls;
        
        /// <summary>
        /// The constructor sets this.Size from the presentation settings. A later set through this
        /// interface replaces that size on the base form.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
			get { return base.Size;}
set { base.Size = value;}
        }
	}
}
