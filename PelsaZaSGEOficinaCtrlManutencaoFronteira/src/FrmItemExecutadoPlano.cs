/*
 * Detail form for one executed-item row of a maintenance work order, built on
 * FrmBrabevexDetailEntry like the Consumo detail form. The constructor lays out WinForms controls,
 * then binds each one to a Brabevex component carrying the field name, client type providers and
 * server entity. AutoId and OrdemServicoItem stay hidden as row key and parent link; the plan
 * item, the component part and the executing employee are lookups with search buttons, and the
 * yes/no flag is a drop-down list. Each edited component gets a GotFocus forwarder and a
 * Validating handler that sets Cancel when Validate throws.
 */
using System;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Itens" de FrmOrdemServicoManutencao (ItemExecutadoPlano); aberto pela grade sobre as linhas em edição, salvo com elas.</summary>
	public class FrmItemExecutadoPlano : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo next to the form number "3392".
		/// </summary>
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required parent link whose server provider is the OrdemServicoManutencao entity,
		/// the same one the Consumo detail form uses for OrdemServico.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componOrdemServicoItem;
		/// <summary>
		/// Optional lookup into ItemPlanoManutencao and the row's description component
		/// (DescLineCompons[0]); its label reads "Item Executado", not the field name.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componItemPlanoExecutado;
		private System.Windows.Forms.Label lblItemPlanoExecutado;
		private System.Windows.Forms.TextBox cpoItemPlanoExecutado;
		private System.Windows.Forms.Label lblItemPlanoExecutadoPF;
		private System.Windows.Forms.Button btnItemPlanoExecutado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componParte;
		private System.Windows.Forms.Label lblParte;
		private System.Windows.Forms.TextBox cpoParte;
		private System.Windows.Forms.Label lblPartePF;
		private System.Windows.Forms.Button btnParte;
		/// <summary>
		/// A BrabevexAppObject bound to a ComboBox instead of a text box, with TipoSimNao as its
		/// server entity.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componItemExecutado;
		private System.Windows.Forms.Label lblItemExecutado;
		private System.Windows.Forms.ComboBox cpoItemExecutado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFuncionarioExecutante;
		private System.Windows.Forms.Label lblFuncionarioExecutante;
		private System.Windows.Forms.TextBox cpoFuncionarioExecutante;
		private System.Windows.Forms.Label lblFuncionarioExecutantePF;
		private System.Windows.Forms.Button btnFuncionarioExecutante;
		/// <summary>
		/// Holds every visible control; InitializeComponent adds the fields here and only this
		/// panel to the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmItemExecutadoPlano(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent must come first because ConfigureComponentHandler passes the
			// created controls to the components; called earlier they would still be null.
			InitializeComponent();
			// Form size comes from the thread's presentation settings; the layout only sizes the
			// root panel (700 x 460).
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Four fields on a 46 px grid: labels at y 10, 56, 102, 148 and inputs 17 px lower at 27,
		/// 73, 119, 165, with TabIndex 2 to 5 running top to bottom. Lookup rows use a 120 px box
		/// at x 10, the "S" button at x 132 and the description label at x 160; the combo is 200 px
		/// wide, has no button or description label, and DropDownList keeps typed text out.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblItemPlanoExecutado = new System.Windows.Forms.Label();
			this.cpoItemPlanoExecutado = new System.Windows.Forms.TextBox();
			this.lblItemPlanoExecutadoPF = new System.Windows.Forms.Label();
			this.btnItemPlanoExecutado = new System.Windows.Forms.Button();
			this.lblParte = new System.Windows.Forms.Label();
			this.cpoParte = new System.Windows.Forms.TextBox();
			this.lblPartePF = new System.Windows.Forms.Label();
			this.btnParte = new System.Windows.Forms.Button();
			this.lblItemExecutado = new System.Windows.Forms.Label();
			this.cpoItemExecutado = new System.Windows.Forms.ComboBox();
			this.lblFuncionarioExecutante = new System.Windows.Forms.Label();
			this.cpoFuncionarioExecutante = new System.Windows.Forms.TextBox();
			this.lblFuncionarioExecutantePF = new System.Windows.Forms.Label();
			this.btnFuncionarioExecutante = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblItemPlanoExecutado.Name = "lblItemPlanoExecutado";
			this.lblItemPlanoExecutado.Text = "Item Executado";
			this.lblItemPlanoExecutado.Location = new System.Drawing.Point(10, 10);
			this.lblItemPlanoExecutado.Size = new System.Drawing.Size(300, 17);
			this.cpoItemPlanoExecutado.Name = "cpoItemPlanoExecutado";
			this.cpoItemPlanoExecutado.Location = new System.Drawing.Point(10, 27);
			this.cpoItemPlanoExecutado.Size = new System.Drawing.Size(120, 21);
			this.cpoItemPlanoExecutado.TabIndex = 2;
			this.lblItemPlanoExecutadoPF.Name = "lblItemPlanoExecutadoPF";
			this.lblItemPlanoExecutadoPF.Location = new System.Drawing.Point(160, 27);
			this.lblItemPlanoExecutadoPF.Size = new System.Drawing.Size(400, 21);
			this.btnItemPlanoExecutado.Name = "btnItemPlanoExecutado";
			this.btnItemPlanoExecutado.Text = "S";
			this.btnItemPlanoExecutado.Location = new System.Drawing.Point(132, 27);
			this.btnItemPlanoExecutado.Size = new System.Drawing.Size(21, 21);
			this.lblParte.Name = "lblParte";
			this.lblParte.Text = "Parte Componente";
			this.lblParte.Location = new System.Drawing.Point(10, 56);
			this.lblParte.Size = new System.Drawing.Size(300, 17);
			this.cpoParte.Name = "cpoParte";
			this.cpoParte.Location = new System.Drawing.Point(10, 73);
			this.cpoParte.Size = new System.Drawing.Size(120, 21);
			this.cpoParte.TabIndex = 3;
			this.lblPartePF.Name = "lblPartePF";
			this.lblPartePF.Location = new System.Drawing.Point(160, 73);
			this.lblPartePF.Size = new System.Drawing.Size(400, 21);
			this.btnParte.Name = "btnParte";
			this.btnParte.Text = "S";
			this.btnParte.Location = new System.Drawing.Point(132, 73);
			this.btnParte.Size = new System.Drawing.Size(21, 21);
			this.lblItemExecutado.Name = "lblItemExecutado";
			this.lblItemExecutado.Text = "Executado";
			this.lblItemExecutado.Location = new System.Drawing.Point(10, 102);
			this.lblItemExecutado.Size = new System.Drawing.Size(300, 17);
			this.cpoItemExecutado.Name = "cpoItemExecutado";
			this.cpoItemExecutado.Location = new System.Drawing.Point(10, 119);
			this.cpoItemExecutado.Size = new System.Drawing.Size(200, 21);
			this.cpoItemExecutado.TabIndex = 4;
			this.cpoItemExecutado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblFuncionarioExecutante.Name = "lblFuncionarioExecutante";
			this.lblFuncionarioExecutante.Text = "Funcionário Executante";
			this.lblFuncionarioExecutante.Location = new System.Drawing.Point(10, 148);
			this.lblFuncionarioExecutante.Size = new System.Drawing.Size(300, 17);
			this.cpoFuncionarioExecutante.Name = "cpoFuncionarioExecutante";
			this.cpoFuncionarioExecutante.Location = new System.Drawing.Point(10, 165);
			this.cpoFuncionarioExecutante.Size = new System.Drawing.Size(120, 21);
			this.cpoFuncionarioExecutante.TabIndex = 5;
			this.lblFuncionarioExecutantePF.Name = "lblFuncionarioExecutantePF";
			this.lblFuncionarioExecutantePF.Location = new System.Drawing.Point(160, 165);
			this.lblFuncionarioExecutantePF.Size = new System.Drawing.Size(400, 21);
			this.btnFuncionarioExecutante.Name = "btnFuncionarioExecutante";
			this.btnFuncionarioExecutante.Text = "S";
			this.btnFuncionarioExecutante.Location = new System.Drawing.Point(132, 165);
			this.btnFuncionarioExecutante.Size = new System.Drawing.Size(21, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblItemPlanoExecutado, this.cpoItemPlanoExecutado, this.lblItemPlanoExecutadoPF, this.btnItemPlanoExecutado, this.lblParte, this.cpoParte, this.lblPartePF, this.btnParte, this.lblItemExecutado, this.cpoItemExecutado, this.lblFuncionarioExecutante, this.cpoFuncionarioExecutante, this.lblFuncionarioExecutantePF, this.btnFuncionarioExecutante });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmItemExecutadoPlano";
			this.Text = "Itens";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Components share componBrabevexFrm as container; the form-level settings are applied
		/// only after every component is built.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", @"" );
			this.componAutoId.Visible = false;

			this.componOrdemServicoItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componOrdemServicoItem.Container = this.componBrabevexFrm;
			this.componOrdemServicoItem.Name = "OrdemServicoItem";
			this.componOrdemServicoItem.SourceName = "OrdemServicoItem";
			this.componOrdemServicoItem.Required = true;
			this.componOrdemServicoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componOrdemServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-CtrlManutencao", @"PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", @"OrdemServicoManutencao", "" );
			this.componOrdemServicoItem.Visible = false;

			this.componItemPlanoExecutado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componItemPlanoExecutado.Container = this.componBrabevexFrm;
			this.componItemPlanoExecutado.Name = "ItemPlanoExecutado";
			this.componItemPlanoExecutado.SourceName = "ItemPlanoExecutado";
			// Optional, with three client providers at indexes 0 to 2 that share one format string
			// but name different primitive types.
			this.componItemPlanoExecutado.Required = false;
			this.componItemPlanoExecutado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componItemPlanoExecutado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", @"v,10" );
			this.componItemPlanoExecutado.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,10" );
			this.componItemPlanoExecutado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-CtrlManutencao", @"PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", @"ItemPlanoManutencao", "" );
			this.componItemPlanoExecutado.PFControl = this.lblItemPlanoExecutadoPF;
			this.componItemPlanoExecutado.SearchControl = this.btnItemPlanoExecutado;
			this.componItemPlanoExecutado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemPlanoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelItemPlanoManutencao", "", "", "Item Executado");
			this.componItemPlanoExecutado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemPlanoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmItemPlanoManutencao", "", "", "Item Executado");
			this.componItemPlanoExecutado.LabelControl = this.lblItemPlanoExecutado;
			this.componItemPlanoExecutado.EKControl = this.cpoItemPlanoExecutado;
			this.componItemPlanoExecutado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoItemPlanoExecutado_Validating);
			this.componItemPlanoExecutado.GotFocusHandler = new System.EventHandler(this.cpoItemPlanoExecutado_GotFocus);

			// Uses the same ParteComponente entity, search and expand providers as the Consumo
			// detail form, but here Required is false.
			this.componParte = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componParte.Container = this.componBrabevexFrm;
			this.componParte.Name = "Parte";
			this.componParte.SourceName = "Parte";
			this.componParte.Required = false;
			this.componParte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", @"v,5" );
			this.componParte.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,5" );
			this.componParte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-CtrlManutencao", @"PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", @"ParteComponente", "" );
			this.componParte.PFControl = this.lblPartePF;
			this.componParte.SearchControl = this.btnParte;
			this.componParte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteComponente", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelParteComponente", "", "", "Parte Componente");
			this.componParte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteComponente", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmParteComponente", "", "", "Parte Componente");
			this.componParte.LabelControl = this.lblParte;
			this.componParte.EKControl = this.cpoParte;
			this.componParte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoParte_Validating);
			this.componParte.GotFocusHandler = new System.EventHandler(this.cpoParte_GotFocus);

			this.componItemExecutado = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componItemExecutado.Container = this.componBrabevexFrm;
			this.componItemExecutado.Name = "ItemExecutado";
			this.componItemExecutado.SourceName = "ItemExecutado";
			// The only required visible field of this form; the plan item, the part and the
			// employee are all optional.
			this.componItemExecutado.Required = true;
			this.componItemExecutado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"f,1" );
			this.componItemExecutado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"TipoSimNao", "" );
			this.componItemExecutado.LabelControl = this.lblItemExecutado;
			this.componItemExecutado.EKControl = this.cpoItemExecutado;
			this.componItemExecutado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoItemExecutado_Validating);
			this.componItemExecutado.GotFocusHandler = new System.EventHandler(this.cpoItemExecutado_GotFocus);

			this.componFuncionarioExecutante = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componFuncionarioExecutante.Container = this.componBrabevexFrm;
			this.componFuncionarioExecutante.Name = "FuncionarioExecutante";
			this.componFuncionarioExecutante.SourceName = "FuncionarioExecutante";
			this.componFuncionarioExecutante.Required = false;
			this.componFuncionarioExecutante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			// Unlike the other lookups, whose providers repeat one format string, these two
			// providers carry different format strings.
			this.componFuncionarioExecutante.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,5" );
			this.componFuncionarioExecutante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Funcionario", "" );
			this.componFuncionarioExecutante.PFControl = this.lblFuncionarioExecutantePF;
			this.componFuncionarioExecutante.SearchControl = this.btnFuncionarioExecutante;
			// Search and expand open SelFuncionario and FrmFuncionario in PelsaZa.SGE.Fronteira,
			// outside this form's namespace.
			this.componFuncionarioExecutante.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "SelFuncionario", "", "", "Funcionário Executante");
			this.componFuncionarioExecutante.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "FrmFuncionario", "", "", "Funcionário Executante");
			this.componFuncionarioExecutante.LabelControl = this.lblFuncionarioExecutante;
			this.componFuncionarioExecutante.EKControl = this.cpoFuncionarioExecutante;
			this.componFuncionarioExecutante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFuncionarioExecutante_Validating);
			this.componFuncionarioExecutante.GotFocusHandler = new System.EventHandler(this.cpoFuncionarioExecutante_GotFocus);
			// Form-level wiring: the plan item describes the row, AutoId is the key at
			// PKCompons[0], and the form search goes through SelOrdemServicoManutencao before
			// SetComplInfo and SetFormHandlers run.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componItemPlanoExecutado;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelOrdemServicoManutencao", "", "", "");
			this.componBrabevexFrm.SetComplInfo("3392", FORM_VERSION, "Itens", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ItemExecutadoPlano", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Forwards the text box's focus event unchanged to its component.
		/// </summary>
		public void cpoItemPlanoExecutado_GotFocus(object sender, System.EventArgs e)
		{
			componItemPlanoExecutado.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is discarded and becomes e.Cancel = true, which on a
		/// WinForms Validating event keeps focus in the control; a passing value leaves Cancel as
		/// it was.
		/// </summary>
		public void cpoItemPlanoExecutado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componItemPlanoExecutado.Validate(cpoItemPlanoExecutado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoParte_GotFocus(object sender, System.EventArgs e)
		{
			componParte.GotFocus(sender, e);
		}

		/// <summary>
		/// Parte is optional, yet its text still goes through Validate; whether an empty value
		/// passes is decided in the component.
		/// </summary>
		public void cpoParte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componParte.Validate(cpoParte.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoItemExecutado_GotFocus(object sender, System.EventArgs e)
		{
			componItemExecutado.GotFocus(sender, e);
		}

		/// <summary>
		/// For a DropDownList combo, Text is the selected item's text, or empty when nothing is
		/// selected; that string is what the component validates.
		/// </summary>
		public void cpoItemExecutado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componItemExecutado.Validate(cpoItemExecutado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoFuncionarioExecutante_GotFocus(object sender, System.EventArgs e)
		{
			componFuncionarioExecutante.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for the employee lookup: the typed code goes to Validate, and a throw keeps
		/// focus in the box.
		/// </summary>
		public void cpoFuncionarioExecutante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFuncionarioExecutante.Validate(cpoFuncionarioExecutante.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
