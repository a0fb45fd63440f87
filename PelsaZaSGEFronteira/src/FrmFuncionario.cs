/*
 * Builds the employee entry screen in code. InitializeComponent lays out three labelled text boxes
 * inside one panel. ConfigureComponentHandler then wraps those boxes, plus a hidden auto-number
 * key and a hidden company field, in field components attached to the inherited componBrabevexFrm.
 * At run time, each box's GotFocus and Validating events go through Campo to the field component
 * whose name matches the box.
 */
using System;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos funcionários da empresa da sessão (frm:3373; o N/E de SelFuncionario, que o frentista de 091/092 e a mão-de-obra de 141 abrem).</summary>
	public class FrmFuncionario : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaFuncionario;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexText componNome;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TextBox cpoNome;
		private Brabevex.Client.Component.Atomics.BrabevexText componUsuario;
		private System.Windows.Forms.Label lblUsuario;
		private System.Windows.Forms.TextBox cpoUsuario;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		/// <summary>
		/// Size and skin are applied after InitializeComponent so they act on finished controls.
		/// ConfigureComponentHandler runs last because it assigns lblCodigo, cpoCodigo and the
		/// rest, which stay null until InitializeComponent creates them.
		/// </summary>
		public FrmFuncionario(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Every control sits inside cpoBrabevexRoot, which is placed at (10, 112) on the form.
		/// Each box starts 17 pixels below its label; for example, lblCodigo is at y 10 and
		/// cpoCodigo at y 27.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblCodigo = new System.Windows.Forms.Label();
			cpoCodigo = new System.Windows.Forms.TextBox();
			lblNome = new System.Windows.Forms.Label();
			cpoNome = new System.Windows.Forms.TextBox();
			lblUsuario = new System.Windows.Forms.Label();
			cpoUsuario = new System.Windows.Forms.TextBox();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(780, 460);
			lblCodigo.Name = "lblCodigo";
			lblCodigo.Text = "Código";
			lblCodigo.Location = new System.Drawing.Point(10, 10);
			lblCodigo.Size = new System.Drawing.Size(300, 17);
			cpoCodigo.Name = "cpoCodigo";
			cpoCodigo.Location = new System.Drawing.Point(10, 27);
			cpoCodigo.Size = new System.Drawing.Size(150, 21);
			cpoCodigo.TabIndex = 2;
			lblNome.Name = "lblNome";
			lblNome.Text = "Nome";
			lblNome.Location = new System.Drawing.Point(390, 10);
			lblNome.Size = new System.Drawing.Size(300, 17);
			cpoNome.Name = "cpoNome";
			cpoNome.Location = new System.Drawing.Point(390, 27);
			cpoNome.Size = new System.Drawing.Size(350, 21);
			cpoNome.TabIndex = 4;
			lblUsuario.Name = "lblUsuario";
			lblUsuario.Text = "Usuário";
			lblUsuario.Location = new System.Drawing.Point(10, 56);
			lblUsuario.Size = new System.Drawing.Size(300, 17);
			cpoUsuario.Name = "cpoUsuario";
			cpoUsuario.Location = new System.Drawing.Point(10, 73);
			cpoUsuario.Size = new System.Drawing.Size(150, 21);
			cpoUsuario.TabIndex = 6;
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCodigo, cpoCodigo, lblNome, cpoNome, lblUsuario, cpoUsuario });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmFuncionario";
			Text = "Funcionário";
			ResumeLayout(false);
		}

		/// <summary>
		/// Each component's Name is its text box name without the "cpo" prefix, and Campo relies on
		/// that match.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Required = true;
			componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
			componAutoId.Visible = false;
			componEmpresaFuncionario = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEmpresaFuncionario.Container = componBrabevexFrm;
			componEmpresaFuncionario.Name = "EmpresaFuncionario";
			componEmpresaFuncionario.SourceName = "EmpresaFuncionario";
			componEmpresaFuncionario.Required = true;
			componEmpresaFuncionario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "");
			componEmpresaFuncionario.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "");
			// The company field is hidden yet required, and it has EmpresaCorrente as its
			// DValueHandler, so nothing on screen sets it.
			componEmpresaFuncionario.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(EmpresaCorrente);
			componEmpresaFuncionario.Visible = false;
			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componCodigo.Container = componBrabevexFrm;
			componCodigo.Name = "Codigo";
			componCodigo.SourceName = "Codigo";
			componCodigo.Required = true;
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,9");
			componCodigo.LabelControl = lblCodigo;
			componCodigo.EKControl = cpoCodigo;
			componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componCodigo.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componNome = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNome.Container = componBrabevexFrm;
			componNome.Name = "Nome";
			componNome.SourceName = "Nome";
			componNome.Required = true;
			componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60");
			componNome.LabelControl = lblNome;
			componNome.EKControl = cpoNome;
			componNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componNome.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componUsuario = new Brabevex.Client.Component.Atomics.BrabevexText();
			componUsuario.Container = componBrabevexFrm;
			componUsuario.Name = "Usuario";
			componUsuario.SourceName = "Usuario";
			componUsuario.Required = false;
			componUsuario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30");
			componUsuario.LabelControl = lblUsuario;
			componUsuario.EKControl = cpoUsuario;
			componUsuario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componUsuario.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componBrabevexFrm.Form = this;
			// componNome fills slot 0 of DescLineCompons and the hidden componAutoId fills slot 0
			// of PKCompons, so the typed Codigo is not the key.
			componBrabevexFrm.DescLineCompons[0] = componNome;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// "frm:3373" here and "3373" in SetComplInfo carry the same form number, and
			// FORM_VERSION is passed as the version.
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "SelFuncionario", "", "frm:3373", "");
			componBrabevexFrm.SetComplInfo("3373", FORM_VERSION, "Funcionário", "PelsaZa.SGE.Entidade.Funcionario", false);
			SetFormHandlers();
		}

		private Brabevex.Client.Component.Atomics.BrabevexField Campo(object caixa)
		{
			// For the sender cpoNome, Substring(3) gives "Nome", which is used as the Compons key.
			// A sender that is not a Control throws InvalidCastException, and a name shorter than
			// three characters throws ArgumentOutOfRangeException.
			return (Brabevex.Client.Component.Atomics.BrabevexField)componBrabevexFrm.Compons[((System.Windows.Forms.Control)caixa).Name.Substring(3)];
		}

		/// <summary>A empresa da sessão (a que o login escolheu).</summary>
		private object EmpresaCorrente()
		{
			// The cast throws unless the session's CustomValue is a Hashtable. A missing
			// "EmpresaCorrente" key returns null instead of throwing.
			return ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Campo(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from the casts or from Validate is caught and only sets e.Cancel,
				// which keeps focus in the box.
				Campo(sender).Validate(((System.Windows.Forms.TextBox)sender).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
