/*
 * Builds the detail entry form for one history line of a bank document. The form has a single
 * visible field, a required free-text description, plus two hidden components: an auto-numbered
 * key and a reference to a DocumentoBancos entity. The constructor first lays out the WinForms
 * controls, then sizes and skins the form, and only then binds each data component to its controls
 * and handlers on the base form's componBrabevexFrm. The description box forwards GotFocus to its
 * component, and any exception from that component's Validate cancels the WinForms Validating
 * event.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Histórico do Documento de Bancos" de FrmDocumentoBancos (HistoricoDocBanco); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmHistoricoDocBanco : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed as the second argument of SetComplInfo, so changing it changes what the form
		/// registers.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required auto-number that also gets a BrabevexAutoNum client provider; it is the
		/// only entry in PKCompons, so it alone keys the row.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden and required with no edit control, so its value is never typed into this form; it
		/// carries four client providers and a DocumentoBancos server provider.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoPagCancelado;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmHistoricoDocBanco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must run before ConfigureComponentHandler, which hands lblDescricao and cpoDescricao
			// to componDescricao; in the reverse order those fields would still be null when
			// assigned.
			InitializeComponent();
			// Width and height come from the thread's presentation settings, replacing any size
			// set in InitializeComponent.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Puts the label at (10,10) and the box 17 px lower at (10,27) inside cpoBrabevexRoot,
		/// which sits at (10,112) on the form; SuspendLayout and ResumeLayout(false) wrap the
		/// changes so layout is not redone for each property.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Location = new System.Drawing.Point(10, 10);
			this.lblDescricao.Size = new System.Drawing.Size(300, 17);
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Location = new System.Drawing.Point(10, 27);
			this.cpoDescricao.Size = new System.Drawing.Size(300, 21);
			this.cpoDescricao.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDescricao, this.cpoDescricao });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmHistoricoDocBanco";
			this.Text = "Histórico do Documento de Bancos";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			// Every component is attached to the same componBrabevexFrm container before its other
			// properties are set.
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", @"" );
			this.componAutoId.Visible = false;

			this.componDocumentoPagCancelado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoPagCancelado.Container = this.componBrabevexFrm;
			this.componDocumentoPagCancelado.Name = "DocumentoPagCancelado";
			this.componDocumentoPagCancelado.SourceName = "DocumentoPagCancelado";
			this.componDocumentoPagCancelado.Required = true;
			this.componDocumentoPagCancelado.Visible = false;
			// Client provider slots 0 to 3 are filled in order; the provider arguments are passed
			// as they stand.
			this.componDocumentoPagCancelado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componDocumentoPagCancelado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", @"v,5" );
			this.componDocumentoPagCancelado.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", @"v,6" );
			this.componDocumentoPagCancelado.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,20" );
			this.componDocumentoPagCancelado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"DocumentoBancos", "" );

			this.componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componDescricao.Container = this.componBrabevexFrm;
			this.componDescricao.Name = "Descricao";
			this.componDescricao.SourceName = "Descricao";
			this.componDescricao.Required = true;
			this.componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexText", @"" );
			this.componDescricao.LabelControl = this.lblDescricao;
			this.componDescricao.EKControl = this.cpoDescricao;
			// Only the description gets label, edit control and event handlers, so it is the one
			// field the user edits here.
			this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
			this.componBrabevexFrm.Form = this;
			// The description fills slot 0 of DescLineCompons, and the auto-number fills slot 0 of
			// PKCompons.
			this.componBrabevexFrm.DescLineCompons[0] = this.componDescricao;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "");
			// Registers the form id string, FORM_VERSION, the window title and the full entity
			// name, with false as the last argument.
			this.componBrabevexFrm.SetComplInfo("2936", FORM_VERSION, "Histórico do Documento de Bancos", "PelsaZa.SGE.Entidade.HistoricoDocBanco", false);
			// Called last, once every component is attached and both the key slot and the
			// description slot are filled.
			SetFormHandlers();
		}

		public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
		{
			// Pure forward: the component receives the original sender and event arguments.
			componDescricao.GotFocus(sender, e);
		}

		/// <summary>
		/// Passes the raw box text, empty string included, to componDescricao.Validate.
		/// </summary>
		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDescricao.Validate(cpoDescricao.Text);
			}
			catch
			{
				// Any exception, of whatever type, is swallowed and becomes e.Cancel = true, which
				// in WinForms keeps focus in the box; the exception is not rethrown.
				e.Cancel = true;
			}
		}
	}
}
