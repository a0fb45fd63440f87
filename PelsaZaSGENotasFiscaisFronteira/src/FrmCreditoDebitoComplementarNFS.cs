/*
 * Detail-entry form for one complementary credit or debit line of an output invoice. The
 * constructor builds the WinForms controls, applies the skin and then binds Brabevex components to
 * them. These are a hidden AutoId key, a hidden link to the parent invoice, a lookup of the credit
 * or debit type, a one-character credit-or-debit list and a currency value, all required.
 * InitializeComponent must run first because ConfigureComponentHandler attaches the controls it
 * creates. SetFormHandlers comes last, after the components and SetComplInfo are set.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Um crédito ou débito complementar da nota fiscal de saída (grade "Crédito/Débito Complementar", frm:3262); salvo com a nota.</summary>
	public class FrmCreditoDebitoComplementarNFS : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed with form code 3262 to SetComplInfo.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Scrolling container at (10,112) that holds every visible field control.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNotaFiscalSaida;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCreditoDebitoComplementar;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoCreditoDebito;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblCreditoDebitoComplementar;
		private System.Windows.Forms.TextBox cpoCreditoDebitoComplementar;
		private System.Windows.Forms.Button btnCreditoDebitoComplementar;
		private System.Windows.Forms.Label lblCreditoDebitoComplementarPF;
		private System.Windows.Forms.Label lblTipoCreditoDebito;
		private System.Windows.Forms.ComboBox cpoTipoCreditoDebito;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;

		public FrmCreditoDebitoComplementarNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Runs after the skin is applied, once all controls exist.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Only creates and places controls; no component is bound here. All fields go into
		/// cpoBrabevexRoot, and TabIndex 1 to 3 gives the order lookup, credit-or-debit, value.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCreditoDebitoComplementar = new System.Windows.Forms.Label();
			this.cpoCreditoDebitoComplementar = new System.Windows.Forms.TextBox();
			this.btnCreditoDebitoComplementar = new System.Windows.Forms.Button();
			this.lblCreditoDebitoComplementarPF = new System.Windows.Forms.Label();
			this.lblTipoCreditoDebito = new System.Windows.Forms.Label();
			this.cpoTipoCreditoDebito = new System.Windows.Forms.ComboBox();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblCreditoDebitoComplementar.Name = "lblCreditoDebitoComplementar";
			this.lblCreditoDebitoComplementar.Text = "Crédito/Débito";
			this.lblCreditoDebitoComplementar.Location = new System.Drawing.Point(10, 10);
			this.lblCreditoDebitoComplementar.Size = new System.Drawing.Size(300, 17);
			this.cpoCreditoDebitoComplementar.Name = "cpoCreditoDebitoComplementar";
			this.cpoCreditoDebitoComplementar.Location = new System.Drawing.Point(10, 27);
			this.cpoCreditoDebitoComplementar.Size = new System.Drawing.Size(120, 21);
			this.cpoCreditoDebitoComplementar.TabIndex = 1;
			this.btnCreditoDebitoComplementar.Name = "btnCreditoDebitoComplementar";
			this.btnCreditoDebitoComplementar.Location = new System.Drawing.Point(130, 27);
			this.btnCreditoDebitoComplementar.Size = new System.Drawing.Size(21, 21);
			this.btnCreditoDebitoComplementar.ImageList = this.Thread.Presentation.ImageList;
			this.btnCreditoDebitoComplementar.ImageIndex = 12;
			this.btnCreditoDebitoComplementar.TabStop = false;
			this.lblCreditoDebitoComplementarPF.Name = "lblCreditoDebitoComplementarPF";
			this.lblCreditoDebitoComplementarPF.Location = new System.Drawing.Point(153, 27);
			this.lblCreditoDebitoComplementarPF.Size = new System.Drawing.Size(450, 21);
			this.lblCreditoDebitoComplementarPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoCreditoDebito.Name = "lblTipoCreditoDebito";
			this.lblTipoCreditoDebito.Text = "Crédito ou Débito";
			this.lblTipoCreditoDebito.Location = new System.Drawing.Point(10, 56);
			this.lblTipoCreditoDebito.Size = new System.Drawing.Size(200, 17);
			this.cpoTipoCreditoDebito.Name = "cpoTipoCreditoDebito";
			this.cpoTipoCreditoDebito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoCreditoDebito.Location = new System.Drawing.Point(10, 73);
			this.cpoTipoCreditoDebito.Size = new System.Drawing.Size(200, 21);
			this.cpoTipoCreditoDebito.TabIndex = 2;
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(230, 56);
			this.lblValor.Size = new System.Drawing.Size(200, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(230, 73);
			this.cpoValor.Size = new System.Drawing.Size(120, 21);
			this.cpoValor.TabIndex = 3;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCreditoDebitoComplementar, this.cpoCreditoDebitoComplementar,
				this.btnCreditoDebitoComplementar, this.lblCreditoDebitoComplementarPF, this.lblTipoCreditoDebito, this.cpoTipoCreditoDebito, this.lblValor, this.cpoValor });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmCreditoDebitoComplementarNFS";
			this.Text = "Crédito/Débito Complementar";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// Hidden but required; it is the form's primary key (see PKCompons below).
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// Hidden, with no controls bound, so the user never types the parent invoice.
			this.componNotaFiscalSaida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNotaFiscalSaida.Name = "NotaFiscalSaida";
			this.componNotaFiscalSaida.SourceName = "NotaFiscalSaida";
			this.componNotaFiscalSaida.Container = this.componBrabevexFrm;
			this.componNotaFiscalSaida.Required = true;
			this.componNotaFiscalSaida.Visible = false;
			this.componNotaFiscalSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNotaFiscalSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// The lookup has a label, a key box, a search button and a description label
			// (PFControl). Search and expand both open screens of frm:2591.
			this.componCreditoDebitoComplementar = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCreditoDebitoComplementar.Name = "CreditoDebitoComplementar";
			this.componCreditoDebitoComplementar.SourceName = "CreditoDebitoComplementar";
			this.componCreditoDebitoComplementar.Container = this.componBrabevexFrm;
			this.componCreditoDebitoComplementar.Required = true;
			this.componCreditoDebitoComplementar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componCreditoDebitoComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCDComplementar", "", "");
			this.componCreditoDebitoComplementar.LabelControl = this.lblCreditoDebitoComplementar;
			this.componCreditoDebitoComplementar.EKControl = this.cpoCreditoDebitoComplementar;
			this.componCreditoDebitoComplementar.SearchControl = this.btnCreditoDebitoComplementar;
			this.componCreditoDebitoComplementar.PFControl = this.lblCreditoDebitoComplementarPF;
			this.componCreditoDebitoComplementar.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoCDComplementar", "PelsaZa.SGE.Fronteira", "SelTipoCDComplementar", "", "frm:2591", "Crédito/Débito");
			this.componCreditoDebitoComplementar.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoCDComplementar", "PelsaZa.SGE.Fronteira", "FrmTipoCDComplementar", "", "frm:2591", "Crédito/Débito");
			// Bound to a drop-down list, one character wide, with values from the
			// TipoCreditoDebito enumeration.
			this.componTipoCreditoDebito = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componTipoCreditoDebito.Name = "TipoCreditoDebito";
			this.componTipoCreditoDebito.SourceName = "TipoCreditoDebito";
			this.componTipoCreditoDebito.Container = this.componBrabevexFrm;
			this.componTipoCreditoDebito.Required = true;
			this.componTipoCreditoDebito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			this.componTipoCreditoDebito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoCreditoDebito", "", "");
			this.componTipoCreditoDebito.LabelControl = this.lblTipoCreditoDebito;
			this.componTipoCreditoDebito.EKControl = this.cpoTipoCreditoDebito;
			// Uses the BrabevexCurrency primitive for the amount.
			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componBrabevexFrm.Form = this;
			// The credit or debit lookup is the component named as the line's description.
			this.componBrabevexFrm.DescLineCompons[0] = this.componCreditoDebitoComplementar;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The form's own search opens SelNotaFiscalSaida (frm:3810).
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			this.componBrabevexFrm.SetComplInfo("3262", FORM_VERSION, "Crédito/Débito Complementar", "PelsaZa.SGE.Entidade.CreditoDebitoComplementarNFS", false);
			// Called last, once the components, keys and form information are set.
			SetFormHandlers();
		}
	}
}
