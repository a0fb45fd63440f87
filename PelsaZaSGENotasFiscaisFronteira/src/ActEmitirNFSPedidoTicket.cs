/*
 * Collects two required references, an order and a ticket, and then hands them on to the next
 * form. Each reference is a BrabevexUserObject tied to a textbox, label, search button and display
 * label. The object checks the typed text through its client providers and a server entity. The
 * constructor builds componBrabevexFrm, creates the controls, and then wires the components to
 * those controls. Clicking the finish link runs the action form's Execute. On success, the order
 * and ticket values are serialized into the thread context and another action form is opened. The
 * close, finish and fill handlers all report failures through the thread's exception object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Brabevex;
using Brabevex.Primitive;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;

using base_frm = Brabevex.Client.Presentation.Forms.FrmBrabevexAction;
using nom_frm = PelsaZa.SGE.NotasFiscais.Fronteira.ActEmitirNFSPedidoTicket;

using frm_ext = PelsaZa.SGE.NotasFiscais.Fronteira.ActEmitirNFSPedidoTicket;
using nom_ext = Brabevex.BrabevexObject;
using nat = Brabevex.Primitive.BrabevexNatural;
using mdm = PelsaZa.OfficeManager.ControleGn.UtilidadesGn;
using mod = PelsaZa.OfficeManager.ControleCl.Utilidades;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public class ActEmitirNFSPedidoTicket : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region variaveis_locais

		#endregion

		#region variaveis_membros
		/// <summary>
		/// Hidden, optional numeric component registered in the action form's container; it is
		/// bound to no control on this form.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Bound to the order textbox, label, search button and display label in
		/// ConfigureComponentHandler; the finish handler reads its integer value and EKValue.
		/// </summary>
		private BrabevexUserObject componPedido;
		/// <summary>
		/// Bound to the ticket controls the same way as componPedido; its values are copied into
		/// the same parameter table in the finish handler.
		/// </summary>
		private BrabevexUserObject componTicket;
		private BrabevexActionForm componBrabevexFrm;

		/// <summary>
		/// Passed as the version argument of SetComplInfo when the action form is configured.
		/// </summary>
		private string FORM_VERSION = "1087136f-84e0-4738-8f51-52591a32c23e";

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblPedido;
		private System.Windows.Forms.TextBox cpoPedido;
		private System.Windows.Forms.Button btnPedido;
		private System.Windows.Forms.Label lblPedidoPF;
		private System.Windows.Forms.Label lblTicket;
		private System.Windows.Forms.TextBox cpoTicket;
		private System.Windows.Forms.Button btnTicket;
		private System.Windows.Forms.Label lblTicketPF;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		/// <summary>
		/// Returned by the Resources property; InitializeComponent declares a local ResourceManager
		/// of the same name, so the designer code does not touch this field.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(nom_frm));
		#endregion

		#region construtor

		public ActEmitirNFSPedidoTicket(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must exist before ConfigureComponentHandler, which sets it as Container of every
			// component, and before the size and skin are applied.
			this.componBrabevexFrm = new BrabevexActionForm(this.Thread);
			// Creates the controls that ConfigureComponentHandler later assigns; running the
			// wiring first would hand null controls to the components.
			InitializeComponent();
			// Replaces the designer layout size with the width and height from the thread's
			// presentation settings.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}

		#endregion

		#region metodos_ciclo_vida_forms_e_componentes
		public override void Dispose()
		{
			// Nulling the field after disposal makes a second Dispose call skip this block instead
			// of disposing the action form twice.
			if (this.componBrabevexFrm != null)
			{   
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			
			base.Dispose();
		}

		/// <summary>
		/// Order matters: each component gets its Container before componBrabevexFrm.Form is set
		/// and its handlers are attached. The order and ticket components share one shape and
		/// differ only in their second client provider, their server entity and their search form.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componBrabevexPKey = new BrabevexNum();
			this.componPedido = new BrabevexUserObject();
			this.componTicket = new BrabevexUserObject();

			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;

			this.componPedido.Name = "Pedido";
			this.componPedido.SourceName = "Pedido";
			this.componPedido.Container = this.componBrabevexFrm;
			this.componPedido.LabelControl = this.lblPedido;
			this.componPedido.EKControl = this.cpoPedido;
			// The validating and focus handlers are given to the component, not hooked onto the
			// textbox here; each handler forwards back to the component.
			this.componPedido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPedido_Validating);
			this.componPedido.GotFocusHandler = new System.EventHandler(this.cpoPedido_GotFocus);
			this.componPedido.SearchControl = this.btnPedido;
			this.componPedido.PFControl = this.lblPedidoPF;
			this.componPedido.Required = true;
			// ClientProviders slots 0 and 1 are filled by index; the same two slots are used for
			// the ticket below.
			this.componPedido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componPedido.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componPedido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");
			this.componPedido.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelPedido", "", "frm:4331", "Pedido");

			this.componTicket.Name = "Ticket";
			this.componTicket.SourceName = "Ticket";
			this.componTicket.Container = this.componBrabevexFrm;
			this.componTicket.LabelControl = this.lblTicket;
			this.componTicket.EKControl = this.cpoTicket;
			this.componTicket.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicket_Validating);
			this.componTicket.GotFocusHandler = new System.EventHandler(this.cpoTicket_GotFocus);
			this.componTicket.SearchControl = this.btnTicket;
			this.componTicket.PFControl = this.lblTicketPF;
			this.componTicket.Required = true;
			this.componTicket.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTicket.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componTicket.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
			this.componTicket.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2118", "Ticket");

			this.componBrabevexFrm.Form = this;

			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			// StandAlone schema type, passed together with the completion info and the handlers
			// that follow.
			this.componBrabevexFrm.SchType = Brabevex.Client.Component.Compounds.Forms.BrabevexSchForm.enumSchType.StandAlone;
			this.componBrabevexFrm.SetComplInfo("5635", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ActEmitirNFSPedidoTicket", false);
			// Routes the action form's fill, close and finish callbacks to this form's
			// brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

		/// <summary>
		/// Passes activation, container and returned info unchanged to the action form, which holds
		/// all state for this screen.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon 
		{
			get 
			{ 
				return this.componBrabevexFrm;
			}
		}

		public new Brabevex.Client.Context.BrabevexThreadContext Thread 
		{
			get 
			{
				// The "as" cast yields null when the base Thread is not a BrabevexThreadContext;
				// the handlers below would then fail when they read Exception or Presentation.
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		public ResourceManager Resources 
		{
			get 
			{
				return resources;
			}
		}

		#endregion
		
		#region eventos_do_formulario

		public void btnPedido_Click(object sender, System.EventArgs e)
		{

		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult preResult;
			bool callClosePos;

			try
			{
				// ClosePre produces the dialog result and the callClosePos flag; Close then
				// receives both values, and ClosePos runs last.
				this.componBrabevexFrm.ClosePre(out preResult, out callClosePos);
				this.componBrabevexFrm.Close(preResult, callClosePos);
				this.componBrabevexFrm.ClosePos();
			}
			catch(Exception er)
			{
				// A new Unexpected error is raised only when Number is 0, so an error the
				// framework already recorded keeps its own number and message; either way it is
				// then shown.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, er.Message, er);
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DataSet rs = null;
			// Stays true within this method, so the execution result is shown whenever Execute
			// reports that it did not succeed.
			bool chamarTraducaoResultado = true;

			try
			{
				this.componBrabevexFrm.ExecutePre();
				bool allRecordsWorked;
				bool executeOk;
				// Fills allRecordsWorked, executeOk and the result DataSet; rs is disposed in the
				// finally block whichever branch runs.
				componBrabevexFrm.Execute(out allRecordsWorked, out executeOk, out rs);
				if (executeOk)
				{
                    // Holds four entries: integer IDs and typed EK text for the order and the
                    // ticket, all read from the components after a successful execution.
                    BrabevexHashTable parmsTicketEByPedidosE = new BrabevexHashTable();
                    parmsTicketEByPedidosE.Add("PedidoId", mod.ObterValorCampoInteiro(this.componPedido));
                    parmsTicketEByPedidosE.Add("PedidoEk", componPedido.EKValue);
                    parmsTicketEByPedidosE.Add("TicketId", mod.ObterValorCampoInteiro(this.componTicket));
                    parmsTicketEByPedidosE.Add("TicketEk", componTicket.EKValue);

                    // Serialized into the shared thread context before the next form is opened, so
                    // the values are already in place when that form starts.
                    this.Thread.CustomValue["ActEmitirNFSPedidoTicket_NotaFiscalSaidaPedido"] = mdm.Serializar(parmsTicketEByPedidosE);

                    mod.ChamarFormularioAcao("FrmNotaFiscalSaidaPedido", "PelsaZa.SGE.NotasFiscais.Fronteira", this.FormCompon, this.Thread);

					// On success, ShowExecutionResult and ExecutePos are skipped; the finally
					// block still disposes rs.
					return;
				}

				if (chamarTraducaoResultado)
				{
					this.componBrabevexFrm.ShowExecutionResult(allRecordsWorked, executeOk, rs);
				}
				// Reached only when executeOk is false, after the result has been shown.
				this.componBrabevexFrm.ExecutePos();
			}
			catch (Exception er)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, er.Message, er);
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs on success, on failure and after an exception, so the DataSet from Execute
				// never outlives the click.
				if (rs != null)
				{
					rs.Dispose();
					rs = null;
				}
			}
		}


		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{

		}

		public void btnTicket_Click(object sender, System.EventArgs e)
		{

		}

		public void cpoPedido_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to the order component.
			this.componPedido.GotFocus(sender, e);
		}

		public void cpoPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception thrown by Validate is caught and sets Cancel, which keeps focus in
				// the textbox until the text is valid.
				this.componPedido.Validate(this.cpoPedido.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoTicket_GotFocus(object sender, System.EventArgs e)
		{
			this.componTicket.GotFocus(sender, e);
		}

		public void cpoTicket_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same rule as for the order field: a thrown validation error cancels leaving the
				// ticket textbox.
				this.componTicket.Validate(this.cpoTicket.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Runs the three fill phases in order with the same refreshing flag; an exception
				// in any phase skips the later phases and goes to the shared error report.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception er)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, er.Message, er);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion


		#region  inicializacao_formulario
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, not during
			// finalization; the base class still runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codigo gerado pelo Designer de Windows Forms
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(nom_frm));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPedido = new System.Windows.Forms.Label();
			this.cpoPedido = new System.Windows.Forms.TextBox();
			this.btnPedido = new System.Windows.Forms.Button();
			this.lblPedidoPF = new System.Windows.Forms.Label();
			this.lblTicket = new System.Windows.Forms.Label();
			this.cpoTicket = new System.Windows.Forms.TextBox();
			this.btnTicket = new System.Windows.Forms.Button();
			this.lblTicketPF = new System.Windows.Forms.Label();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();

			this.SuspendLayout();

			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 77);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			//
			// lblPedido
			//
			this.lblPedido.Name = "lblPedido";
			this.lblPedido.Text = "Pedido";
			this.lblPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPedido.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPedido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPedido.Location = new System.Drawing.Point(10, 10);
			this.lblPedido.Size = new System.Drawing.Size(51, 17);
			this.lblPedido.TabIndex = 2;
			this.lblPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPedido.TabStop = false;

			//
			// cpoPedido
			//
			this.cpoPedido.Name = "cpoPedido";
			this.cpoPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPedido.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPedido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPedido.Location = new System.Drawing.Point(68, 10);
			this.cpoPedido.Size = new System.Drawing.Size(151, 21);
			this.cpoPedido.TabIndex = 3;
			this.cpoPedido.MaxLength = 20;
			this.cpoPedido.Multiline = false;
			this.cpoPedido.WordWrap = false;
			this.cpoPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoPedido, "Pedido");
			this.cpoPedido.TabStop = true;

			//
			// btnPedido
			//
			this.btnPedido.Name = "btnPedido";
			this.btnPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPedido.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPedido.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPedido.Location = new System.Drawing.Point(219, 10);
			this.btnPedido.Size = new System.Drawing.Size(21, 21);
			this.btnPedido.TabIndex = 4;
			this.btnPedido.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPedido.ImageList = this.Thread.Presentation.ImageList;
			this.btnPedido.ImageIndex = 12;
			this.btnPedido.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPedido.BackColor = System.Drawing.Color.Transparent;
			this.btnPedido.TabStop = false;
			this.btnPedido.Tag = "Pedido";

			//
			// lblPedidoPF
			//
			this.lblPedidoPF.Name = "lblPedidoPF";
			this.lblPedidoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPedidoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPedidoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPedidoPF.Location = new System.Drawing.Point(240, 10);
			this.lblPedidoPF.Size = new System.Drawing.Size(261, 21);
			this.lblPedidoPF.TabIndex = 5;
			this.lblPedidoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPedidoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPedidoPF.TabStop = false;

			//
			// lblTicket
			//
			this.lblTicket.Name = "lblTicket";
			this.lblTicket.Text = "Ticket";
			this.lblTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicket.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTicket.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTicket.Location = new System.Drawing.Point(10, 36);
			this.lblTicket.Size = new System.Drawing.Size(51, 17);
			this.lblTicket.TabIndex = 6;
			this.lblTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTicket.TabStop = false;

			//
			// cpoTicket
			//
			this.cpoTicket.Name = "cpoTicket";
			this.cpoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTicket.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTicket.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTicket.Location = new System.Drawing.Point(68, 36);
			this.cpoTicket.Size = new System.Drawing.Size(151, 21);
			this.cpoTicket.TabIndex = 7;
			this.cpoTicket.MaxLength = 20;
			this.cpoTicket.Multiline = false;
			this.cpoTicket.WordWrap = false;
			this.cpoTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTicket, "Ticket");
			this.cpoTicket.TabStop = true;

			//
			// btnTicket
			//
			this.btnTicket.Name = "btnTicket";
			this.btnTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTicket.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTicket.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTicket.Location = new System.Drawing.Point(219, 36);
			this.btnTicket.Size = new System.Drawing.Size(21, 21);
			this.btnTicket.TabIndex = 8;
			this.btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTicket.ImageList = this.Thread.Presentation.ImageList;
			this.btnTicket.ImageIndex = 12;
			this.btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTicket.BackColor = System.Drawing.Color.Transparent;
			this.btnTicket.TabStop = false;
			this.btnTicket.Tag = "Ticket";

			//
			// lblTicketPF
			//
			this.lblTicketPF.Name = "lblTicketPF";
			this.lblTicketPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTicketPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTicketPF.Location = new System.Drawing.Point(240, 36);
			this.lblTicketPF.Size = new System.Drawing.Size(76, 21);
			this.lblTicketPF.TabIndex = 9;
			this.lblTicketPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTicketPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTicketPF.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																																							 this.lblPedido, 
																																							 this.cpoPedido, 
																																							 this.btnPedido, 
																																							 this.lblPedidoPF, 
																																							 this.lblTicket, 
																																							 this.cpoTicket, 
																																							 this.btnTicket, 
																																							 this.lblTicketPF});
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 208);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 10;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;

			//
			// btnBrabevexFinish
			//
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 208);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 11;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	 this.cpoBrabevexRoot, 
																																	 this.btnBrabevexClearCtrls, 
																																	 this.btnBrabevexFinish});
			this.Name = "ActEmitirNFSPedidoTicket";
			this.Text = "Emitir Nota Fiscal com Pedido e Ticket";
			this.lblBrabevexFormLabel.Text = "Emitir Nota Fiscal com Pedido e Ticket";
			this.brabevexTip.SetToolTip(this, "Emitir Nota Fiscal com Pedido e Ticket");
			this.ShowInTaskbar = false;

			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		#region INTERFACES

		/// <summary>
		/// The IFrmBrabevex members are explicit implementations that pass through to the base
		/// form's members, so they can be reached only through the interface.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{ 
			get
			{
				return base.BrabevexFormName;
			}
		}
  
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{ 
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}
  
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{ 
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}
  
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{ 
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{ 
			get
			{
				return base.BrabevexStateCtrl;
			}
		}
		
		/// <summary>
		/// The accept and cancel controls can be set as well as read, and each write goes straight
		/// to the base form.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{ 
			get
			{
				return base.BrabevexAcceptCtrl;
			}
			set
			{
				base.BrabevexAcceptCtrl = value;
			}
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{ 
			get
			{
				return base.BrabevexCancelCtrl;
			}
			set
			{
				base.BrabevexCancelCtrl = value;
			}
		}
		/// <summary>
		/// The IFrmBrabevexNet methods call this form's own Form methods, so code that holds only
		/// the interface can show, hide, close and lay out the window.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool p)
		{
			this.ResumeLayout(p);
		}

		/// <summary>
		/// Each interface property reads and writes the matching property of this form, so a change
		/// made through the interface is the same as setting the form directly.
		/// </summary>
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition 
		{
  	
			set
			{
				this.StartPosition = value;
			}
			get
			{
				return this.StartPosition;
			}
  	
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			set
			{
				this.FormBorderStyle = value;
			}
			get
			{
				return this.FormBorderStyle;
			}
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			set
			{
				this.Location = value;
			}
			get
			{
				return this.Location;
			}
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			set
			{
				this.MdiParent = value;
			}
			get
			{
				return this.MdiParent;
			}
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			set
			{
				this.DialogResult = value;
			}
			get
			{
				return this.DialogResult;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}
			
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}
			
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
			
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}

		/// <summary>
		/// Writing Size through the interface overrides the size that the constructor took from the
		/// presentation settings.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			
			set
			{
				this.Size = value;
			}
			get
			{
				return this.Size;
			}
		}
		#endregion

	}
	
}
