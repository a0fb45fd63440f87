/*
 * Builds a WinForms detail-entry form that records one order billed by an outgoing invoice, then
 * binds each control to a Brabevex component. The constructor must run InitializeComponent before
 * ConfigureComponentHandler, because the components take references to the controls created there.
 * Each field's Validating event passes the control's current value to its component's Validate
 * method, and any exception cancels the event. GotFocus events are forwarded to the matching
 * component.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Um pedido faturado pela nota fiscal de saída (grade "Pedidos", frm:1691); salvo com a nota.</summary>
	public class FrmPedidoNotaFiscalSaida : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo together with the form's title and entity name.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Every visible control is placed inside this auto-scrolling panel rather than directly on
		/// the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Hidden required field, registered as the form's only primary-key component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden required field with no visible control, registered as the form's description-line
		/// component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPedidoFaturado;
		private System.Windows.Forms.Label lblPedidoFaturado;
		private System.Windows.Forms.TextBox cpoPedidoFaturado;
		private System.Windows.Forms.Label lblPedidoFaturadoPF;
		private System.Windows.Forms.Button btnPedidoFaturado;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componFaturadoParcial;
		private System.Windows.Forms.Label lblFaturadoParcial;
		private System.Windows.Forms.CheckBox cpoFaturadoParcial;

		public FrmPedidoNotaFiscalSaida(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// Replaces the designer layout's size with the width and height from the thread's
			// presentation settings.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Fields are stacked as label above input. The search button sits at x=130, immediately
		/// after the 120-wide text box that starts at x=10, and the description label follows at
		/// x=153.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPedidoFaturado = new System.Windows.Forms.Label();
			this.cpoPedidoFaturado = new System.Windows.Forms.TextBox();
			this.lblPedidoFaturado.Name = "lblPedidoFaturado";
			this.lblPedidoFaturado.Text = "Pedido Faturamento";
			this.lblPedidoFaturado.Location = new System.Drawing.Point(10, 10);
			this.lblPedidoFaturado.Size = new System.Drawing.Size(300, 17);
			this.cpoPedidoFaturado.Name = "cpoPedidoFaturado";
			this.cpoPedidoFaturado.Location = new System.Drawing.Point(10, 27);
			this.cpoPedidoFaturado.Size = new System.Drawing.Size(120, 21);
			this.cpoPedidoFaturado.TabIndex = 1;
			this.lblPedidoFaturadoPF = new System.Windows.Forms.Label();
			this.btnPedidoFaturado = new System.Windows.Forms.Button();
			this.btnPedidoFaturado.Name = "btnPedidoFaturado";
			this.btnPedidoFaturado.Location = new System.Drawing.Point(130, 27);
			this.btnPedidoFaturado.Size = new System.Drawing.Size(21, 21);
			this.btnPedidoFaturado.ImageList = this.Thread.Presentation.ImageList;
			this.btnPedidoFaturado.ImageIndex = 12;
			this.btnPedidoFaturado.TabStop = false;
			this.lblPedidoFaturadoPF.Name = "lblPedidoFaturadoPF";
			this.lblPedidoFaturadoPF.Location = new System.Drawing.Point(153, 27);
			this.lblPedidoFaturadoPF.Size = new System.Drawing.Size(450, 21);
			this.lblPedidoFaturadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFaturadoParcial = new System.Windows.Forms.Label();
			this.cpoFaturadoParcial = new System.Windows.Forms.CheckBox();
			this.lblFaturadoParcial.Name = "lblFaturadoParcial";
			this.lblFaturadoParcial.Text = "Faturamento parcial";
			this.lblFaturadoParcial.Location = new System.Drawing.Point(10, 58);
			this.lblFaturadoParcial.Size = new System.Drawing.Size(300, 17);
			this.cpoFaturadoParcial.Name = "cpoFaturadoParcial";
			this.cpoFaturadoParcial.Location = new System.Drawing.Point(10, 75);
			this.cpoFaturadoParcial.Size = new System.Drawing.Size(120, 21);
			this.cpoFaturadoParcial.TabIndex = 2;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPedidoFaturado, this.cpoPedidoFaturado, this.btnPedidoFaturado, this.lblPedidoFaturadoPF, this.lblFaturadoParcial, this.cpoFaturadoParcial });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmPedidoNotaFiscalSaida";
			this.Text = "Pedido da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Must run after InitializeComponent, since the component properties below receive those
		/// control instances.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componNFS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFS.Name = "NFS";
			this.componNFS.SourceName = "NFS";
			this.componNFS.Container = this.componBrabevexFrm;
			this.componNFS.Required = true;
			this.componNFS.Visible = false;
			this.componNFS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNFS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componPedidoFaturado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componPedidoFaturado.Name = "PedidoFaturado";
			this.componPedidoFaturado.SourceName = "PedidoFaturado";
			this.componPedidoFaturado.Container = this.componBrabevexFrm;
			this.componPedidoFaturado.Required = true;
			// As with NFS, a string client provider is paired with a server-side entity provider,
			// here Pedido.
			this.componPedidoFaturado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componPedidoFaturado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");
			this.componPedidoFaturado.LabelControl = this.lblPedidoFaturado;
			this.componPedidoFaturado.EKControl = this.cpoPedidoFaturado;
			this.componPedidoFaturado.SearchControl = this.btnPedidoFaturado;
			this.componPedidoFaturado.PFControl = this.lblPedidoFaturadoPF;
			// Search and expand share the same form tag and caption but open different forms:
			// SelPedido to pick an order and FrmPedido to open one.
			this.componPedidoFaturado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelPedido", "", "frm:4331", "Pedido Faturamento");
			this.componPedidoFaturado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "FrmPedido", "", "frm:4331", "Pedido Faturamento");
			this.componPedidoFaturado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPedidoFaturado_Validating);
			this.componPedidoFaturado.GotFocusHandler = new System.EventHandler(this.cpoPedidoFaturado_GotFocus);
			this.componFaturadoParcial = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			this.componFaturadoParcial.Name = "FaturadoParcial";
			this.componFaturadoParcial.SourceName = "FaturadoParcial";
			this.componFaturadoParcial.Container = this.componBrabevexFrm;
			this.componFaturadoParcial.Required = false;
			this.componFaturadoParcial.LabelControl = this.lblFaturadoParcial;
			this.componFaturadoParcial.EKControl = this.cpoFaturadoParcial;
			this.componFaturadoParcial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFaturadoParcial_Validating);
			this.componFaturadoParcial.GotFocusHandler = new System.EventHandler(this.cpoFaturadoParcial_GotFocus);
			// With all field components built, this registers the key, the description line, the
			// invoice search and the form metadata. SetFormHandlers is called only after that.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFS;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			this.componBrabevexFrm.SetComplInfo("1691", FORM_VERSION, "Pedido da Nota Fiscal", "PelsaZa.SGE.Entidade.PedidoNotaFiscalSaida", false);
			SetFormHandlers();
		}

		public void cpoPedidoFaturado_GotFocus(object sender, System.EventArgs e)
		{
			this.componPedidoFaturado.GotFocus(sender, e);
		}

		/// <summary>
		/// Validate receives the raw text box string. Any exception is swallowed and only sets
		/// Cancel, so focus stays in the field and this handler shows no message of its own.
		/// </summary>
		public void cpoPedidoFaturado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPedidoFaturado.Validate(this.cpoPedidoFaturado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoFaturadoParcial_GotFocus(object sender, System.EventArgs e)
		{
			this.componFaturadoParcial.GotFocus(sender, e);
		}

		/// <summary>
		/// Unlike the order field, this passes the checkbox's boolean Checked state rather than
		/// text.
		/// </summary>
		public void cpoFaturadoParcial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componFaturadoParcial.Validate(this.cpoFaturadoParcial.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
