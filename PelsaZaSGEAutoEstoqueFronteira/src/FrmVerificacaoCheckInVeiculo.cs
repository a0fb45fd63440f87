/*
 * Detail-entry form for one verification of a vehicle check-in: the vehicle part checked, the
 * possible damage type and a yes/no approval. The constructor builds the WinForms controls, sizes
 * and skins the form, and then binds a Brabevex component to each control in
 * ConfigureComponentHandler. That binding stores references to the controls, so it has to come
 * after InitializeComponent. Each visible component has a GotFocus handler and a Validating
 * handler, and the Validating handler passes the control's text to the component. A hidden AutoId
 * acts as the key, and a hidden CheckIn ties the row to its parent check-in.
 */
using System;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Verificações" de FrmCheckInVeiculoConcessionaria (VerificacaoCheckInVeiculo); aberto pela grade sobre as linhas em edição, salvo com elas.</summary>
	public class FrmVerificacaoCheckInVeiculo : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string passed to SetComplInfo along with form number 4286.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required autonumber that ConfigureComponentHandler registers as PKCompons[0].
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required reference to the parent CheckInVeiculoConcessionaria; it has no visible
		/// control, and only a server provider is set for it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCheckIn;
		/// <summary>
		/// Required part lookup keyed by a word of up to 8 characters ("v,8"); the found record's
		/// text shows in lblParteVerificadaPF, and the component is set as DescLineCompons[0].
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componParteVerificada;
		private System.Windows.Forms.Label lblParteVerificada;
		private System.Windows.Forms.TextBox cpoParteVerificada;
		private System.Windows.Forms.Label lblParteVerificadaPF;
		private System.Windows.Forms.Button btnParteVerificada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoAvariaPossivel;
		private System.Windows.Forms.Label lblTipoAvariaPossivel;
		private System.Windows.Forms.TextBox cpoTipoAvariaPossivel;
		private System.Windows.Forms.Label lblTipoAvariaPossivelPF;
		private System.Windows.Forms.Button btnTipoAvariaPossivel;
		/// <summary>
		/// Optional yes/no value from the TipoSimNao enumeration, fixed length 1 ("f,1"), entered
		/// through a drop-down-list combo.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componAprovado;
		private System.Windows.Forms.Label lblAprovado;
		private System.Windows.Forms.ComboBox cpoAprovado;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		/// <summary>
		/// Order matters here: the controls must exist before ConfigureComponentHandler hands them
		/// to the components.
		/// </summary>
		public FrmVerificacaoCheckInVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// The size comes from the presentation settings and replaces any size set while
			// building the controls.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out three label-over-field rows, 46 pixels apart: labels sit at y 10, 56 and 102,
		/// with each field 17 below its label. A lookup row has a 120-wide text box at x 10, the
		/// "S" search button at x 132 (10 + 120 + 2) and the found-text label at x 160.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblParteVerificada = new System.Windows.Forms.Label();
			this.cpoParteVerificada = new System.Windows.Forms.TextBox();
			this.lblParteVerificadaPF = new System.Windows.Forms.Label();
			this.btnParteVerificada = new System.Windows.Forms.Button();
			this.lblTipoAvariaPossivel = new System.Windows.Forms.Label();
			this.cpoTipoAvariaPossivel = new System.Windows.Forms.TextBox();
			this.lblTipoAvariaPossivelPF = new System.Windows.Forms.Label();
			this.btnTipoAvariaPossivel = new System.Windows.Forms.Button();
			this.lblAprovado = new System.Windows.Forms.Label();
			this.cpoAprovado = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblParteVerificada.Name = "lblParteVerificada";
			this.lblParteVerificada.Text = "Parte de Veículo Verificada";
			this.lblParteVerificada.Location = new System.Drawing.Point(10, 10);
			this.lblParteVerificada.Size = new System.Drawing.Size(300, 17);
			this.cpoParteVerificada.Name = "cpoParteVerificada";
			this.cpoParteVerificada.Location = new System.Drawing.Point(10, 27);
			this.cpoParteVerificada.Size = new System.Drawing.Size(120, 21);
			this.cpoParteVerificada.TabIndex = 2;
			this.lblParteVerificadaPF.Name = "lblParteVerificadaPF";
			this.lblParteVerificadaPF.Location = new System.Drawing.Point(160, 27);
			this.lblParteVerificadaPF.Size = new System.Drawing.Size(400, 21);
			this.btnParteVerificada.Name = "btnParteVerificada";
			this.btnParteVerificada.Text = "S";
			this.btnParteVerificada.Location = new System.Drawing.Point(132, 27);
			this.btnParteVerificada.Size = new System.Drawing.Size(21, 21);
			this.lblTipoAvariaPossivel.Name = "lblTipoAvariaPossivel";
			this.lblTipoAvariaPossivel.Text = "Tipo de Avaria Possível";
			this.lblTipoAvariaPossivel.Location = new System.Drawing.Point(10, 56);
			this.lblTipoAvariaPossivel.Size = new System.Drawing.Size(300, 17);
			this.cpoTipoAvariaPossivel.Name = "cpoTipoAvariaPossivel";
			this.cpoTipoAvariaPossivel.Location = new System.Drawing.Point(10, 73);
			this.cpoTipoAvariaPossivel.Size = new System.Drawing.Size(120, 21);
			this.cpoTipoAvariaPossivel.TabIndex = 3;
			this.lblTipoAvariaPossivelPF.Name = "lblTipoAvariaPossivelPF";
			this.lblTipoAvariaPossivelPF.Location = new System.Drawing.Point(160, 73);
			this.lblTipoAvariaPossivelPF.Size = new System.Drawing.Size(400, 21);
			this.btnTipoAvariaPossivel.Name = "btnTipoAvariaPossivel";
			this.btnTipoAvariaPossivel.Text = "S";
			this.btnTipoAvariaPossivel.Location = new System.Drawing.Point(132, 73);
			this.btnTipoAvariaPossivel.Size = new System.Drawing.Size(21, 21);
			this.lblAprovado.Name = "lblAprovado";
			this.lblAprovado.Text = "Aprovado";
			this.lblAprovado.Location = new System.Drawing.Point(10, 102);
			this.lblAprovado.Size = new System.Drawing.Size(300, 17);
			this.cpoAprovado.Name = "cpoAprovado";
			this.cpoAprovado.Location = new System.Drawing.Point(10, 119);
			this.cpoAprovado.Size = new System.Drawing.Size(200, 21);
			this.cpoAprovado.TabIndex = 4;
			this.cpoAprovado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblParteVerificada, this.cpoParteVerificada, this.lblParteVerificadaPF, this.btnParteVerificada, this.lblTipoAvariaPossivel, this.cpoTipoAvariaPossivel, this.lblTipoAvariaPossivelPF, this.btnTipoAvariaPossivel, this.lblAprovado, this.cpoAprovado });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmVerificacaoCheckInVeiculo";
			this.Text = "Verificações";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Every component is attached to componBrabevexFrm and given the same field name as both
		/// Name and SourceName. After the components, this method sets the form's key, description
		/// line, search and form info, and calls SetFormHandlers only after all of those are set.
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

			this.componCheckIn = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCheckIn.Container = this.componBrabevexFrm;
			this.componCheckIn.Name = "CheckIn";
			this.componCheckIn.SourceName = "CheckIn";
			this.componCheckIn.Required = true;
			// Points at the check-in entity on the e-AutoEstoque server side; the value is not
			// typed or edited on this form.
			this.componCheckIn.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-AutoEstoque", @"PelsaZa.SGE.AutoEstoque.Entidade", @"CheckInVeiculoConcessionaria", "" );
			this.componCheckIn.Visible = false;

			this.componParteVerificada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componParteVerificada.Container = this.componBrabevexFrm;
			this.componParteVerificada.Name = "ParteVerificada";
			this.componParteVerificada.SourceName = "ParteVerificada";
			this.componParteVerificada.Required = true;
			this.componParteVerificada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,8" );
			this.componParteVerificada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-AutoEstoque", @"PelsaZa.SGE.AutoEstoque.Entidade", @"ParteVeiculoConcessionaria", "" );
			this.componParteVerificada.PFControl = this.lblParteVerificadaPF;
			this.componParteVerificada.SearchControl = this.btnParteVerificada;
			// The search button opens SelParteVeiculoConcessionaria, and expanding opens
			// FrmParteVeiculoConcessionaria, both titled with the field's label.
			this.componParteVerificada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelParteVeiculoConcessionaria", "", "", "Parte de Veículo Verificada");
			this.componParteVerificada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmParteVeiculoConcessionaria", "", "", "Parte de Veículo Verificada");
			this.componParteVerificada.LabelControl = this.lblParteVerificada;
			this.componParteVerificada.EKControl = this.cpoParteVerificada;
			this.componParteVerificada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoParteVerificada_Validating);
			this.componParteVerificada.GotFocusHandler = new System.EventHandler(this.cpoParteVerificada_GotFocus);

			this.componTipoAvariaPossivel = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componTipoAvariaPossivel.Container = this.componBrabevexFrm;
			this.componTipoAvariaPossivel.Name = "TipoAvariaPossivel";
			this.componTipoAvariaPossivel.SourceName = "TipoAvariaPossivel";
			this.componTipoAvariaPossivel.Required = true;
			this.componTipoAvariaPossivel.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,8" );
			this.componTipoAvariaPossivel.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-AutoEstoque", @"PelsaZa.SGE.AutoEstoque.Entidade", @"TipoAvariaVeiculoConcessionaria", "" );
			this.componTipoAvariaPossivel.PFControl = this.lblTipoAvariaPossivelPF;
			this.componTipoAvariaPossivel.SearchControl = this.btnTipoAvariaPossivel;
			this.componTipoAvariaPossivel.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoAvariaVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelTipoAvariaVeiculoConcessionaria", "", "", "Tipo de Avaria Possível");
			this.componTipoAvariaPossivel.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoAvariaVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmTipoAvariaVeiculoConcessionaria", "", "", "Tipo de Avaria Possível");
			this.componTipoAvariaPossivel.LabelControl = this.lblTipoAvariaPossivel;
			this.componTipoAvariaPossivel.EKControl = this.cpoTipoAvariaPossivel;
			this.componTipoAvariaPossivel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoAvariaPossivel_Validating);
			this.componTipoAvariaPossivel.GotFocusHandler = new System.EventHandler(this.cpoTipoAvariaPossivel_GotFocus);

			this.componAprovado = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componAprovado.Container = this.componBrabevexFrm;
			this.componAprovado.Name = "Aprovado";
			this.componAprovado.SourceName = "Aprovado";
			this.componAprovado.Required = false;
			this.componAprovado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"f,1" );
			// The allowed values come from the TipoSimNao enumeration on the server side.
			this.componAprovado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-Enumeracoes", @"PelsaZa.SGE.Enumeracoes", @"TipoSimNao", "" );
			this.componAprovado.LabelControl = this.lblAprovado;
			this.componAprovado.EKControl = this.cpoAprovado;
			this.componAprovado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAprovado_Validating);
			this.componAprovado.GotFocusHandler = new System.EventHandler(this.cpoAprovado_GotFocus);
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componParteVerificada;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The form-level search opens the parent check-in search, not a search over
			// verifications.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelCheckInVeiculoConcessionaria", "", "", "");
			this.componBrabevexFrm.SetComplInfo("4286", FORM_VERSION, "Verificações", "PelsaZa.SGE.AutoEstoque.Entidade.VerificacaoCheckInVeiculo", false);
			// Called last, once components, key and form info are all in place.
			SetFormHandlers();
		}

		public void cpoParteVerificada_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the component, which handles any behaviour on entry.
			componParteVerificada.GotFocus(sender, e);
		}

		public void cpoParteVerificada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the raw typed text. Any exception, of any type, is swallowed and
				// turned into e.Cancel = true, which in WinForms keeps focus on the field.
				componParteVerificada.Validate(cpoParteVerificada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoAvariaPossivel_GotFocus(object sender, System.EventArgs e)
		{
			componTipoAvariaPossivel.GotFocus(sender, e);
		}

		public void cpoTipoAvariaPossivel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same pattern as the part field: a throw from Validate only cancels leaving the
				// field.
				componTipoAvariaPossivel.Validate(cpoTipoAvariaPossivel.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoAprovado_GotFocus(object sender, System.EventArgs e)
		{
			componAprovado.GotFocus(sender, e);
		}

		public void cpoAprovado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The combo's displayed Text, not a selected value object, is what gets validated.
				componAprovado.Validate(cpoAprovado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
