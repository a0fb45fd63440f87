/*
 * Backs the detail form for one labour line of a service order: the employee who worked and the
 * hours worked, plus two hidden values, the line's auto id and its parent order. The constructor
 * builds the plain WinForms controls first, then attaches a framework component to each field and
 * finally hands the whole set to componBrabevexFrm. That order matters, because the components are
 * wired to controls that only exist after InitializeComponent has run. Field validation goes
 * through each component's Validate; a rejected value cancels the Validating event, so focus stays
 * on the field.
 */
using System;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Mão-de-Obra" de FrmOrdemServicoManutencao (MaoObraUtilizada); aberto pela grade sobre as linhas em edição, salvo com elas.</summary>
	public class FrmMaoObraUtilizada : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string handed to SetComplInfo together with the form id 3391.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required auto-numbered id; it is the form's only primary-key component
		/// (PKCompons[0]).
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required link to the parent order; its server provider names the
		/// OrdemServicoManutencao entity.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componOrdemServico;
		/// <summary>
		/// Employee reference; it has two client providers, a search button and an expand target.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFuncionarioMaoObra;
		private System.Windows.Forms.Label lblFuncionarioMaoObra;
		private System.Windows.Forms.TextBox cpoFuncionarioMaoObra;
		private System.Windows.Forms.Label lblFuncionarioMaoObraPF;
		private System.Windows.Forms.Button btnFuncionarioMaoObra;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHorasTrabalhadas;
		private System.Windows.Forms.Label lblHorasTrabalhadas;
		private System.Windows.Forms.TextBox cpoHorasTrabalhadas;
		/// <summary>
		/// Panel placed at (10,112) that holds every visible label, field and button of this form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmMaoObraUtilizada(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// The form size comes from the thread's presentation settings, not from the layout
			// code.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Must run after InitializeComponent; the components receive the label, text box and
			// button controls created there, which would still be null before it.
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblFuncionarioMaoObra = new System.Windows.Forms.Label();
			this.cpoFuncionarioMaoObra = new System.Windows.Forms.TextBox();
			this.lblFuncionarioMaoObraPF = new System.Windows.Forms.Label();
			this.btnFuncionarioMaoObra = new System.Windows.Forms.Button();
			this.lblHorasTrabalhadas = new System.Windows.Forms.Label();
			this.cpoHorasTrabalhadas = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblFuncionarioMaoObra.Name = "lblFuncionarioMaoObra";
			this.lblFuncionarioMaoObra.Text = "Funcionário";
			this.lblFuncionarioMaoObra.Location = new System.Drawing.Point(10, 10);
			this.lblFuncionarioMaoObra.Size = new System.Drawing.Size(300, 17);
			this.cpoFuncionarioMaoObra.Name = "cpoFuncionarioMaoObra";
			this.cpoFuncionarioMaoObra.Location = new System.Drawing.Point(10, 27);
			this.cpoFuncionarioMaoObra.Size = new System.Drawing.Size(120, 21);
			this.cpoFuncionarioMaoObra.TabIndex = 2;
			this.lblFuncionarioMaoObraPF.Name = "lblFuncionarioMaoObraPF";
			this.lblFuncionarioMaoObraPF.Location = new System.Drawing.Point(160, 27);
			this.lblFuncionarioMaoObraPF.Size = new System.Drawing.Size(400, 21);
			this.btnFuncionarioMaoObra.Name = "btnFuncionarioMaoObra";
			this.btnFuncionarioMaoObra.Text = "S";
			this.btnFuncionarioMaoObra.Location = new System.Drawing.Point(132, 27);
			this.btnFuncionarioMaoObra.Size = new System.Drawing.Size(21, 21);
			this.lblHorasTrabalhadas.Name = "lblHorasTrabalhadas";
			this.lblHorasTrabalhadas.Text = "Horas Trabalhadas";
			this.lblHorasTrabalhadas.Location = new System.Drawing.Point(10, 56);
			this.lblHorasTrabalhadas.Size = new System.Drawing.Size(300, 17);
			this.cpoHorasTrabalhadas.Name = "cpoHorasTrabalhadas";
			this.cpoHorasTrabalhadas.Location = new System.Drawing.Point(10, 73);
			this.cpoHorasTrabalhadas.Size = new System.Drawing.Size(200, 21);
			this.cpoHorasTrabalhadas.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFuncionarioMaoObra, this.cpoFuncionarioMaoObra, this.lblFuncionarioMaoObraPF, this.btnFuncionarioMaoObra, this.lblHorasTrabalhadas, this.cpoHorasTrabalhadas });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmMaoObraUtilizada";
			this.Text = "Mão-de-Obra";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each component is attached to componBrabevexFrm, named, marked required and given client
		/// providers that describe its value type and format.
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

			this.componFuncionarioMaoObra = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componFuncionarioMaoObra.Container = this.componBrabevexFrm;
			this.componFuncionarioMaoObra.Name = "FuncionarioMaoObra";
			this.componFuncionarioMaoObra.SourceName = "FuncionarioMaoObra";
			this.componFuncionarioMaoObra.Required = true;
			this.componFuncionarioMaoObra.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			// The employee component has a second client provider slot, unlike the order link,
			// which has only one.
			this.componFuncionarioMaoObra.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,5" );
			this.componFuncionarioMaoObra.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Funcionario", "" );
			this.componFuncionarioMaoObra.PFControl = this.lblFuncionarioMaoObraPF;
			this.componFuncionarioMaoObra.SearchControl = this.btnFuncionarioMaoObra;
			// The button "S" opens the SelFuncionario search; expanding opens FrmFuncionario.
			this.componFuncionarioMaoObra.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "SelFuncionario", "", "", "Funcionário");
			this.componFuncionarioMaoObra.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "FrmFuncionario", "", "", "Funcionário");
			this.componFuncionarioMaoObra.LabelControl = this.lblFuncionarioMaoObra;
			this.componFuncionarioMaoObra.EKControl = this.cpoFuncionarioMaoObra;
			// Validating and focus handlers are registered through the component rather than on
			// the text box directly.
			this.componFuncionarioMaoObra.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFuncionarioMaoObra_Validating);
			this.componFuncionarioMaoObra.GotFocusHandler = new System.EventHandler(this.cpoFuncionarioMaoObra_GotFocus);

			this.componHorasTrabalhadas = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componHorasTrabalhadas.Container = this.componBrabevexFrm;
			this.componHorasTrabalhadas.Name = "HorasTrabalhadas";
			this.componHorasTrabalhadas.SourceName = "HorasTrabalhadas";
			this.componHorasTrabalhadas.Required = true;
			// Hours use the BrabevexTime primitive, so the text is validated as a time value.
			this.componHorasTrabalhadas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexTime", @"" );
			this.componHorasTrabalhadas.LabelControl = this.lblHorasTrabalhadas;
			this.componHorasTrabalhadas.EKControl = this.cpoHorasTrabalhadas;
			this.componHorasTrabalhadas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHorasTrabalhadas_Validating);
			this.componHorasTrabalhadas.GotFocusHandler = new System.EventHandler(this.cpoHorasTrabalhadas_GotFocus);
			this.componBrabevexFrm.Form = this;
			// The employee component describes the line, AutoId identifies it, and searching from
			// this form uses SelOrdemServicoManutencao.
			this.componBrabevexFrm.DescLineCompons[0] = this.componFuncionarioMaoObra;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelOrdemServicoManutencao", "", "", "");
			this.componBrabevexFrm.SetComplInfo("3391", FORM_VERSION, "Mão-de-Obra", "PelsaZa.SGE.Entidade.MaoObraUtilizada", false);
			// Form handlers are set last, once every component and form setting is in place.
			SetFormHandlers();
		}

		public void cpoFuncionarioMaoObra_GotFocus(object sender, System.EventArgs e)
		{
			componFuncionarioMaoObra.GotFocus(sender, e);
		}

		public void cpoFuncionarioMaoObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validate receives the raw text; any exception means the value was rejected.
				componFuncionarioMaoObra.Validate(cpoFuncionarioMaoObra.Text);
			}
			catch
			{
				// Cancelling keeps focus on the employee field; no message is shown here.
				e.Cancel = true;
			}
		}

		public void cpoHorasTrabalhadas_GotFocus(object sender, System.EventArgs e)
		{
			componHorasTrabalhadas.GotFocus(sender, e);
		}

		public void cpoHorasTrabalhadas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same pattern as the employee field: any exception from Validate cancels and
				// holds focus.
				componHorasTrabalhadas.Validate(cpoHorasTrabalhadas.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
