/*
 * Detail form for one consumption row of a maintenance work order, built on
 * FrmBrabevexDetailEntry. The constructor lays out plain WinForms controls, then binds each one to
 * a Brabevex component that carries the field name, client type providers and server entity.
 * AutoId and OrdemServico are hidden components holding the row key and parent link;
 * ParteComponente, Quantidade and Material are edited through text boxes. Each edited component is
 * handed a GotFocus forwarder and a Validating handler that sets Cancel when the component's
 * Validate throws.
 */
using System;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Consumo" de FrmOrdemServicoManutencao (ConsumoOrdemServicoManutencao); aberto pela grade sobre as linhas em edição, salvo com elas.</summary>
	public class FrmConsumoOrdemServicoManutencao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required row key, registered at PKCompons[0] at the end of
		/// ConfigureComponentHandler.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required link to OrdemServicoManutencao; it gets no label, text box or handlers,
		/// so this form never lets the user edit it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componOrdemServico;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componParteComponente;
		private System.Windows.Forms.Label lblParteComponente;
		private System.Windows.Forms.TextBox cpoParteComponente;
		private System.Windows.Forms.Label lblParteComponentePF;
		private System.Windows.Forms.Button btnParteComponente;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMaterial;
		private System.Windows.Forms.Label lblMaterial;
		private System.Windows.Forms.TextBox cpoMaterial;
		private System.Windows.Forms.Label lblMaterialPF;
		private System.Windows.Forms.Button btnMaterial;
		/// <summary>
		/// Holds every visible control; InitializeComponent adds the fields to this panel and only
		/// the panel to the form itself.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmConsumoOrdemServicoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent must run first: ConfigureComponentHandler hands the labels, text
			// boxes and buttons to the components by reference, and before layout those fields are
			// still null.
			InitializeComponent();
			// The form size comes from the thread's presentation settings; the layout code only
			// sizes the root panel (700 x 460).
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Fields sit on a 46 px grid, each label 17 px above its input (labels at y 10, 56, 102;
		/// inputs at 27, 73, 119). Lookup rows put the 120 px text box at x 10, the 21 px "S"
		/// button at x 132 and the description label at x 160, so the button ends at 153, 7 px
		/// short of the label.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblParteComponente = new System.Windows.Forms.Label();
			this.cpoParteComponente = new System.Windows.Forms.TextBox();
			this.lblParteComponentePF = new System.Windows.Forms.Label();
			this.btnParteComponente = new System.Windows.Forms.Button();
			this.lblQuantidade = new System.Windows.Forms.Label();
			this.cpoQuantidade = new System.Windows.Forms.TextBox();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.cpoMaterial = new System.Windows.Forms.TextBox();
			this.lblMaterialPF = new System.Windows.Forms.Label();
			this.btnMaterial = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblParteComponente.Name = "lblParteComponente";
			this.lblParteComponente.Text = "Parte Componente";
			this.lblParteComponente.Location = new System.Drawing.Point(10, 10);
			this.lblParteComponente.Size = new System.Drawing.Size(300, 17);
			this.cpoParteComponente.Name = "cpoParteComponente";
			this.cpoParteComponente.Location = new System.Drawing.Point(10, 27);
			this.cpoParteComponente.Size = new System.Drawing.Size(120, 21);
			this.cpoParteComponente.TabIndex = 2;
			this.lblParteComponentePF.Name = "lblParteComponentePF";
			this.lblParteComponentePF.Location = new System.Drawing.Point(160, 27);
			this.lblParteComponentePF.Size = new System.Drawing.Size(400, 21);
			this.btnParteComponente.Name = "btnParteComponente";
			this.btnParteComponente.Text = "S";
			this.btnParteComponente.Location = new System.Drawing.Point(132, 27);
			this.btnParteComponente.Size = new System.Drawing.Size(21, 21);
			this.lblQuantidade.Name = "lblQuantidade";
			this.lblQuantidade.Text = "Quantidade";
			this.lblQuantidade.Location = new System.Drawing.Point(10, 56);
			this.lblQuantidade.Size = new System.Drawing.Size(300, 17);
			this.cpoQuantidade.Name = "cpoQuantidade";
			this.cpoQuantidade.Location = new System.Drawing.Point(10, 73);
			this.cpoQuantidade.Size = new System.Drawing.Size(200, 21);
			this.cpoQuantidade.TabIndex = 3;
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Text = "Material";
			this.lblMaterial.Location = new System.Drawing.Point(10, 102);
			this.lblMaterial.Size = new System.Drawing.Size(300, 17);
			this.cpoMaterial.Name = "cpoMaterial";
			this.cpoMaterial.Location = new System.Drawing.Point(10, 119);
			this.cpoMaterial.Size = new System.Drawing.Size(120, 21);
			this.cpoMaterial.TabIndex = 4;
			this.lblMaterialPF.Name = "lblMaterialPF";
			this.lblMaterialPF.Location = new System.Drawing.Point(160, 119);
			this.lblMaterialPF.Size = new System.Drawing.Size(400, 21);
			this.btnMaterial.Name = "btnMaterial";
			this.btnMaterial.Text = "S";
			this.btnMaterial.Location = new System.Drawing.Point(132, 119);
			this.btnMaterial.Size = new System.Drawing.Size(21, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblParteComponente, this.cpoParteComponente, this.lblParteComponentePF, this.btnParteComponente, this.lblQuantidade, this.cpoQuantidade, this.lblMaterial, this.cpoMaterial, this.lblMaterialPF, this.btnMaterial });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmConsumoOrdemServicoManutencao";
			this.Text = "Consumo";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each component shares componBrabevexFrm as its container; the fields are configured
		/// first and the form-level settings only after all of them exist.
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

			this.componOrdemServico = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componOrdemServico.Container = this.componBrabevexFrm;
			this.componOrdemServico.Name = "OrdemServico";
			this.componOrdemServico.SourceName = "OrdemServico";
			this.componOrdemServico.Required = true;
			this.componOrdemServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componOrdemServico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-CtrlManutencao", @"PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", @"OrdemServicoManutencao", "" );
			this.componOrdemServico.Visible = false;

			this.componParteComponente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componParteComponente.Container = this.componBrabevexFrm;
			this.componParteComponente.Name = "ParteComponente";
			this.componParteComponente.SourceName = "ParteComponente";
			this.componParteComponente.Required = true;
			// Two client providers, at indexes 0 and 1, share one format string but name different
			// primitive types.
			this.componParteComponente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", @"v,5" );
			this.componParteComponente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,5" );
			this.componParteComponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-CtrlManutencao", @"PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", @"ParteComponente", "" );
			// PFControl is the label right of the input and SearchControl the "S" button; search
			// opens SelParteComponente and expand opens FrmParteComponente.
			this.componParteComponente.PFControl = this.lblParteComponentePF;
			this.componParteComponente.SearchControl = this.btnParteComponente;
			this.componParteComponente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteComponente", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelParteComponente", "", "", "Parte Componente");
			this.componParteComponente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteComponente", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmParteComponente", "", "", "Parte Componente");
			this.componParteComponente.LabelControl = this.lblParteComponente;
			this.componParteComponente.EKControl = this.cpoParteComponente;
			this.componParteComponente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoParteComponente_Validating);
			this.componParteComponente.GotFocusHandler = new System.EventHandler(this.cpoParteComponente_GotFocus);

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

			this.componMaterial = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componMaterial.Container = this.componBrabevexFrm;
			this.componMaterial.Name = "Material";
			this.componMaterial.SourceName = "Material";
			// Material is the only component here with Required false, and the only one whose
			// server provider is e-SGE instead of e-CtrlManutencao.
			this.componMaterial.Required = false;
			this.componMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,8" );
			this.componMaterial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Material", "" );
			this.componMaterial.PFControl = this.lblMaterialPF;
			this.componMaterial.SearchControl = this.btnMaterial;
			this.componMaterial.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "", "Material");
			this.componMaterial.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "", "Material");
			this.componMaterial.LabelControl = this.lblMaterial;
			this.componMaterial.EKControl = this.cpoMaterial;
			this.componMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMaterial_Validating);
			this.componMaterial.GotFocusHandler = new System.EventHandler(this.cpoMaterial_GotFocus);
			// Form-level wiring: ParteComponente becomes the row's description component
			// (DescLineCompons[0]), AutoId the key, and the form search goes through
			// SelOrdemServicoManutencao.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componParteComponente;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelOrdemServicoManutencao", "", "", "");
			this.componBrabevexFrm.SetComplInfo("3393", FORM_VERSION, "Consumo", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ConsumoOrdemServicoManutencao", false);
			// SetFormHandlers is called only after Form, keys, search provider and form info are
			// set.
			SetFormHandlers();
		}

		public void cpoParteComponente_GotFocus(object sender, System.EventArgs e)
		{
			componParteComponente.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is discarded here and only becomes e.Cancel = true, which on
		/// a WinForms Validating event keeps focus in the text box; a value that passes leaves
		/// Cancel untouched.
		/// </summary>
		public void cpoParteComponente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componParteComponente.Validate(cpoParteComponente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoQuantidade_GotFocus(object sender, System.EventArgs e)
		{
			componQuantidade.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for the numeric field: the raw text goes to the component, and a throw
		/// stops focus from leaving.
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

		public void cpoMaterial_GotFocus(object sender, System.EventArgs e)
		{
			componMaterial.GotFocus(sender, e);
		}

		/// <summary>
		/// Material is optional, yet its text still goes through Validate on each Validating event;
		/// whether an empty value passes is decided inside the component.
		/// </summary>
		public void cpoMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMaterial.Validate(cpoMaterial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
