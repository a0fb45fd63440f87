/*
 * Edits one row of a creditor's withheld taxes. The constructor builds the WinForms controls,
 * sizes and skins the form, then binds components to those controls and registers them with
 * componBrabevexFrm. There are four components: a hidden auto-numbered key, a hidden link to the
 * owning creditor, the tax picked by its code, and the optional default percentage. Each visible
 * box sends its focus and validation events back to its component. A failed validation keeps focus
 * in the box.
 */
using System;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Detalhe de um imposto retido na fonte de um credor (grade "Impostos retidos" de FrmCredor). Aberto pela grade sobre as linhas do credor em edição; salvo com ele.</summary>
	public class FrmImpostoNaFonteCredor : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Handed to SetComplInfo as the form's version.
		/// </summary>
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCredorImposto;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componImpostoCredor;
		private System.Windows.Forms.Label lblImpostoCredor;
		private System.Windows.Forms.TextBox cpoImpostoCredor;
		private System.Windows.Forms.Label lblImpostoCredorPF;
		private System.Windows.Forms.Button btnImpostoCredor;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPercentualPadrao;
		private System.Windows.Forms.Label lblPercentualPadrao;
		private System.Windows.Forms.TextBox cpoPercentualPadrao;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmImpostoNaFonteCredor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// The form's size comes from the thread context's presentation settings, because
			// InitializeComponent sizes only the panel and its controls.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// This must run after InitializeComponent, because the components take the labels,
			// boxes and button it creates as their controls and would get nulls if it ran earlier.
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblImpostoCredor = new System.Windows.Forms.Label();
			this.cpoImpostoCredor = new System.Windows.Forms.TextBox();
			this.lblImpostoCredorPF = new System.Windows.Forms.Label();
			this.btnImpostoCredor = new System.Windows.Forms.Button();
			this.lblPercentualPadrao = new System.Windows.Forms.Label();
			this.cpoPercentualPadrao = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 300);
			this.lblImpostoCredor.Name = "lblImpostoCredor";
			this.lblImpostoCredor.Text = "Imposto";
			this.lblImpostoCredor.Location = new System.Drawing.Point(10, 10);
			this.lblImpostoCredor.Size = new System.Drawing.Size(200, 17);
			this.cpoImpostoCredor.Name = "cpoImpostoCredor";
			this.cpoImpostoCredor.Location = new System.Drawing.Point(10, 27);
			this.cpoImpostoCredor.Size = new System.Drawing.Size(90, 21);
			this.cpoImpostoCredor.TabIndex = 2;
			this.lblImpostoCredorPF.Name = "lblImpostoCredorPF";
			this.lblImpostoCredorPF.Location = new System.Drawing.Point(110, 29);
			this.lblImpostoCredorPF.Size = new System.Drawing.Size(300, 17);
			this.btnImpostoCredor.Name = "btnImpostoCredor";
			this.btnImpostoCredor.Location = new System.Drawing.Point(102, 27);
			this.btnImpostoCredor.Size = new System.Drawing.Size(21, 21);
			this.btnImpostoCredor.Text = "...";
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblImpostoCredor, this.cpoImpostoCredor, this.lblImpostoCredorPF, this.btnImpostoCredor });
			this.lblPercentualPadrao.Name = "lblPercentualPadrao";
			this.lblPercentualPadrao.Text = "Percentual Padrão";
			this.lblPercentualPadrao.Location = new System.Drawing.Point(10, 60);
			this.lblPercentualPadrao.Size = new System.Drawing.Size(200, 17);
			this.cpoPercentualPadrao.Name = "cpoPercentualPadrao";
			this.cpoPercentualPadrao.Location = new System.Drawing.Point(10, 77);
			this.cpoPercentualPadrao.Size = new System.Drawing.Size(200, 21);
			this.cpoPercentualPadrao.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPercentualPadrao, this.cpoPercentualPadrao });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmImpostoNaFonteCredor";
			this.Text = "Imposto Retido do Credor";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// The row's primary key, registered below as PKCompons[0]. It is required but hidden,
			// so the user never types it.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// the creditor the row belongs to: the grid's filter fills it
			this.componCredorImposto = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCredorImposto.Name = "CredorImposto";
			this.componCredorImposto.SourceName = "CredorImposto";
			this.componCredorImposto.Container = this.componBrabevexFrm;
			this.componCredorImposto.Required = true;
			this.componCredorImposto.Visible = false;
			this.componCredorImposto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");

			// The tax is entered by its code in cpoImpostoCredor. Its client type and spec
			// (BrabevexWord, v,10) are the same as the Codigo field of FrmImpostoNaFonte, whose
			// entity ImpostoNaFonte is the one named by ServerProvider.
			this.componImpostoCredor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componImpostoCredor.Name = "ImpostoCredor";
			this.componImpostoCredor.SourceName = "ImpostoCredor";
			this.componImpostoCredor.Container = this.componBrabevexFrm;
			this.componImpostoCredor.LabelControl = this.lblImpostoCredor;
			this.componImpostoCredor.EKControl = this.cpoImpostoCredor;
			this.componImpostoCredor.Required = true;
			this.componImpostoCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componImpostoCredor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ImpostoNaFonte", "", "");
			this.componImpostoCredor.PFControl = this.lblImpostoCredorPF;
			this.componImpostoCredor.SearchControl = this.btnImpostoCredor;
			// The "..." button opens the SelImpostoNaFonte search, the same one FrmImpostoNaFonte
			// hands to Concluir. ExpandProvider opens FrmImpostoNaFonte itself.
			this.componImpostoCredor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "", "", "Imposto");
			this.componImpostoCredor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "FrmImpostoNaFonte", "", "", "Imposto");
			this.componImpostoCredor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoImpostoCredor_Validating);
			this.componImpostoCredor.GotFocusHandler = new System.EventHandler(this.cpoImpostoCredor_GotFocus);

			// Optional, and of the same BrabevexPercent type as the PercentualPadrao field of
			// FrmImpostoNaFonte.
			this.componPercentualPadrao = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componPercentualPadrao.Name = "PercentualPadrao";
			this.componPercentualPadrao.SourceName = "PercentualPadrao";
			this.componPercentualPadrao.Container = this.componBrabevexFrm;
			this.componPercentualPadrao.LabelControl = this.lblPercentualPadrao;
			this.componPercentualPadrao.EKControl = this.cpoPercentualPadrao;
			this.componPercentualPadrao.Required = false;
			this.componPercentualPadrao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componPercentualPadrao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualPadrao_Validating);
			this.componPercentualPadrao.GotFocusHandler = new System.EventHandler(this.cpoPercentualPadrao_GotFocus);

			this.componBrabevexFrm.Form = this;
			// The hidden creditor link is the row's description line and AutoId is its key, so
			// neither shows on screen.
			this.componBrabevexFrm.DescLineCompons[0] = this.componCredorImposto;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// the rows are found through their creditor (a detail form shows no search of its own)
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "");
			// The id 275 matches the frm:275 in the search provider above, and FrmInscricaoRural
			// uses the same pair.
			this.componBrabevexFrm.SetComplInfo("275", FORM_VERSION, "Imposto Retido do Credor", "PelsaZa.SGE.Entidade.ImpostoNaFonteCredor", false);
			// Called last, once every component is attached to componBrabevexFrm.
			SetFormHandlers();
		}

		public void cpoImpostoCredor_GotFocus(object sender, System.EventArgs e)
		{
			componImpostoCredor.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed and turned into Cancel, so focus stays in the
		/// box with the text as typed. This handler shows no message.
		/// </summary>
		public void cpoImpostoCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componImpostoCredor.Validate(cpoImpostoCredor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPercentualPadrao_GotFocus(object sender, System.EventArgs e)
		{
			componPercentualPadrao.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the tax box: if Validate throws, the event is cancelled.
		/// </summary>
		public void cpoPercentualPadrao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPercentualPadrao.Validate(cpoPercentualPadrao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
