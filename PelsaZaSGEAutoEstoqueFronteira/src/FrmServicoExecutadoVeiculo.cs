/*
 * Builds the detail form for one ServicoExecutadoVeiculo. InitializeComponent lays out the
 * WinForms labels, text boxes and search buttons. ConfigureComponentHandler then wraps each box in
 * a Brabevex component, bound by SourceName to an entity field, and hands the components to
 * componBrabevexFrm. The constructor must run the two in that order, because the components point
 * at controls the layout creates. Each visible field routes its Validating and GotFocus events
 * through its component, and a failed Validate cancels the event. AutoId and CheckIn are bound but
 * hidden.
 */
using System;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Serviços" de FrmCheckInVeiculoConcessionaria (ServicoExecutadoVeiculo); aberto pela grade sobre as linhas em edição, salvo com elas.</summary>
	public class FrmServicoExecutadoVeiculo : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo as the form version, alongside form id 4280.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// The compon* fields carry binding, required flags and validation; the matching lbl*, cpo*
		/// and btn* controls are what the user sees and types into.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCheckIn;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componServicoExecutado;
		private System.Windows.Forms.Label lblServicoExecutado;
		private System.Windows.Forms.TextBox cpoServicoExecutado;
		private System.Windows.Forms.Label lblServicoExecutadoPF;
		private System.Windows.Forms.Button btnServicoExecutado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componExecutante;
		private System.Windows.Forms.Label lblExecutante;
		private System.Windows.Forms.TextBox cpoExecutante;
		private System.Windows.Forms.Label lblExecutantePF;
		private System.Windows.Forms.Button btnExecutante;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorUnitario;
		private System.Windows.Forms.Label lblValorUnitario;
		private System.Windows.Forms.TextBox cpoValorUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotal;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.TextBox cpoValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexText componSituacao;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.TextBox cpoSituacao;
		/// <summary>
		/// Panel holding every visible control; only this panel is added to the form itself.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		/// <summary>
		/// The size from thread.Presentation replaces the size left by the layout, and the skin is
		/// applied before the components are configured.
		/// </summary>
		public FrmServicoExecutadoVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Rows are 46 pixels apart, each label 17 pixels above its box: Serviço Executado at y
		/// 10/27, Executante at 56/73, and so on to Situação at 240/257. Reference fields place the
		/// box at x 10 (width 120), the search button at 132 (10 + 120 + 2) and the extra label at
		/// 160. TabIndex runs 2 to 7 down the rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblServicoExecutado = new System.Windows.Forms.Label();
			this.cpoServicoExecutado = new System.Windows.Forms.TextBox();
			this.lblServicoExecutadoPF = new System.Windows.Forms.Label();
			this.btnServicoExecutado = new System.Windows.Forms.Button();
			this.lblExecutante = new System.Windows.Forms.Label();
			this.cpoExecutante = new System.Windows.Forms.TextBox();
			this.lblExecutantePF = new System.Windows.Forms.Label();
			this.btnExecutante = new System.Windows.Forms.Button();
			this.lblValorUnitario = new System.Windows.Forms.Label();
			this.cpoValorUnitario = new System.Windows.Forms.TextBox();
			this.lblQuantidade = new System.Windows.Forms.Label();
			this.cpoQuantidade = new System.Windows.Forms.TextBox();
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.cpoValorTotal = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label { Name = "lblSituacao", Text = "Situação", Location = new System.Drawing.Point(10, 240), Size = new System.Drawing.Size(300, 17) };
			this.cpoSituacao = new System.Windows.Forms.TextBox { Name = "cpoSituacao", Location = new System.Drawing.Point(10, 257), Size = new System.Drawing.Size(200, 21), TabIndex = 7 };
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblServicoExecutado.Name = "lblServicoExecutado";
			this.lblServicoExecutado.Text = "Serviço Executado";
			this.lblServicoExecutado.Location = new System.Drawing.Point(10, 10);
			this.lblServicoExecutado.Size = new System.Drawing.Size(300, 17);
			this.cpoServicoExecutado.Name = "cpoServicoExecutado";
			this.cpoServicoExecutado.Location = new System.Drawing.Point(10, 27);
			this.cpoServicoExecutado.Size = new System.Drawing.Size(120, 21);
			this.cpoServicoExecutado.TabIndex = 2;
			this.lblServicoExecutadoPF.Name = "lblServicoExecutadoPF";
			this.lblServicoExecutadoPF.Location = new System.Drawing.Point(160, 27);
			this.lblServicoExecutadoPF.Size = new System.Drawing.Size(400, 21);
			this.btnServicoExecutado.Name = "btnServicoExecutado";
			this.btnServicoExecutado.Text = "S";
			this.btnServicoExecutado.Location = new System.Drawing.Point(132, 27);
			this.btnServicoExecutado.Size = new System.Drawing.Size(21, 21);
			this.lblExecutante.Name = "lblExecutante";
			this.lblExecutante.Text = "Executante";
			this.lblExecutante.Location = new System.Drawing.Point(10, 56);
			this.lblExecutante.Size = new System.Drawing.Size(300, 17);
			this.cpoExecutante.Name = "cpoExecutante";
			this.cpoExecutante.Location = new System.Drawing.Point(10, 73);
			this.cpoExecutante.Size = new System.Drawing.Size(120, 21);
			this.cpoExecutante.TabIndex = 3;
			this.lblExecutantePF.Name = "lblExecutantePF";
			this.lblExecutantePF.Location = new System.Drawing.Point(160, 73);
			this.lblExecutantePF.Size = new System.Drawing.Size(400, 21);
			this.btnExecutante.Name = "btnExecutante";
			this.btnExecutante.Text = "S";
			this.btnExecutante.Location = new System.Drawing.Point(132, 73);
			this.btnExecutante.Size = new System.Drawing.Size(21, 21);
			this.lblValorUnitario.Name = "lblValorUnitario";
			this.lblValorUnitario.Text = "Valor Unitário";
			this.lblValorUnitario.Location = new System.Drawing.Point(10, 102);
			this.lblValorUnitario.Size = new System.Drawing.Size(300, 17);
			this.cpoValorUnitario.Name = "cpoValorUnitario";
			this.cpoValorUnitario.Location = new System.Drawing.Point(10, 119);
			this.cpoValorUnitario.Size = new System.Drawing.Size(200, 21);
			this.cpoValorUnitario.TabIndex = 4;
			this.lblQuantidade.Name = "lblQuantidade";
			this.lblQuantidade.Text = "Quantidade";
			this.lblQuantidade.Location = new System.Drawing.Point(10, 148);
			this.lblQuantidade.Size = new System.Drawing.Size(300, 17);
			this.cpoQuantidade.Name = "cpoQuantidade";
			this.cpoQuantidade.Location = new System.Drawing.Point(10, 165);
			this.cpoQuantidade.Size = new System.Drawing.Size(200, 21);
			this.cpoQuantidade.TabIndex = 5;
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Text = "Valor Total";
			this.lblValorTotal.Location = new System.Drawing.Point(10, 194);
			this.lblValorTotal.Size = new System.Drawing.Size(300, 17);
			this.cpoValorTotal.Name = "cpoValorTotal";
			this.cpoValorTotal.Location = new System.Drawing.Point(10, 211);
			this.cpoValorTotal.Size = new System.Drawing.Size(200, 21);
			this.cpoValorTotal.TabIndex = 6;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblServicoExecutado, this.cpoServicoExecutado, this.lblServicoExecutadoPF, this.btnServicoExecutado, this.lblExecutante, this.cpoExecutante, this.lblExecutantePF, this.btnExecutante, this.lblValorUnitario, this.cpoValorUnitario, this.lblQuantidade, this.cpoQuantidade, this.lblValorTotal, this.cpoValorTotal, this.lblSituacao, this.cpoSituacao });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmServicoExecutadoVeiculo";
			this.Text = "Serviços";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each component gets its Container, Name, SourceName (the entity field it binds),
		/// Required flag, client provider and the controls it drives. The form wiring at the end
		/// needs every component created first.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// AutoId is the key component (set into PKCompons below) and is hidden, so the user
			// never types it.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", @"" );
			this.componAutoId.Visible = false;

			// CheckIn has only a server provider and no visible controls; it is required, so
			// saving needs a check-in value supplied from outside the visible fields.
			this.componCheckIn = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCheckIn.Container = this.componBrabevexFrm;
			this.componCheckIn.Name = "CheckIn";
			this.componCheckIn.SourceName = "CheckIn";
			this.componCheckIn.Required = true;
			this.componCheckIn.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-AutoEstoque", @"PelsaZa.SGE.AutoEstoque.Entidade", @"CheckInVeiculoConcessionaria", "" );
			this.componCheckIn.Visible = false;

			// The service code field: its SearchProvider names SelServicoPadronizado and its
			// ExpandProvider FrmServicoPadronizado, and lblServicoExecutadoPF is given as its
			// PFControl.
			this.componServicoExecutado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componServicoExecutado.Container = this.componBrabevexFrm;
			this.componServicoExecutado.Name = "ServicoExecutado";
			this.componServicoExecutado.SourceName = "ServicoExecutado";
			this.componServicoExecutado.Required = true;
			this.componServicoExecutado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", @"v,6" );
			this.componServicoExecutado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"ServicoPadronizado", "" );
			this.componServicoExecutado.PFControl = this.lblServicoExecutadoPF;
			this.componServicoExecutado.SearchControl = this.btnServicoExecutado;
			this.componServicoExecutado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "", "", "Serviço Executado");
			this.componServicoExecutado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmServicoPadronizado", "", "", "Serviço Executado");
			this.componServicoExecutado.LabelControl = this.lblServicoExecutado;
			this.componServicoExecutado.EKControl = this.cpoServicoExecutado;
			this.componServicoExecutado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoServicoExecutado_Validating);
			this.componServicoExecutado.GotFocusHandler = new System.EventHandler(this.cpoServicoExecutado_GotFocus);

			// Same pattern as the service field but with Responsavel providers, and Required is
			// false, so a line can be saved without an executor.
			this.componExecutante = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componExecutante.Container = this.componBrabevexFrm;
			this.componExecutante.Name = "Executante";
			this.componExecutante.SourceName = "Executante";
			this.componExecutante.Required = false;
			this.componExecutante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,15" );
			this.componExecutante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Responsavel", "" );
			this.componExecutante.PFControl = this.lblExecutantePF;
			this.componExecutante.SearchControl = this.btnExecutante;
			this.componExecutante.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "", "Executante");
			this.componExecutante.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "", "Executante");
			this.componExecutante.LabelControl = this.lblExecutante;
			this.componExecutante.EKControl = this.cpoExecutante;
			this.componExecutante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoExecutante_Validating);
			this.componExecutante.GotFocusHandler = new System.EventHandler(this.cpoExecutante_GotFocus);

			// ValorUnitario and Quantidade use BrabevexNumber with different format arguments,
			// while ValorTotal uses BrabevexCurrency; all three are required.
			this.componValorUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorUnitario.Container = this.componBrabevexFrm;
			this.componValorUnitario.Name = "ValorUnitario";
			this.componValorUnitario.SourceName = "ValorUnitario";
			this.componValorUnitario.Required = true;
			this.componValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", @"v,15,4" );
			this.componValorUnitario.LabelControl = this.lblValorUnitario;
			this.componValorUnitario.EKControl = this.cpoValorUnitario;
			this.componValorUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorUnitario_Validating);
			this.componValorUnitario.GotFocusHandler = new System.EventHandler(this.cpoValorUnitario_GotFocus);

			this.componQuantidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componQuantidade.Container = this.componBrabevexFrm;
			this.componQuantidade.Name = "Quantidade";
			this.componQuantidade.SourceName = "Quantidade";
			this.componQuantidade.Required = true;
			this.componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", @"v,15,3" );
			this.componQuantidade.LabelControl = this.lblQuantidade;
			this.componQuantidade.EKControl = this.cpoQuantidade;
			this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidade_Validating);
			this.componQuantidade.GotFocusHandler = new System.EventHandler(this.cpoQuantidade_GotFocus);

			this.componValorTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorTotal.Container = this.componBrabevexFrm;
			this.componValorTotal.Name = "ValorTotal";
			this.componValorTotal.SourceName = "ValorTotal";
			this.componValorTotal.Required = true;
			this.componValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", @"" );
			this.componValorTotal.LabelControl = this.lblValorTotal;
			this.componValorTotal.EKControl = this.cpoValorTotal;
			this.componValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotal_Validating);
			this.componValorTotal.GotFocusHandler = new System.EventHandler(this.cpoValorTotal_GotFocus);
			// Situacao sets no Required flag and uses inline delegates that act like the named
			// handlers: forward GotFocus, and call Validate, cancelling on any exception.
			this.componSituacao = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componSituacao.Container = this.componBrabevexFrm;
			this.componSituacao.Name = "Situacao";
			this.componSituacao.SourceName = "Situacao";
			this.componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,20" );
			this.componSituacao.LabelControl = this.lblSituacao;
			this.componSituacao.EKControl = this.cpoSituacao;
			this.componSituacao.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { componSituacao.Validate(cpoSituacao.Text); } catch { e.Cancel = true; } };
			this.componSituacao.GotFocusHandler = delegate(object sender, System.EventArgs e) { componSituacao.GotFocus(sender, e); };
			// Final wiring: the service component is the description-line component, AutoId the
			// key, the form search names SelCheckInVeiculoConcessionaria, and SetComplInfo ties
			// form id 4280 to the ServicoExecutadoVeiculo entity.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componServicoExecutado;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelCheckInVeiculoConcessionaria", "", "", "");
			this.componBrabevexFrm.SetComplInfo("4280", FORM_VERSION, "Serviços", "PelsaZa.SGE.AutoEstoque.Entidade.ServicoExecutadoVeiculo", false);
			// Registers the form-level handlers only after every component is in place.
			SetFormHandlers();
		}

		/// <summary>
		/// Every GotFocus handler in this form only forwards the event to its component.
		/// </summary>
		public void cpoServicoExecutado_GotFocus(object sender, System.EventArgs e)
		{
			componServicoExecutado.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed and becomes e.Cancel = true, which in WinForms
		/// keeps focus in the text box until its text passes.
		/// </summary>
		public void cpoServicoExecutado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componServicoExecutado.Validate(cpoServicoExecutado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same forwarding as cpoServicoExecutado_GotFocus, for the executor field.
		/// </summary>
		public void cpoExecutante_GotFocus(object sender, System.EventArgs e)
		{
			componExecutante.GotFocus(sender, e);
		}

		/// <summary>
		/// Same rule as for the service field; an empty executor goes to the component, which is
		/// marked not required.
		/// </summary>
		public void cpoExecutante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componExecutante.Validate(cpoExecutante.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus for the unit value field.
		/// </summary>
		public void cpoValorUnitario_GotFocus(object sender, System.EventArgs e)
		{
			componValorUnitario.GotFocus(sender, e);
		}

		/// <summary>
		/// Any parse or range failure in Validate cancels leaving the field.
		/// </summary>
		public void cpoValorUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorUnitario.Validate(cpoValorUnitario.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus for the quantity field.
		/// </summary>
		public void cpoQuantidade_GotFocus(object sender, System.EventArgs e)
		{
			componQuantidade.GotFocus(sender, e);
		}

		/// <summary>
		/// Any failure in Validate cancels leaving the quantity field.
		/// </summary>
		public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componQuantidade.Validate(cpoQuantidade.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus for the total field.
		/// </summary>
		public void cpoValorTotal_GotFocus(object sender, System.EventArgs e)
		{
			componValorTotal.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the total as typed; nothing here checks it against ValorUnitario times
		/// Quantidade.
		/// </summary>
		public void cpoValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorTotal.Validate(cpoValorTotal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
