/*
 * Dialog form that shows one Compromisso instalment in disabled fields and lets the user enter an
 * amount to authorise and a payment barcode. ConfigureComponentHandler binds each text box to a
 * Brabevex component held by componBrabevexFrm. That form component then drives fill, close, undo
 * and the description line through the handlers registered with it. The authorised amount is
 * checked against the amount still to authorise and rolled back when it is over it. The barcode is
 * reduced to digits, and its amount and date are read by layout and compared with the bill. A
 * divergence needs a user with permission, checked by a server operation and, if needed, an
 * authentication dialog; accepted divergences are kept as text notes per AutoID in a serialised
 * table in the container's activation info.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.ComponentModel;

using Brabevex;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Security;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	public class ParDadosAutorizacaoPg : FrmBrabevexParameter, IFrmBrabevexParameter
	{
			/// <summary>
			/// Root panel that holds every label and text box. InitializeComponent adds all of them
			/// to it and then adds only this panel to the form.
			/// </summary>
			private System.Windows.Forms.Panel cpoBrabevexRoot;
			private System.Windows.Forms.Label lblDocumento;
			private System.Windows.Forms.TextBox cpoDocumento;
			private System.Windows.Forms.Label lblParcela;
			private System.Windows.Forms.TextBox cpoParcela;
			private System.Windows.Forms.TextBox cpoAutoID;

			/// <summary>
			/// Hidden numeric component with no controls attached. It is the single entry in
			/// PKCompons, so it carries the object's key.
			/// </summary>
			private BrabevexNum componBrabevexPKey;
			/// <summary>
			/// Hidden component that ConfigureComponentHandler gives only a name, a source name and
			/// a container.
			/// </summary>
			private BrabevexNum componBrabevexParent;
			/// <summary>
			/// Documento and Parcela are DescLineCompons entries 0 and 1, in that order.
			/// </summary>
			private BrabevexText componDocumento;
			private BrabevexNum componParcela;

			private System.Windows.Forms.Label lblDataPrevisao;
			private System.Windows.Forms.TextBox cpoDataPrevisao;
			private System.Windows.Forms.Label lblDataVencimento;
			private System.Windows.Forms.TextBox cpoDataVencimento;
			private System.Windows.Forms.Label lblSituacao;
			private System.Windows.Forms.TextBox cpoSituacao;
			private System.Windows.Forms.Label lblValor;
			private System.Windows.Forms.TextBox cpoValor;
			private System.Windows.Forms.Label lblTotalPagar;
			private System.Windows.Forms.TextBox cpoTotalPagar;
			private System.Windows.Forms.Label lblValorPago;
			private System.Windows.Forms.TextBox cpoValorPago;
			private System.Windows.Forms.Label lblValorJaAutorizado;
			private System.Windows.Forms.TextBox cpoValorJaAutorizado;
			private System.Windows.Forms.Label lblValorAAutorizar;
			private System.Windows.Forms.TextBox cpoValorAAutorizar;
			private System.Windows.Forms.Label lblValorAutorizado;
			private System.Windows.Forms.TextBox cpoValorAutorizado;
			private System.Windows.Forms.Label lblCodigoBarras;
			private System.Windows.Forms.TextBox cpoCodigoBarras;
			private System.Windows.Forms.Label lblAutoID;
			
			/// <summary>
			/// Of these bill components, all but componValorAutorizado, componCodigoBarras and
			/// componAutoID are set Enabled = false.
			/// </summary>
			private BrabevexDate componDataPrevisao;
			private BrabevexDate componDataVencimento;
			private BrabevexText componSituacao;
			private BrabevexNum componValor;
			private BrabevexNum componTotalPagar;
			private BrabevexNum componValorPago;
			private BrabevexNum componValorJaAutorizado;
			/// <summary>
			/// Its value is the upper limit that cpoValorAutorizado_Validating enforces on the
			/// authorised amount.
			/// </summary>
			private BrabevexNum componValorAAutorizar;
			private BrabevexNum componValorAutorizado;
			/// <summary>
			/// Receives the digits-only barcode after cpoCodigoBarras_Validating has cleaned it.
			/// </summary>
			private BrabevexText componCodigoBarras;
			private BrabevexText componAutoID;

			/// <summary>
			/// Framework form component that every Brabevex component names as its Container, and
			/// to which all lifecycle calls are delegated. Dispose releases it and sets it to null.
			/// </summary>
			private BrabevexParameterForm componBrabevexFrm;
			/// <summary>
			/// Passed to SetComplInfo together with the entity type name.
			/// </summary>
			private string FORM_VERSION = "70017067-c6f4-4c07-9484-ffe97b0b293b";

			/// <summary>
			/// Designer component container created in InitializeComponent and disposed in Dispose.
			/// </summary>
			private System.ComponentModel.Container components = null;
			/// <summary>
			/// Returned by the Resources property.
			/// </summary>
			private ResourceManager resources = new ResourceManager(typeof(ParDadosAutorizacaoPg));

		/// <summary>
		/// Runs the steps in a fixed order: form component, controls, size, skin, component wiring,
		/// then the Activated subscription, which reshapes the toolbar and the AutoID controls on
		/// each activation.
		/// </summary>
		public ParDadosAutorizacaoPg(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// componBrabevexFrm must exist before ConfigureComponentHandler, because every component
			// uses it as its Container.
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			// The controls must be created before ConfigureComponentHandler links them as
			// LabelControl and EKControl.
			InitializeComponent();

			// The form size comes from the thread's presentation settings. InitializeComponent
			// sizes only the root panel.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// FormSkin
			thread.Presentation.SetSkin((IFrmBrabevexNet)this);

			ConfigureComponentHandler();
			this.Activated += new EventHandler(ParDadosAutorizacaoPg_Activated);
		}

		/// <summary>
		/// Releases componBrabevexFrm before the designer components and calls base.Dispose last.
		/// </summary>
		public override void Dispose()
		{
			// The form component is released and set to null first, so that a second Dispose call
			// skips it.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			if (components != null) 
			{
				components.Dispose();
			}

			base.Dispose();
		}

		/// <summary>
		/// Creates every Brabevex component first, then configures each one the same way: name and
		/// source name, container, label and text box, Validating and GotFocus handlers, Required,
		/// Enabled and a type provider in slot 0 of ClientProviders. It ends by linking the form
		/// component to this form and registering the key, description-line and lifecycle handlers.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componBrabevexParent = new BrabevexNum();
			componDocumento = new BrabevexText();
			componParcela = new BrabevexNum();

			componDataPrevisao = new BrabevexDate();
			componDataVencimento = new BrabevexDate();
			componSituacao = new BrabevexText();
			componValor = new BrabevexNum();
			componTotalPagar = new BrabevexNum();
			componValorPago = new BrabevexNum();
			componValorJaAutorizado = new BrabevexNum();
			componValorAAutorizar = new BrabevexNum();
			componValorAutorizado = new BrabevexNum();
			componCodigoBarras = new BrabevexText();
			componAutoID = new BrabevexText();

			// The hidden key and parent components get no controls, handlers or providers.
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			componBrabevexParent.Name = "BrabevexParent";
			componBrabevexParent.SourceName = "BrabevexParent";
			componBrabevexParent.Container = componBrabevexFrm;
			componBrabevexParent.Required = false;
			componBrabevexParent.Visible = false;

			componDocumento.Name = "Documento";
			componDocumento.SourceName = "Documento";
			componDocumento.Container = componBrabevexFrm;
			componDocumento.LabelControl = lblDocumento;
			componDocumento.EKControl = cpoDocumento;
			componDocumento.ValidatingHandler = new CancelEventHandler(cpoDocumento_Validating);
			componDocumento.GotFocusHandler = new EventHandler(cpoDocumento_GotFocus);
			componDocumento.Required = false;
			componDocumento.Enabled = false;
			// The length argument in each string provider matches the MaxLength set on its text
			// box in InitializeComponent, here 255.
			componDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");

			componParcela.Name = "Parcela";
			componParcela.SourceName = "Parcela";
			componParcela.Container = componBrabevexFrm;
			componParcela.LabelControl = lblParcela;
			componParcela.EKControl = cpoParcela;
			componParcela.ValidatingHandler = new CancelEventHandler(cpoParcela_Validating);
			componParcela.GotFocusHandler = new EventHandler(cpoParcela_GotFocus);
			componParcela.Required = false;
			componParcela.Enabled = false;
			// Integer provider with length 3, the same as cpoParcela.MaxLength.
			componParcela.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,3", "");
			
			
			componDataPrevisao.Name = "DataPrevisao";
			componDataPrevisao.SourceName = "DataPrevisao";
			componDataPrevisao.Container = componBrabevexFrm;
			componDataPrevisao.LabelControl = lblDataPrevisao;
			componDataPrevisao.EKControl = cpoDataPrevisao;
			componDataPrevisao.ValidatingHandler = new CancelEventHandler(cpoDataPrevisao_Validating);
			componDataPrevisao.GotFocusHandler = new EventHandler(cpoDataPrevisao_GotFocus);
			componDataPrevisao.Required = false;
			componDataPrevisao.Enabled = false;
			// Date providers take no format argument. Their text boxes allow 10 characters.
			componDataPrevisao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			componDataVencimento.Name = "DataVencimento";
			componDataVencimento.SourceName = "DataVencimento";
			componDataVencimento.Container = componBrabevexFrm;
			componDataVencimento.LabelControl = lblDataVencimento;
			componDataVencimento.EKControl = cpoDataVencimento;
			componDataVencimento.ValidatingHandler = new CancelEventHandler(cpoDataVencimento_Validating);
			componDataVencimento.GotFocusHandler = new EventHandler(cpoDataVencimento_GotFocus);
			componDataVencimento.Required = false;
			componDataVencimento.Enabled = false;
			componDataVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = componBrabevexFrm;
			componSituacao.LabelControl = lblSituacao;
			componSituacao.EKControl = cpoSituacao;
			componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
			componSituacao.Required = false;
			componSituacao.Enabled = false;
			componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");

			componValor.Name = "Valor";
			componValor.SourceName = "Valor";
			componValor.Container = componBrabevexFrm;
			componValor.LabelControl = lblValor;
			componValor.EKControl = cpoValor;
			componValor.ValidatingHandler = new CancelEventHandler(cpoValor_Validating);
			componValor.GotFocusHandler = new EventHandler(cpoValor_GotFocus);
			componValor.Required = false;
			componValor.Enabled = false;
			// Currency providers take no argument. The currency text boxes are capped at 13
			// characters in InitializeComponent.
			componValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componTotalPagar.Name = "TotalPagar";
			componTotalPagar.SourceName = "TotalPagar";
			componTotalPagar.Container = componBrabevexFrm;
			componTotalPagar.LabelControl = lblTotalPagar;
			componTotalPagar.EKControl = cpoTotalPagar;
			componTotalPagar.ValidatingHandler = new CancelEventHandler(cpoTotalPagar_Validating);
			componTotalPagar.GotFocusHandler = new EventHandler(cpoTotalPagar_GotFocus);
			componTotalPagar.Required = false;
			componTotalPagar.Enabled = false;
			componTotalPagar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componValorPago.Name = "ValorPago";
			componValorPago.SourceName = "ValorPago";
			componValorPago.Container = componBrabevexFrm;
			componValorPago.LabelControl = lblValorPago;
			componValorPago.EKControl = cpoValorPago;
			componValorPago.ValidatingHandler = new CancelEventHandler(cpoValorPago_Validating);
			componValorPago.GotFocusHandler = new EventHandler(cpoValorPago_GotFocus);
			componValorPago.Required = false;
			componValorPago.Enabled = false;
			componValorPago.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componValorJaAutorizado.Name = "ValorJaAutorizado";
			componValorJaAutorizado.SourceName = "ValorJaAutorizado";
			componValorJaAutorizado.Container = componBrabevexFrm;
			componValorJaAutorizado.LabelControl = lblValorJaAutorizado;
			componValorJaAutorizado.EKControl = cpoValorJaAutorizado;
			componValorJaAutorizado.ValidatingHandler = new CancelEventHandler(cpoValorJaAutorizado_Validating);
			componValorJaAutorizado.GotFocusHandler = new EventHandler(cpoValorJaAutorizado_GotFocus);
			componValorJaAutorizado.Required = false;
			componValorJaAutorizado.Enabled = false;
			componValorJaAutorizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componValorAAutorizar.Name = "ValorAAutorizar";
			componValorAAutorizar.SourceName = "ValorAAutorizar";
			componValorAAutorizar.Container = componBrabevexFrm;
			componValorAAutorizar.LabelControl = lblValorAAutorizar;
			componValorAAutorizar.EKControl = cpoValorAAutorizar;
			componValorAAutorizar.ValidatingHandler = new CancelEventHandler(cpoValorAAutorizar_Validating);
			componValorAAutorizar.GotFocusHandler = new EventHandler(cpoValorAAutorizar_GotFocus);
			componValorAAutorizar.Required = false;
			componValorAAutorizar.Enabled = false;
			componValorAAutorizar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componValorAutorizado.Name = "ValorAutorizado";
			componValorAutorizado.SourceName = "ValorAutorizado";
			componValorAutorizado.Container = componBrabevexFrm;
			componValorAutorizado.LabelControl = lblValorAutorizado;
			componValorAutorizado.EKControl = cpoValorAutorizado;
			componValorAutorizado.ValidatingHandler = new CancelEventHandler(cpoValorAutorizado_Validating);
			componValorAutorizado.GotFocusHandler = new EventHandler(cpoValorAutorizado_GotFocus);
			// This is the only required field. Its Validating handler turns empty input into 0.
			componValorAutorizado.Required = true;
			// Enabled is set to true only here. cpoValorAutorizado_Validating applies the cap
			// against componValorAAutorizar.
			componValorAutorizado.Enabled = true;
			componValorAutorizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componCodigoBarras.Name = "CodigoBarras";
			componCodigoBarras.SourceName = "CodigoBarras";
			componCodigoBarras.Container = componBrabevexFrm;
			componCodigoBarras.LabelControl = lblCodigoBarras;
			componCodigoBarras.EKControl = cpoCodigoBarras;
			componCodigoBarras.ValidatingHandler = new CancelEventHandler(cpoCodigoBarras_Validating);
			componCodigoBarras.GotFocusHandler = new EventHandler(cpoCodigoBarras_GotFocus);
			componCodigoBarras.Required = false;
			// The barcode field is left enabled, unlike the bill fields above, and accepts up to
			// 60 characters so that spaces typed with the digits fit.
			componCodigoBarras.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,60", "");

			// The AutoID controls are disposed on activation, but AdicionarErroCodigoBarrasThread
			// and RemoverErroCodigoBarrasThread still read this component as an integer key.
			componAutoID.Name = "AutoID";
			componAutoID.SourceName = "AutoID";
			componAutoID.Container = componBrabevexFrm;
			componAutoID.LabelControl = lblAutoID;
			componAutoID.EKControl = cpoAutoID;
			componAutoID.ValidatingHandler = new CancelEventHandler(cpoAutoID_Validating);
			componAutoID.GotFocusHandler = new EventHandler(cpoAutoID_GotFocus);
			componAutoID.Required = false;
			componAutoID.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");

			// Links the form component back to this form.
			componBrabevexFrm.Form = this;
			// The description line is built from the document and instalment number.
			componBrabevexFrm.DescLineCompons[0] = componDocumento;
			componBrabevexFrm.DescLineCompons[1] = componParcela;
			// The hidden BrabevexPKey component is the only key component.
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			// The form is bound to the Compromisso entity.
			componBrabevexFrm.SetComplInfo("687", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Entidade.Compromisso", false);
			// Only New, Undo, description-line refresh, Fill and Close are registered. The other
			// toolbar handlers in this class are not passed to the form component.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Forwards the activation info, container and returned info unchanged to
		/// componBrabevexFrm.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Delegates the refresh to componBrabevexFrm.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}


		/// <summary>
		/// Exposes componBrabevexFrm. The barcode-note code reads its Container and ActivationInfo
		/// through this property. It returns null after Dispose.
		/// </summary>
		public BrabevexParameterForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread behind the client context type. The as cast gives null when the
		/// base thread is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Gives callers the ResourceManager created in the field initialiser.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		/// <summary>
		/// Builds the root panel and thirteen label and text box pairs. For each one it sets
		/// colours, font, position, size, tab order and MaxLength, then places the pairs inside the
		/// root panel. Rows sit 27 pixels apart from y = 118, with labels at x = 106 and text boxes
		/// at x = 260, and four pairs sit in a second column. The tooltip and form-name label it
		/// uses come from the base form. Layout is suspended while the controls are set up and
		/// resumed without forcing a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(ParDadosAutorizacaoPg));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();

			this.lblDocumento = new System.Windows.Forms.Label();
			this.cpoDocumento = new System.Windows.Forms.TextBox();
			this.lblParcela = new System.Windows.Forms.Label();
			this.cpoParcela = new System.Windows.Forms.TextBox();
			this.lblDataPrevisao = new System.Windows.Forms.Label();
			this.cpoDataPrevisao = new System.Windows.Forms.TextBox();
			this.lblDataVencimento = new System.Windows.Forms.Label();
			this.cpoDataVencimento = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.TextBox();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblTotalPagar = new System.Windows.Forms.Label();
			this.cpoTotalPagar = new System.Windows.Forms.TextBox();
			this.lblValorPago = new System.Windows.Forms.Label();
			this.cpoValorPago = new System.Windows.Forms.TextBox();
			this.lblValorJaAutorizado = new System.Windows.Forms.Label();
			this.cpoValorJaAutorizado = new System.Windows.Forms.TextBox();
			this.lblValorAAutorizar = new System.Windows.Forms.Label();
			this.cpoValorAAutorizar = new System.Windows.Forms.TextBox();
			this.lblValorAutorizado = new System.Windows.Forms.Label();
			this.cpoValorAutorizado = new System.Windows.Forms.TextBox();
			this.lblCodigoBarras = new System.Windows.Forms.Label();
			this.cpoCodigoBarras = new System.Windows.Forms.TextBox();
			this.lblAutoID = new System.Windows.Forms.Label();
			this.cpoAutoID = new System.Windows.Forms.TextBox();
				this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 473);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDocumento
			// 
			this.lblDocumento.Name = "lblDocumento";
			this.lblDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumento.Text = "Documento";
			this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumento.TabStop = false;
			this.lblDocumento.Location = new System.Drawing.Point(106, 118);
			this.lblDocumento.Size = new System.Drawing.Size(144, 17);
			this.lblDocumento.TabIndex = 2;
			// 
			// cpoDocumento
			// 
			this.cpoDocumento.Name = "cpoDocumento";
			this.cpoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumento.Text = "";
			this.cpoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocumento, "Documento");
			this.cpoDocumento.TabStop = true;
			this.cpoDocumento.Location = new System.Drawing.Point(260, 118);
			this.cpoDocumento.Size = new System.Drawing.Size(151, 17);
			this.cpoDocumento.TabIndex = 3;
			this.cpoDocumento.MaxLength = 255;
			this.cpoDocumento.Multiline = false;
			this.cpoDocumento.WordWrap = false;
			// 
			// lblParcela
			// 
			this.lblParcela.Name = "lblParcela";
			this.lblParcela.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblParcela.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParcela.Text = "Parcela";
			this.lblParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParcela.TabStop = false;
			this.lblParcela.Location = new System.Drawing.Point(106, 145);
			this.lblParcela.Size = new System.Drawing.Size(144, 17);
			this.lblParcela.TabIndex = 4;
			// 
			// cpoParcela
			// 
			this.cpoParcela.Name = "cpoParcela";
			this.cpoParcela.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoParcela.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoParcela.Text = "";
			this.cpoParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoParcela, "Parcela");
			this.cpoParcela.TabStop = true;
			this.cpoParcela.Location = new System.Drawing.Point(260, 145);
			this.cpoParcela.Size = new System.Drawing.Size(34, 17);
			this.cpoParcela.TabIndex = 5;
			this.cpoParcela.MaxLength = 3;
			this.cpoParcela.Multiline = false;
			this.cpoParcela.WordWrap = false;
			// 
			// lblDataPrevisao
			// 
			this.lblDataPrevisao.Name = "lblDataPrevisao";
			this.lblDataPrevisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataPrevisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataPrevisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPrevisao.Text = "Data Previsão";
			this.lblDataPrevisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPrevisao.TabStop = false;
			this.lblDataPrevisao.Location = new System.Drawing.Point(106, 172);
			this.lblDataPrevisao.Size = new System.Drawing.Size(144, 17);
			this.lblDataPrevisao.TabIndex = 6;
			// 
			// cpoDataPrevisao
			// 
			this.cpoDataPrevisao.Name = "cpoDataPrevisao";
			this.cpoDataPrevisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataPrevisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataPrevisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPrevisao.Text = "";
			this.cpoDataPrevisao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataPrevisao, "Data Previsão");
			this.cpoDataPrevisao.TabStop = true;
			this.cpoDataPrevisao.Location = new System.Drawing.Point(260, 172);
			this.cpoDataPrevisao.Size = new System.Drawing.Size(110, 17);
			this.cpoDataPrevisao.TabIndex = 7;
			this.cpoDataPrevisao.MaxLength = 10;
			this.cpoDataPrevisao.Multiline = false;
			this.cpoDataPrevisao.WordWrap = false;
			// 
			// lblDataVencimento
			// 
			this.lblDataVencimento.Name = "lblDataVencimento";
			this.lblDataVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataVencimento.Text = "Data Vencimento";
			this.lblDataVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataVencimento.TabStop = false;
			this.lblDataVencimento.Location = new System.Drawing.Point(380, 172);
			this.lblDataVencimento.Size = new System.Drawing.Size(110, 17);
			this.lblDataVencimento.TabIndex = 8;
			// 
			// cpoDataVencimento
			// 
			this.cpoDataVencimento.Name = "cpoDataVencimento";
			this.cpoDataVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataVencimento.Text = "";
			this.cpoDataVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataVencimento, "Data Vencimento");
			this.cpoDataVencimento.TabStop = true;
			this.cpoDataVencimento.Location = new System.Drawing.Point(500, 172);
			this.cpoDataVencimento.Size = new System.Drawing.Size(110, 17);
			this.cpoDataVencimento.TabIndex = 9;
			this.cpoDataVencimento.MaxLength = 10;
			this.cpoDataVencimento.Multiline = false;
			this.cpoDataVencimento.WordWrap = false;
			// 
			// lblSituacao
			// 
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;
			this.lblSituacao.Location = new System.Drawing.Point(106, 199);
			this.lblSituacao.Size = new System.Drawing.Size(144, 17);
			this.lblSituacao.TabIndex = 10;
			// 
			// cpoSituacao
			// 
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacao.Text = "";
			this.cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação");
			this.cpoSituacao.TabStop = true;
			this.cpoSituacao.Location = new System.Drawing.Point(260, 199);
			this.cpoSituacao.Size = new System.Drawing.Size(124, 17);
			this.cpoSituacao.TabIndex = 11;
			this.cpoSituacao.MaxLength = 16;
			this.cpoSituacao.Multiline = false;
			this.cpoSituacao.WordWrap = false;
			// 
			// lblValor
			// 
			this.lblValor.Name = "lblValor";
			this.lblValor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValor.Text = "Valor do compromisso";
			this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValor.TabStop = false;
			this.lblValor.Location = new System.Drawing.Point(106, 226);
			this.lblValor.Size = new System.Drawing.Size(144, 17);
			this.lblValor.TabIndex = 12;
			// 
			// cpoValor
			// 
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValor.Text = "";
			this.cpoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValor, "Valor do compromisso");
			this.cpoValor.TabStop = true;
			this.cpoValor.Location = new System.Drawing.Point(260, 226);
			this.cpoValor.Size = new System.Drawing.Size(124, 17);
			this.cpoValor.TabIndex = 13;
			this.cpoValor.MaxLength = 13;
			this.cpoValor.Multiline = false;
			this.cpoValor.WordWrap = false;
			// 
			// lblTotalPagar
			// 
			this.lblTotalPagar.Name = "lblTotalPagar";
			this.lblTotalPagar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTotalPagar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTotalPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalPagar.Text = "Total a Pagar";
			this.lblTotalPagar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTotalPagar.TabStop = false;
			this.lblTotalPagar.Location = new System.Drawing.Point(394, 226);
			this.lblTotalPagar.Size = new System.Drawing.Size(96, 17);
			this.lblTotalPagar.TabIndex = 14;
			// 
			// cpoTotalPagar
			// 
			this.cpoTotalPagar.Name = "cpoTotalPagar";
			this.cpoTotalPagar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTotalPagar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTotalPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTotalPagar.Text = "";
			this.cpoTotalPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTotalPagar, "Total a Pagar");
			this.cpoTotalPagar.TabStop = true;
			this.cpoTotalPagar.Location = new System.Drawing.Point(500, 226);
			this.cpoTotalPagar.Size = new System.Drawing.Size(124, 17);
			this.cpoTotalPagar.TabIndex = 15;
			this.cpoTotalPagar.MaxLength = 13;
			this.cpoTotalPagar.Multiline = false;
			this.cpoTotalPagar.WordWrap = false;
			// 
			// lblValorPago
			// 
			this.lblValorPago.Name = "lblValorPago";
			this.lblValorPago.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorPago.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValorPago.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorPago.Text = "Valor Pago       ";
			this.lblValorPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorPago.TabStop = false;
			this.lblValorPago.Location = new System.Drawing.Point(106, 253);
			this.lblValorPago.Size = new System.Drawing.Size(144, 17);
			this.lblValorPago.TabIndex = 16;
			// 
			// cpoValorPago
			// 
			this.cpoValorPago.Name = "cpoValorPago";
			this.cpoValorPago.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorPago.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorPago.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorPago.Text = "";
			this.cpoValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorPago, "Valor Pago       ");
			this.cpoValorPago.TabStop = true;
			this.cpoValorPago.Location = new System.Drawing.Point(260, 253);
			this.cpoValorPago.Size = new System.Drawing.Size(124, 17);
			this.cpoValorPago.TabIndex = 17;
			this.cpoValorPago.MaxLength = 13;
			this.cpoValorPago.Multiline = false;
			this.cpoValorPago.WordWrap = false;
			// 
			// lblValorJaAutorizado
			// 
			this.lblValorJaAutorizado.Name = "lblValorJaAutorizado";
			this.lblValorJaAutorizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorJaAutorizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValorJaAutorizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorJaAutorizado.Text = "Valor já Autorizado";
			this.lblValorJaAutorizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorJaAutorizado.TabStop = false;
			this.lblValorJaAutorizado.Location = new System.Drawing.Point(394, 253);
			this.lblValorJaAutorizado.Size = new System.Drawing.Size(137, 17);
			this.lblValorJaAutorizado.TabIndex = 18;
			// 
			// cpoValorJaAutorizado
			// 
			this.cpoValorJaAutorizado.Name = "cpoValorJaAutorizado";
			this.cpoValorJaAutorizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorJaAutorizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorJaAutorizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorJaAutorizado.Text = "";
			this.cpoValorJaAutorizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorJaAutorizado, "Valor já Autorizado");
			this.cpoValorJaAutorizado.TabStop = true;
			this.cpoValorJaAutorizado.Location = new System.Drawing.Point(541, 253);
			this.cpoValorJaAutorizado.Size = new System.Drawing.Size(124, 17);
			this.cpoValorJaAutorizado.TabIndex = 19;
			this.cpoValorJaAutorizado.MaxLength = 13;
			this.cpoValorJaAutorizado.Multiline = false;
			this.cpoValorJaAutorizado.WordWrap = false;
			// 
			// lblValorAAutorizar
			// 
			this.lblValorAAutorizar.Name = "lblValorAAutorizar";
			this.lblValorAAutorizar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorAAutorizar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValorAAutorizar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorAAutorizar.Text = "Valor a Autorizar";
			this.lblValorAAutorizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorAAutorizar.TabStop = false;
			this.lblValorAAutorizar.Location = new System.Drawing.Point(106, 280);
			this.lblValorAAutorizar.Size = new System.Drawing.Size(144, 17);
			this.lblValorAAutorizar.TabIndex = 20;
			// 
			// cpoValorAAutorizar
			// 
			this.cpoValorAAutorizar.Name = "cpoValorAAutorizar";
			this.cpoValorAAutorizar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorAAutorizar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorAAutorizar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorAAutorizar.Text = "";
			this.cpoValorAAutorizar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorAAutorizar, "Valor a Autorizar");
			this.cpoValorAAutorizar.TabStop = true;
			this.cpoValorAAutorizar.Location = new System.Drawing.Point(260, 280);
			this.cpoValorAAutorizar.Size = new System.Drawing.Size(124, 17);
			this.cpoValorAAutorizar.TabIndex = 21;
			this.cpoValorAAutorizar.MaxLength = 13;
			this.cpoValorAAutorizar.Multiline = false;
			this.cpoValorAAutorizar.WordWrap = false;
			// 
			// lblValorAutorizado
			// 
			this.lblValorAutorizado.Name = "lblValorAutorizado";
			this.lblValorAutorizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorAutorizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorAutorizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorAutorizado.Text = "Valor Autorizado   ";
			this.lblValorAutorizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorAutorizado.TabStop = false;
			this.lblValorAutorizado.Location = new System.Drawing.Point(394, 280);
			this.lblValorAutorizado.Size = new System.Drawing.Size(137, 17);
			this.lblValorAutorizado.TabIndex = 22;
			// 
			// cpoValorAutorizado
			// 
			this.cpoValorAutorizado.Name = "cpoValorAutorizado";
			this.cpoValorAutorizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorAutorizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorAutorizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorAutorizado.Text = "";
			this.cpoValorAutorizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorAutorizado, "Valor Autorizado   ");
			this.cpoValorAutorizado.TabStop = true;
			this.cpoValorAutorizado.Location = new System.Drawing.Point(541, 280);
			this.cpoValorAutorizado.Size = new System.Drawing.Size(124, 17);
			this.cpoValorAutorizado.TabIndex = 23;
			this.cpoValorAutorizado.MaxLength = 13;
			this.cpoValorAutorizado.Multiline = false;
			this.cpoValorAutorizado.WordWrap = false;
			// 
			// lblCodigoBarras
			// 
			this.lblCodigoBarras.Name = "lblCodigoBarras";
			this.lblCodigoBarras.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCodigoBarras.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCodigoBarras.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigoBarras.Text = "Código de barras";
			this.lblCodigoBarras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigoBarras.TabStop = false;
			this.lblCodigoBarras.Location = new System.Drawing.Point(106, 307);
			this.lblCodigoBarras.Size = new System.Drawing.Size(144, 17);
			this.lblCodigoBarras.TabIndex = 24;
			// 
			// cpoCodigoBarras
			// 
			this.cpoCodigoBarras.Name = "cpoCodigoBarras";
			this.cpoCodigoBarras.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCodigoBarras.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCodigoBarras.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCodigoBarras.Text = "";
			this.cpoCodigoBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCodigoBarras, "Código de barras");
			this.cpoCodigoBarras.TabStop = true;
			this.cpoCodigoBarras.Location = new System.Drawing.Point(260, 307);
			this.cpoCodigoBarras.Size = new System.Drawing.Size(426, 17);
			this.cpoCodigoBarras.TabIndex = 25;
			this.cpoCodigoBarras.MaxLength = 60;
			this.cpoCodigoBarras.Multiline = false;
			this.cpoCodigoBarras.WordWrap = false;
			// 
			// lblAutoID
			// 
			this.lblAutoID.Name = "lblAutoID";
			this.lblAutoID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoID.Text = "AutoID";
			this.lblAutoID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutoID.TabStop = false;
			this.lblAutoID.Location = new System.Drawing.Point(106, 334);
			this.lblAutoID.Size = new System.Drawing.Size(144, 17);
			this.lblAutoID.TabIndex = 26;
			// 
			// cpoAutoID
			// 
			this.cpoAutoID.Name = "cpoAutoID";
			this.cpoAutoID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoID.Text = "";
			this.cpoAutoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAutoID, "AutoID");
			this.cpoAutoID.TabStop = true;
			this.cpoAutoID.Location = new System.Drawing.Point(260, 334);
			this.cpoAutoID.Size = new System.Drawing.Size(83, 17);
			this.cpoAutoID.TabIndex = 27;
			this.cpoAutoID.MaxLength = 10;
			this.cpoAutoID.Multiline = false;
			this.cpoAutoID.WordWrap = false;
			// 
			// ParDadosAutorizacaoPg
			// 
			
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocumento,
				this.cpoDocumento,
				this.lblParcela,
				this.cpoParcela,
				this.lblDataPrevisao,
				this.cpoDataPrevisao,
				this.lblDataVencimento,
				this.cpoDataVencimento,
				this.lblSituacao,
				this.cpoSituacao,
				this.lblValor,
				this.cpoValor,
				this.lblTotalPagar,
				this.cpoTotalPagar,
				this.lblValorPago,
				this.cpoValorPago,
				this.lblValorJaAutorizado,
				this.cpoValorJaAutorizado,
				this.lblValorAAutorizar,
				this.cpoValorAAutorizar,
				this.lblValorAutorizado,
				this.cpoValorAutorizado,
				this.lblCodigoBarras,
				this.cpoCodigoBarras,
				this.lblAutoID,
				this.cpoAutoID});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Name = "ParDadosAutorizacaoPg";
			this.Text = "Dados da autorização do pagamento";

			lblBrabevexFormName.Text = "Dados da autorização do pagamento";
			brabevexTip.SetToolTip(this, "<p></p>");			
			this.ShowInTaskbar = false;			
				// ParDadosAutorizacaoPg
				this.ResumeLayout(false);
		}

		#region Custom Method Code

		#endregion

		#region Events Method Code
		
		/// <summary>
		/// Registered as CloseHandler. A failing step skips the steps after it, and the error is
		/// turned into a thread exception and shown.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// Both values come from ClosePre and are passed unchanged to Close.
			DialogResult brabevexFormResult;
			bool brabevexCommitUpdate;

			try
			{
				// Close runs in three steps, and ClosePre decides the dialog result and whether to
				// commit.
				componBrabevexFrm.ClosePre(out brabevexFormResult, out brabevexCommitUpdate);
				componBrabevexFrm.Close(brabevexFormResult, brabevexCommitUpdate);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception exception)
			{
				// A new exception is raised only when none is pending, so a more specific error
				// raised further in keeps its number and text.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

				this.Thread.Presentation.ShowException();
				
			}
		}

	  	/// <summary>
	  	/// The navigation, help and state handlers are empty and are not registered with
	  	/// componBrabevexFrm.
	  	/// </summary>
	  	public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}
	  	public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
	  	public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}
	  	/// <summary>
	  	/// Registered as NewHandler. The New button itself is disposed when the form is activated.
	  	/// </summary>
	  	public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Creation follows the framework's Pre, main, Pos sequence.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();		
			}
			catch (System.Exception exception)
			{
				// Same error pattern as the close handler: raise only when no error is pending,
				// then show.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

				this.Thread.Presentation.ShowException();
				
			}
		}
	  	public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}
	  	public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}
	  	public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}
	  	/// <summary>
	  	/// Registered as UndoHandler. Its button is moved left on activation.
	  	/// </summary>
	  	public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			TELOSOBJECT_EVENT_TYPE eventType;
			try
			{
				// The event type from the Pre step is overwritten by the main step, and that
				// second value is the one passed to Pos.
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch (System.Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

				this.Thread.Presentation.ShowException();
				
			}
		}

		/// <summary>
		/// Each GotFocus handler forwards the text box event to its component, and the pattern
		/// repeats for every field.
		/// </summary>
		public void cpoAutoID_GotFocus(object sender, System.EventArgs e)
		{
			componAutoID.GotFocus(sender, e);
		}
		/// <summary>
		/// Each plain Validating handler passes the raw text to its component's Validate and
		/// cancels the focus change on any exception.
		/// </summary>
		public void cpoAutoID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate cancels leaving the field. The error itself is not
				// shown here.
				componAutoID.Validate(cpoAutoID.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCodigoBarras_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoBarras.GotFocus(sender, e);
		}
		/// <summary>
		/// Cleans the barcode before checking it. A 48-character entry is first sliced at fixed
		/// positions, then spaces, tabs and other non-digits are removed, and last come the bill
		/// comparison and the component validation.
		/// </summary>
		public void cpoCodigoBarras_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The 48-character test below runs on the raw entry, before any spaces are
				// removed, so spaces count toward that length.
				String texto = cpoCodigoBarras.Text;
				// Four blocks of 11 characters are taken from a 48-character entry, skipping the
				// character at 11, 23, 35 and 47. This leaves 44 characters, which then go through
				// the 44-digit layout in VerificarValorCodigoBarras.
				if (texto.Length == 48)
				{
					String trecho = String.Empty;
					trecho = trecho + cpoCodigoBarras.Text.Substring(0, 11);
					trecho = trecho + cpoCodigoBarras.Text.Substring(12, 11);
					trecho = trecho + cpoCodigoBarras.Text.Substring(24, 11);
					trecho = trecho + cpoCodigoBarras.Text.Substring(36, 11);
					texto = trecho;
				}
				// Spaces and tabs are stripped only after the slicing, so an entry padded with
				// spaces to 48 characters is sliced at those positions.
				texto = texto.Replace(" ", "");
				texto = texto.Replace("\t", "");
				// After this loop only digits remain. A value that was letters only becomes empty,
				// and the checks below then treat it as no barcode.
				while (System.Text.RegularExpressions.Regex.Match(texto, "[^0-9]+").Success)
				{
					// One Replace removes every run of non-digits, so the loop body runs at most
					// once.
					texto = System.Text.RegularExpressions.Regex.Replace(texto, "[^0-9]+", String.Empty);
				}

				// The cleaned text is written back first because VerificarValorCodigoBarras reads
				// cpoCodigoBarras.Text, not texto.
				cpoCodigoBarras.Text = texto;

				// The barcode is checked against the bill before the value is committed to the
				// component. A mismatch without authorisation does not cancel validation.
				VerificarValorCodigoBarras();
				// An exception from VerificarValorCodigoBarras, such as a failed number
				// conversion, also lands in the catch and cancels. By then that method may already
				// have stored or removed a note.
				componCodigoBarras.Validate(cpoCodigoBarras.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataPrevisao_GotFocus(object sender, System.EventArgs e)
		{
			componDataPrevisao.GotFocus(sender, e);
		}
		public void cpoDataPrevisao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataPrevisao.Validate(cpoDataPrevisao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataVencimento_GotFocus(object sender, System.EventArgs e)
		{
			componDataVencimento.GotFocus(sender, e);
		}
		public void cpoDataVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataVencimento.Validate(cpoDataVencimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			componDocumento.GotFocus(sender, e);
		}
		public void cpoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDocumento.Validate(cpoDocumento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoParcela_GotFocus(object sender, System.EventArgs e)
		{
			componParcela.GotFocus(sender, e);
		}
		public void cpoParcela_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componParcela.Validate(cpoParcela.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}
		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSituacao.Validate(cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotalPagar_GotFocus(object sender, System.EventArgs e)
		{
			componTotalPagar.GotFocus(sender, e);
		}
		public void cpoTotalPagar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTotalPagar.Validate(cpoTotalPagar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			componValor.GotFocus(sender, e);
		}
		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValor.Validate(cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorAAutorizar_GotFocus(object sender, System.EventArgs e)
		{
			componValorAAutorizar.GotFocus(sender, e);
		}
		public void cpoValorAAutorizar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorAAutorizar.Validate(cpoValorAAutorizar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorAutorizado_GotFocus(object sender, System.EventArgs e)
		{
			componValorAutorizado.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the authorised amount, then enforces the cap against componValorAAutorizar. On
		/// a breach the previous value is restored, an error is shown and focus stays in the field.
		/// </summary>
		public void cpoValorAutorizado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The previous value is captured before Validate, so that an amount over the cap can
			// be rolled back to it.
			Object valorAnterior = componValorAutorizado.PKValue;
			// Read before the user's value is validated. A null value converts to 0, and then any
			// positive amount is over the cap.
			decimal valorAAutorizar = Convert.ToDecimal(componValorAAutorizar.PKValue);
			try
			{
				// An empty field is treated as 0 rather than rejected, because this field is
				// Required.
				if (cpoValorAutorizado.Text.Equals(""))
				{
					cpoValorAutorizado.Text = "0";
				}
				componValorAutorizado.Validate(cpoValorAutorizado.Text);
			}
			catch
			{
				e.Cancel = true;
			}

			// The cap check runs even when Validate threw. For example, with 100.00 still to
			// authorise, entering 150.00 restores the previous value, reports the maximum and
			// keeps focus here.
			if (valorAAutorizar < Convert.ToDecimal(componValorAutorizado.PKValue))
			{
				// Validate is given the captured object rather than text, which restores the
				// component's previous value.
				componValorAutorizado.Validate(valorAnterior);
				// Error number 2 under f-ContasPagar. The message quotes the text shown in
				// cpoValorAAutorizar.
				this.Thread.Exception.Raise("f-ContasPagar", 2, "Valor máximo a autorizar: " + cpoValorAAutorizar.Text);
				this.Thread.Presentation.ShowException();
				e.Cancel = true;
				return;
			}
		}

		public void cpoValorJaAutorizado_GotFocus(object sender, System.EventArgs e)
		{
			componValorJaAutorizado.GotFocus(sender, e);
		}
		public void cpoValorJaAutorizado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorJaAutorizado.Validate(cpoValorJaAutorizado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorPago_GotFocus(object sender, System.EventArgs e)
		{
			componValorPago.GotFocus(sender, e);
		}
		public void cpoValorPago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorPago.Validate(cpoValorPago.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Registered as RefreshDescLineHandler. Errors are reported through the thread rather than
		/// propagated.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The text is rebuilt from DescLineCompons each time it is refreshed.
				String brabevexDescLine=componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(brabevexDescLine);			
			}
			catch (System.Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

				this.Thread.Presentation.ShowException();
				
			}
		}

		/// <summary>
		/// Registered as FillHandler. Any exception is reported like the other handlers rather than
		/// propagated.
		/// </summary>
		public void brabevexObject_Fill(Boolean refreshing)
		{
			try
			{
			   	// Fill runs in three steps, and refreshing is passed unchanged to each of them.
			   	componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

				this.Thread.Presentation.ShowException();
				
			}
		}

		/// <summary>
		/// Asks the server operation whether this login may accept a barcode that diverges from the
		/// bill. The result is converted to a bool.
		/// </summary>
		public bool VerificarPermissaoAutorizanteCodigoBarras(string loginUsuario)
		{
			//Monta Tabela de Parametros
			BrabevexHashTable parameterValues = new BrabevexHashTable(1);
			parameterValues["loginUsuario"] = loginUsuario;
			
			//Monta Dataset da tabela de parametros
			DataSet rmParameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterValues);
			
			//Chama a operação que recupera os dados do SGBD
			DataSet rmResult = componBrabevexFrm.ProcessOperation("VerificarPermissaoAutorizanteCodigoBarras2245", rmParameters);

			//Pega o resultado da operação
			bool result =  Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(rmResult));
			// The parameter objects are released only after the result has been read.
			parameterValues.Dispose();
			parameterValues = null;
			rmParameters.Dispose();
			rmParameters = null;
			// Called once for the logged-in user and, after the authentication dialog, once more
			// for the login entered there.
			return result;
		}

		/// <summary>
		/// This runs on every activation, not just the first. The AutoID field stays hidden from
		/// the user, but componAutoID still holds the key used for the barcode notes.
		/// </summary>
		private void ParDadosAutorizacaoPg_Activated(object sender, EventArgs e)
		{
			// Disposing a control removes it from its parent, so the New button and the AutoID
			// pair disappear from the form. This repeats on later activations.
			btnBrabevexNew.Dispose();
			lblAutoID.Dispose();
			cpoAutoID.Dispose();
			// The Undo button moves into the slot left free by the New button.
			btnBrabevexUndo.Location = new System.Drawing.Point(8,7);
		}

		/// <summary>
		/// Reads the digits in cpoCodigoBarras and takes out an amount and a day count according to
		/// the length and first digit. It compares them with componValor and componDataVencimento,
		/// and each failed check shows a message box. If any check failed,
		/// VerificarPerfilAutorizacaoCodigoBarras decides whether the divergence is accepted and a
		/// note stored. Otherwise the stored note for this instalment is removed.
		/// </summary>
		public void VerificarValorCodigoBarras()
		{
			// A length of 0 or 36 skips every check and clears any divergence note stored for this
			// instalment. Any other length is parsed, even one that matches none of the layouts
			// handled below. In that case the amount stays 0 and is still compared with the bill.
			if (cpoCodigoBarras.Text.Length != 36 && cpoCodigoBarras.Text.Length != 0)
			{
				// The first digit selects the layout. A leading 8 reads the amount from a
				// different position and skips both the date checks.
				int parte = Convert.ToInt32(cpoCodigoBarras.Text.Substring(0, 1));

				// prazoBoleto stays 0 unless the length is 44 or 47, and 0 also skips the due-date
				// check.
				int prazoBoleto = 0;
				decimal valorTotalCodigoBarras = 0;
				// The bank-slip date is this base date plus the day count read from the barcode.
				// For example, a count of 1000 gives the base date plus 1000 days. A count of 0
				// leaves the base date unchanged, which is why the due-date test below requires
				// prazoBoleto > 0.
				DateTime dataBoleto = new DateTime(1997, 10, 7);
				// Assigned only in the 48-character branch.
				string chave;

				if (cpoCodigoBarras.Text.Length == 44)
				{
					// parte is in 0–9, because the Validating handler has already stripped
					// non-digits.
					if (parte != 8)
					{
						// The amount is ten digits at positions 9–18, in cents. For example,
						// "0000012345" becomes 123.45.
						valorTotalCodigoBarras = Convert.ToDecimal(cpoCodigoBarras.Text.Substring(9, 10)) / 100;
					}
					else
					{
						// With a leading 8, the amount is eleven digits at positions 4–14, in
						// cents.
						valorTotalCodigoBarras = Convert.ToDecimal(cpoCodigoBarras.Text.Substring(4, 11)) / 100;
				}

				// The four-digit day count at positions 5–8 is read for every 44-digit code,
				// including the leading-8 layout, whose amount sits at different positions.
				prazoBoleto = Convert.ToInt32(cpoCodigoBarras.Text.Substring(5, 4));
				}
				// For example, if digits 37–46 are 0000015000 and digits 33–36 are 2000, the
				// amount is 150.00 and the slip date is the base date plus 2000 days.
				if (cpoCodigoBarras.Text.Length == 47)
				{
					// A 47-digit line puts the amount in its last ten digits (37–46) and the day
					// count in the four digits just before them (33–36).
					valorTotalCodigoBarras = Convert.ToDecimal(cpoCodigoBarras.Text.Substring(37, 10)) / 100;
					prazoBoleto = Convert.ToInt32(cpoCodigoBarras.Text.Substring(33, 4));
				}

				// The count has at most four digits, so AddDays adds at most 9999 days.
				dataBoleto = dataBoleto.AddDays(prazoBoleto);

				// The Validating handler reduces a 48-character entry to 44 digits before calling
				// this method. So this branch is reached only when the method is called with the
				// field still at 48 characters.
				if (cpoCodigoBarras.Text.Length == 48 && parte == 8)
				{
					chave = cpoCodigoBarras.Text.Trim();
					// Each Remove shifts the later characters left by one. Because of that, the
					// offsets 11, 22, 33 and 43 drop the characters at original positions 11, 23,
					// 35 and 47.
					chave = chave.Remove(11, 1);
					chave = chave.Remove(22, 1);
					chave = chave.Remove(33, 1);
					chave = chave.Remove(43, 1);
					// The amount is then read from the 44-character key at the leading-8 position.
					valorTotalCodigoBarras = Convert.ToDecimal(chave.Substring(4, 11)) / 100;
				}

				// Set by any failed check below. The checks do not stop at the first failure, so
				// several messages can appear.
				bool erroCodigoBarras = false;
				// The slip date is compared with the bill's due date only when the slip has a
				// date. A slip date earlier than the due date counts as a divergence.
				if (parte != 8 && cpoCodigoBarras.Text.Length != 48 && prazoBoleto > 0 && dataBoleto < Utilidades.ObterValorCampoData(componDataVencimento))
				{
					// The message shows both dates in the current culture's short date format.
					MessageBox.Show("Compromisso vencido - Data do compromisso: " + Utilidades.ObterValorCampoData(componDataVencimento).ToShortDateString() + "  Data do código de barras: " + dataBoleto.ToShortDateString());
					erroCodigoBarras = true;
				}
				if (cpoCodigoBarras.Text.Length > 0)
				{
					// The comparison is exact, to the cent. Any difference, even 0.01, flags a
					// divergence, which needs an authorised user.
					if (valorTotalCodigoBarras != Utilidades.ObterValorCampoDecimal(componValor))
					{
						// Math.Round is used only in the message. The comparison above uses the
						// unrounded bill value.
						MessageBox.Show("O valor do código de barras é diferente do valor do compromisso: Valor do compromisso :" + Math.Round(Utilidades.ObterValorCampoDecimal(componValor), 2) + "  Valor do código de barras :" + valorTotalCodigoBarras);
						erroCodigoBarras = true;
					}
					// A code that carries an amount but no date is flagged, except for the
					// leading-8 layout.
					if (valorTotalCodigoBarras != 0 && prazoBoleto == 0 && parte != 8)
					{
						MessageBox.Show("O código de barras não é válido, pois não possui data.");
						erroCodigoBarras = true;
					}
				}

				// All the messages are shown first, and authorisation is asked only once per
				// validation, whichever checks failed.
				if (erroCodigoBarras == true)
				{
					// Returns the note text, or an empty string when no authorised user confirmed.
					string historicoCodigoBarras = VerificarPerfilAutorizacaoCodigoBarras();
					// If no authorised user confirms, focus returns to the barcode field and any
					// note already stored stays untouched. The Validating handler does not cancel
					// in this case, so the field value is kept.
					if (historicoCodigoBarras.Equals(String.Empty))
					{
						cpoCodigoBarras.Focus();
						return;
					}
					// A note can be kept only when the form was opened from a container, because
					// the container's activation info holds the notes.
					if (this.FormCompon.Container != null)
					{
						// Without a container the divergence is accepted, but no note is stored.
						AdicionarErroCodigoBarrasThread(historicoCodigoBarras);
					}
				}
				else
				{
					// A barcode that passes all checks clears any earlier note for this
					// instalment.
					RemoverErroCodigoBarrasThread();
				}
			}
			else
			{
				RemoverErroCodigoBarrasThread();
			}
		}

		/// <summary>
		/// Does nothing when there is no container. The local table starts empty and is replaced by
		/// the stored one when the key exists.
		/// </summary>
		public void AdicionarErroCodigoBarrasThread(string historicoCodigoBarras)
		{
			// Notes are kept per instalment, keyed by the AutoID value, in a table serialised into
			// the container's activation info under "HistoricoCodigoBarras". That table outlives
			// this form.
			BrabevexHashTable listaErrosCodigoBarras = new BrabevexHashTable();
			if (this.FormCompon.Container != null)
			{
				if (this.FormCompon.Container.ActivationInfo.CustomValue.ContainsKey("HistoricoCodigoBarras"))
				{
					// The stored string is turned back into a BrabevexHashTable whose keys are
					// integers from componAutoID.
					listaErrosCodigoBarras = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(this.FormCompon.Container.ActivationInfo.CustomValue["HistoricoCodigoBarras"].ToString());
					// An instalment that already has a note keeps its first note. A later
					// authorisation does not replace it.
					if (!listaErrosCodigoBarras.ContainsKey(Utilidades.ObterValorCampoInteiro(componAutoID)))
					{
						listaErrosCodigoBarras.Add(Utilidades.ObterValorCampoInteiro(componAutoID), historicoCodigoBarras);
						// The key is removed here and written again below. The stored value is
						// always the reserialised table.
						this.FormCompon.Container.ActivationInfo.CustomValue.Remove("HistoricoCodigoBarras");
					}
				}
				else
				{
					// With no table stored yet, the new table holds just this note.
					listaErrosCodigoBarras.Add(Utilidades.ObterValorCampoInteiro(componAutoID), historicoCodigoBarras);
				}
				// Runs in every container case, so the key is written again even when the existing
				// note was kept unchanged.
				this.FormCompon.Container.ActivationInfo.CustomValue["HistoricoCodigoBarras"] = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(listaErrosCodigoBarras);
			}
		}
		
		/// <summary>
		/// Deletes the current AutoID's note from the stored table. Without a container or a stored
		/// key it does nothing.
		/// </summary>
		public void RemoverErroCodigoBarrasThread()
		{
			BrabevexHashTable listaErrosCodigoBarras = new BrabevexHashTable();
			if (this.FormCompon.Container != null && this.FormCompon.Container.ActivationInfo.CustomValue.ContainsKey("HistoricoCodigoBarras"))
			{
				listaErrosCodigoBarras = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(this.FormCompon.Container.ActivationInfo.CustomValue["HistoricoCodigoBarras"].ToString());
				// A missing AutoID leaves the table unchanged, but the table is still written back
				// or dropped below.
				if (listaErrosCodigoBarras.ContainsKey(Utilidades.ObterValorCampoInteiro(componAutoID)))
				{
					listaErrosCodigoBarras.Remove(Utilidades.ObterValorCampoInteiro(componAutoID));
				}
				// When the last note is removed, the whole key is dropped instead of storing an
				// empty table.
				if (listaErrosCodigoBarras.Count == 0)
				{
					this.FormCompon.Container.ActivationInfo.CustomValue.Remove("HistoricoCodigoBarras");
				}
				else
				{
					this.FormCompon.Container.ActivationInfo.CustomValue["HistoricoCodigoBarras"] = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(listaErrosCodigoBarras);
				}
			}
		}

		/// <summary>
		/// Returns the note text when the logged-in user, or a user who authenticates in the
		/// dialog, has permission. Otherwise it returns an empty string, and callers treat an empty
		/// string as "not authorised".
		/// </summary>
		public string VerificarPerfilAutorizacaoCodigoBarras()
		{
			// Se o usuário não tem perfil para autorizar o lançamento do código de barras
			if (this.VerificarPermissaoAutorizanteCodigoBarras(this.Thread.Session.UserId) == false)
			{
				// Solicitar Autenticação não silenciosa ao usuário
				BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActDialogoAutenticacao", "PelsaZa.OfficeManager.Fronteira", "ActDialogoAutenticacao", "", ""), null, componBrabevexFrm, this.Thread);
			
				// Verificar se usuário autenticou
				if (!this.FormCompon.ActivationInfo.CustomValue.ContainsKey("AUTENTICOU"))
				{
					// Error number 32 under f-ContasPagar is shown when the dialog left no
					// AUTENTICOU entry.
					this.Thread.Exception.Raise("f-ContasPagar", 32, "Autenticação não realizada");
					this.Thread.Presentation.ShowException();
				}
				// The dialog reports its result through AUTENTICOU, USUARIO and SENHA in this
				// form's activation info.
				bool autenticou = Convert.ToBoolean(this.FormCompon.ActivationInfo.CustomValue["AUTENTICOU"]);
				// USUARIO is the login whose permission is checked below and which is named in the
				// note.
				string login = Convert.ToString(this.FormCompon.ActivationInfo.CustomValue["USUARIO"]);
				string senha = Convert.ToString(this.FormCompon.ActivationInfo.CustomValue["SENHA"]);
				// Authentication alone is not enough. The authenticated login must also pass
				// VerificarPermissaoAutorizanteCodigoBarras.
				if (autenticou == true)
				{
					// Se o usuário informado tem perfil para autorizar o lançamento do código de barras
					if (this.VerificarPermissaoAutorizanteCodigoBarras(login))
					{
						// The note ends with the instalment number and the current time.
						return "O usuário: " + login + " preencheu código de barras ciente das divergências entre a data/valor em relação ao compromisso" + cpoParcela.Text + " " + DateTime.Now;
					}
					else
					{
						// An authenticated user without permission yields an empty string, which
						// VerificarValorCodigoBarras treats as not authorised.
						return String.Empty;
					}
				}
				else
				{
					return String.Empty;
				}
			}
			// Se o usuário logado tem perfil para autorizar o lançamento do código de barras
			else
			{
				// No dialog is shown when the logged-in user already has permission, and the note
				// names that user's UserId.
				return "O usuário: " + this.Thread.Session.UserId + " preencheu código de barras ciente das divergências entre a data/valor em relação ao compromisso" + cpoParcela.Text + " " + DateTime.Now;
			}
		}

		#endregion

	}
}
