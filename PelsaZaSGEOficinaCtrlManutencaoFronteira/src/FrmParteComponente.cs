/*
 * Builds a detail-entry form by hand. InitializeComponent places a code box and a description box,
 * each with its label, on one panel. ConfigureComponentHandler then wraps each box in a field
 * component bound to a source name and adds a hidden auto-numbered key. It registers all of these
 * with componBrabevexFrm, together with SelParteComponente as the form's search. Focus and
 * validation of both boxes go through Campo, which finds a box's field from the box's name.
 */
using System;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro das partes componentes (frm:3394; o N/E de SelParteComponente, que as grades de itens e consumo de 141 abrem).</summary>
	public class FrmParteComponente : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmParteComponente(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Must run after InitializeComponent, because it hands lblCodigo, cpoCodigo and the
			// description pair to their field components, which would otherwise get null.
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblCodigo = new System.Windows.Forms.Label();
			cpoCodigo = new System.Windows.Forms.TextBox();
			lblDescricao = new System.Windows.Forms.Label();
			cpoDescricao = new System.Windows.Forms.TextBox();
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
			lblDescricao.Name = "lblDescricao";
			lblDescricao.Text = "Descrição";
			lblDescricao.Location = new System.Drawing.Point(390, 10);
			lblDescricao.Size = new System.Drawing.Size(300, 17);
			cpoDescricao.Name = "cpoDescricao";
			cpoDescricao.Location = new System.Drawing.Point(390, 27);
			cpoDescricao.Size = new System.Drawing.Size(350, 21);
			cpoDescricao.TabIndex = 4;
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCodigo, cpoCodigo, lblDescricao, cpoDescricao });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmParteComponente";
			Text = "Parte Componente";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Required = true;
			componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
			// The key has no label or box; it only serves as PKCompons[0] below.
			componAutoId.Visible = false;
			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componCodigo.Container = componBrabevexFrm;
			componCodigo.Name = "Codigo";
			componCodigo.SourceName = "Codigo";
			componCodigo.Required = true;
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10");
			componCodigo.LabelControl = lblCodigo;
			componCodigo.EKControl = cpoCodigo;
			componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componCodigo.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDescricao.Container = componBrabevexFrm;
			componDescricao.Name = "Descricao";
			componDescricao.SourceName = "Descricao";
			componDescricao.Required = true;
			componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60");
			componDescricao.LabelControl = lblDescricao;
			componDescricao.EKControl = cpoDescricao;
			componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componDescricao.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParteComponente", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelParteComponente", "", "frm:3394", "");
			componBrabevexFrm.SetComplInfo("3394", FORM_VERSION, "Parte Componente", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ParteComponente", false);
			// Called last, once every field and the form's key, description line and search are
			// set.
			SetFormHandlers();
		}

		private Brabevex.Client.Component.Atomics.BrabevexField Campo(object caixa)
		{
			// Drops the first three characters of the control's name, so "cpoCodigo" gives
			// "Codigo", the Name given to componCodigo. Box names and field names must keep this
			// pairing, and a name shorter than three characters throws.
			return (Brabevex.Client.Component.Atomics.BrabevexField)componBrabevexFrm.Compons[((System.Windows.Forms.Control)caixa).Name.Substring(3)];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Campo(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				Campo(sender).Validate(((System.Windows.Forms.TextBox)sender).Text);
			}
			catch
			{
				// Any exception from the cast, the lookup or Validate marks the event cancelled,
				// which in Windows Forms keeps focus in the box and leaves its text unchanged.
				e.Cancel = true;
			}
		}
	}
}
