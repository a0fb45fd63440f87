/*
 * Builds the detail form that stores one input invoice referenced by an output invoice.
 * InitializeComponent lays out a label, text box, search button and description label inside a
 * scrolling root panel. ConfigureComponentHandler then binds those controls to framework
 * components. Two hidden required components hold the auto-number key and the owning output
 * invoice, and a visible one picks the input invoice through the input invoice screens. Focus and
 * validation events on the text box are forwarded to that component.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Uma nota fiscal de entrada referenciada pela nota de saída (grade "NFE referenciadas", frm:4147); salva com a nota.</summary>
	public class FrmNFSReferenciadoraNFEReferenciada : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string handed to SetComplInfo together with the form id 4147.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSReferenciadora;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEReferenciada;
		private System.Windows.Forms.Label lblNFEReferenciada;
		private System.Windows.Forms.TextBox cpoNFEReferenciada;
		private System.Windows.Forms.Label lblNFEReferenciadaPF;
		private System.Windows.Forms.Button btnNFEReferenciada;

		/// <summary>
		/// InitializeComponent has to run first, because ConfigureComponentHandler assigns the
		/// controls it creates to the components.
		/// </summary>
		public FrmNFSReferenciadoraNFEReferenciada(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// The controls sit on one row: the text box spans x 10 to 130, the button takes 130 to
		/// 151, and the description label starts at 153. The root panel starts at y 112.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNFEReferenciada = new System.Windows.Forms.Label();
			this.cpoNFEReferenciada = new System.Windows.Forms.TextBox();
			this.lblNFEReferenciada.Name = "lblNFEReferenciada";
			this.lblNFEReferenciada.Text = "NFE Referenciada";
			this.lblNFEReferenciada.Location = new System.Drawing.Point(10, 10);
			this.lblNFEReferenciada.Size = new System.Drawing.Size(300, 17);
			this.cpoNFEReferenciada.Name = "cpoNFEReferenciada";
			this.cpoNFEReferenciada.Location = new System.Drawing.Point(10, 27);
			this.cpoNFEReferenciada.Size = new System.Drawing.Size(120, 21);
			this.cpoNFEReferenciada.TabIndex = 1;
			this.lblNFEReferenciadaPF = new System.Windows.Forms.Label();
			this.btnNFEReferenciada = new System.Windows.Forms.Button();
			this.btnNFEReferenciada.Name = "btnNFEReferenciada";
			this.btnNFEReferenciada.Location = new System.Drawing.Point(130, 27);
			this.btnNFEReferenciada.Size = new System.Drawing.Size(21, 21);
			this.btnNFEReferenciada.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFEReferenciada.ImageIndex = 12;
			this.btnNFEReferenciada.TabStop = false;
			this.lblNFEReferenciadaPF.Name = "lblNFEReferenciadaPF";
			this.lblNFEReferenciadaPF.Location = new System.Drawing.Point(153, 27);
			this.lblNFEReferenciadaPF.Size = new System.Drawing.Size(450, 21);
			this.lblNFEReferenciadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNFEReferenciada, this.cpoNFEReferenciada, this.btnNFEReferenciada, this.lblNFEReferenciadaPF });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmNFSReferenciadoraNFEReferenciada";
			this.Text = "Nota Fiscal de Entrada Referenciada";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componNFSReferenciadora = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFSReferenciadora.Name = "NFSReferenciadora";
			this.componNFSReferenciadora.SourceName = "NFSReferenciadora";
			this.componNFSReferenciadora.Container = this.componBrabevexFrm;
			this.componNFSReferenciadora.Required = true;
			this.componNFSReferenciadora.Visible = false;
			// The owning invoice is known on the client by a string key with format "v,60", and on
			// the server as the NotaFiscalSaida entity.
			this.componNFSReferenciadora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNFSReferenciadora.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNFEReferenciada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFEReferenciada.Name = "NFEReferenciada";
			this.componNFEReferenciada.SourceName = "NFEReferenciada";
			this.componNFEReferenciada.Container = this.componBrabevexFrm;
			this.componNFEReferenciada.Required = true;
			this.componNFEReferenciada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNFEReferenciada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			this.componNFEReferenciada.LabelControl = this.lblNFEReferenciada;
			this.componNFEReferenciada.EKControl = this.cpoNFEReferenciada;
			this.componNFEReferenciada.SearchControl = this.btnNFEReferenciada;
			this.componNFEReferenciada.PFControl = this.lblNFEReferenciadaPF;
			// Search opens SelNotaFiscalEntrada and expand opens FrmNotaFiscalEntrada, and both
			// are tied to screen 1601.
			this.componNFEReferenciada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "NFE Referenciada");
			this.componNFEReferenciada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "NFE Referenciada");
			this.componNFEReferenciada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFEReferenciada_Validating);
			this.componNFEReferenciada.GotFocusHandler = new System.EventHandler(this.cpoNFEReferenciada_GotFocus);
			this.componBrabevexFrm.Form = this;
			// Each row is described by its owning output invoice and keyed by the hidden AutoId.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFSReferenciadora;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			this.componBrabevexFrm.SetComplInfo("4147", FORM_VERSION, "Nota Fiscal de Entrada Referenciada", "PelsaZa.SGE.Entidade.NFSReferenciadoraNFEReferenciada", false);
			// Runs last, after every component and provider has been assigned.
			SetFormHandlers();
		}

		public void cpoNFEReferenciada_GotFocus(object sender, System.EventArgs e)
		{
			this.componNFEReferenciada.GotFocus(sender, e);
		}

		public void cpoNFEReferenciada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate is caught and sets Cancel, so a value that does not
				// resolve keeps focus in the box.
				this.componNFEReferenciada.Validate(this.cpoNFEReferenciada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
