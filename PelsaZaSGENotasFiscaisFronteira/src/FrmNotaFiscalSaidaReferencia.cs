/*
 * Sets up a small detail-entry form where the user picks one outgoing invoice to reference, and
 * binds its controls to Brabevex data components. The constructor runs in a fixed order:
 * InitializeComponent creates the label, text box, search button and read-only description label
 * inside a scrolling panel; the form is then sized and skinned from the thread's presentation
 * settings; ConfigureComponentHandler runs last, because it binds components to controls that must
 * already exist. Three components share the form container: a hidden AutoId primary key, a hidden
 * NotaFiscalComplementar description line, and the visible NotaFiscalReferencia field. The visible
 * field's Validating handler cancels the focus change whenever validation throws.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Uma nota fiscal de saída referenciada pela nota complementar (grade "NFS referenciadas", frm:3264); salva com a nota.</summary>
	public class FrmNotaFiscalSaidaReferencia : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string passed with the form id to SetComplInfo.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Hidden auto-numbered key, registered as the form's only primary-key component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden link to the complementary invoice that owns this row; it is the form's
		/// description-line component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNotaFiscalComplementar;
		/// <summary>
		/// The user-edited reference; it drives all four visible controls.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNotaFiscalReferencia;
		private System.Windows.Forms.Label lblNotaFiscalReferencia;
		private System.Windows.Forms.TextBox cpoNotaFiscalReferencia;
		private System.Windows.Forms.Label lblNotaFiscalReferenciaPF;
		private System.Windows.Forms.Button btnNotaFiscalReferencia;

		public FrmNotaFiscalSaidaReferencia(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// Replaces the designer size with the dimensions from the thread's presentation
			// settings.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out the controls in pixels. The label sits at y=10 with height 17, so the text box
		/// starts right under it at y=27. The button's x=130 is 10+120, directly right of the
		/// 120-wide text box. The description label's x=153 is 130+21 plus a 2-pixel gap.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNotaFiscalReferencia = new System.Windows.Forms.Label();
			this.cpoNotaFiscalReferencia = new System.Windows.Forms.TextBox();
			this.lblNotaFiscalReferencia.Name = "lblNotaFiscalReferencia";
			this.lblNotaFiscalReferencia.Text = "Nota Fiscal Referência";
			this.lblNotaFiscalReferencia.Location = new System.Drawing.Point(10, 10);
			this.lblNotaFiscalReferencia.Size = new System.Drawing.Size(300, 17);
			this.cpoNotaFiscalReferencia.Name = "cpoNotaFiscalReferencia";
			this.cpoNotaFiscalReferencia.Location = new System.Drawing.Point(10, 27);
			this.cpoNotaFiscalReferencia.Size = new System.Drawing.Size(120, 21);
			this.cpoNotaFiscalReferencia.TabIndex = 1;
			this.lblNotaFiscalReferenciaPF = new System.Windows.Forms.Label();
			this.btnNotaFiscalReferencia = new System.Windows.Forms.Button();
			this.btnNotaFiscalReferencia.Name = "btnNotaFiscalReferencia";
			this.btnNotaFiscalReferencia.Location = new System.Drawing.Point(130, 27);
			this.btnNotaFiscalReferencia.Size = new System.Drawing.Size(21, 21);
			this.btnNotaFiscalReferencia.ImageList = this.Thread.Presentation.ImageList;
			this.btnNotaFiscalReferencia.ImageIndex = 12;
			this.btnNotaFiscalReferencia.TabStop = false;
			this.lblNotaFiscalReferenciaPF.Name = "lblNotaFiscalReferenciaPF";
			this.lblNotaFiscalReferenciaPF.Location = new System.Drawing.Point(153, 27);
			this.lblNotaFiscalReferenciaPF.Size = new System.Drawing.Size(450, 21);
			this.lblNotaFiscalReferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNotaFiscalReferencia, this.cpoNotaFiscalReferencia, this.btnNotaFiscalReferencia, this.lblNotaFiscalReferenciaPF });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmNotaFiscalSaidaReferencia";
			this.Text = "Nota Fiscal Referenciada";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// The AutoId component is not given any visible control.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componNotaFiscalComplementar = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNotaFiscalComplementar.Name = "NotaFiscalComplementar";
			this.componNotaFiscalComplementar.SourceName = "NotaFiscalComplementar";
			this.componNotaFiscalComplementar.Container = this.componBrabevexFrm;
			this.componNotaFiscalComplementar.Required = true;
			this.componNotaFiscalComplementar.Visible = false;
			// The client provider is a BrabevexString and the server provider is the
			// NotaFiscalSaida entity, identical to the visible reference field below.
			this.componNotaFiscalComplementar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNotaFiscalComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNotaFiscalReferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNotaFiscalReferencia.Name = "NotaFiscalReferencia";
			this.componNotaFiscalReferencia.SourceName = "NotaFiscalReferencia";
			this.componNotaFiscalReferencia.Container = this.componBrabevexFrm;
			this.componNotaFiscalReferencia.Required = true;
			this.componNotaFiscalReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNotaFiscalReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// Each role is tied to one control: caption, edit key, search button, and description.
			this.componNotaFiscalReferencia.LabelControl = this.lblNotaFiscalReferencia;
			this.componNotaFiscalReferencia.EKControl = this.cpoNotaFiscalReferencia;
			this.componNotaFiscalReferencia.SearchControl = this.btnNotaFiscalReferencia;
			this.componNotaFiscalReferencia.PFControl = this.lblNotaFiscalReferenciaPF;
			// The search button opens the SelNotaFiscalSaida selector; expanding the value opens
			// the full FrmNotaFiscalSaida form.
			this.componNotaFiscalReferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "SelNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "Nota Fiscal Referência");
			this.componNotaFiscalReferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal Referência");
			// The handlers are given to the component rather than attached to the text box here.
			this.componNotaFiscalReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNotaFiscalReferencia_Validating);
			this.componNotaFiscalReferencia.GotFocusHandler = new System.EventHandler(this.cpoNotaFiscalReferencia_GotFocus);
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componNotaFiscalComplementar;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			// Registers the form id, the version, the title and the entity type name that this
			// form edits.
			this.componBrabevexFrm.SetComplInfo("3264", FORM_VERSION, "Nota Fiscal Referenciada", "PelsaZa.SGE.Entidade.NotaFiscalSaidaReferencia", false);
			// Runs only after every component and provider above has been assigned.
			SetFormHandlers();
		}

		public void cpoNotaFiscalReferencia_GotFocus(object sender, System.EventArgs e)
		{
			// The component handles focus entry itself.
			this.componNotaFiscalReferencia.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception thrown by Validate is swallowed. Setting Cancel keeps focus in the field,
		/// and nothing is shown from this method.
		/// </summary>
		public void cpoNotaFiscalReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNotaFiscalReferencia.Validate(this.cpoNotaFiscalReferencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
