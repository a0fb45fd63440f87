/*
 * Dialog built on a BrabevexActionForm component, which the constructor wires to the Limpar and
 * Processar links and to the close handler. Prepare must run before Processar for the result to
 * reach anyone, since it records the calling container. Processar sends the typed login and
 * password as one parameter set and turns the returned value into a bool. It writes that into the
 * caller's activation info, then closes through the same path as the close button. Failures in
 * either handler become a thread exception shown to the user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>
	/// A user's login and password typed to authorise an operation of the screen that opens it (034, 166, 174): Processar checks them on the
	/// server (op "Autenticar") and leaves in the caller's activation info USUARIO, SENHA and AUTENTICOU (whether they are a user's).
	/// </summary>
	public class ActDialogoAutenticacao : FrmBrabevexAction, IFrmBrabevexAction
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActDialogoAutenticacao));
		private BrabevexActionForm componBrabevexFrm;
		/// <summary>
		/// Set only by Prepare; while it is null, Processar still queries the server but writes
		/// nothing back.
		/// </summary>
		private IBrabevexFormComponent chamador;
		private Panel cpoBrabevexRoot;
		private Label lblUsuario;
		private TextBox cpoUsuario;
		private Label lblSenha;
		private TextBox cpoSenha;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;

		public ActDialogoAutenticacao(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			// Limpar empties both fields and puts focus back on the login box.
			btnBrabevexClearCtrls.LinkClicked += delegate { cpoUsuario.Clear(); cpoSenha.Clear(); cpoUsuario.Focus(); };
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = BrabevexSchForm.SEARCH_TYPE.FIXED;
			componBrabevexFrm.SetComplInfo("0", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			// The close handler is this class's btnBrabevexClose_Click, which Processar also calls
			// when it finishes.
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				// Cleared after disposing, so a second Dispose skips the component.
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblUsuario = new Label();
			cpoUsuario = new TextBox();
			lblSenha = new Label();
			cpoSenha = new TextBox();
			btnBrabevexClearCtrls = new LinkLabel();
			btnBrabevexFinish = new LinkLabel();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			cpoBrabevexRoot.Size = new System.Drawing.Size(400, 90);
			lblUsuario.Name = "lblUsuario";
			lblUsuario.Text = "Usuário";
			lblUsuario.Location = new System.Drawing.Point(10, 12);
			lblUsuario.Size = new System.Drawing.Size(80, 20);
			cpoUsuario.Name = "cpoUsuario";
			cpoUsuario.Location = new System.Drawing.Point(100, 10);
			cpoUsuario.Size = new System.Drawing.Size(200, 20);
			lblSenha.Name = "lblSenha";
			lblSenha.Text = "Senha";
			lblSenha.Location = new System.Drawing.Point(10, 42);
			lblSenha.Size = new System.Drawing.Size(80, 20);
			cpoSenha.Name = "cpoSenha";
			cpoSenha.PasswordChar = '*';
			cpoSenha.Location = new System.Drawing.Point(100, 40);
			cpoSenha.Size = new System.Drawing.Size(200, 20);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblUsuario, cpoUsuario, lblSenha, cpoSenha });
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = " &Limpar";
			btnBrabevexClearCtrls.Location = new System.Drawing.Point(230, 222);
			btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			btnBrabevexClearCtrls.TabStop = false;
			btnBrabevexFinish.Name = "btnBrabevexFinish";
			btnBrabevexFinish.Text = "Processar";
			btnBrabevexFinish.Location = new System.Drawing.Point(320, 222);
			btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			Name = "ActDialogoAutenticacao";
			Text = "Autenticação";
			ClientSize = new System.Drawing.Size(420, 262);
			ResumeLayout(false);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			chamador = container;
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Cleared first so that the check in the catch sees only errors from this attempt.
				Thread.Exception.Clear();
				BrabevexHashTable pars = new BrabevexHashTable(2);
				pars["usuario"] = cpoUsuario.Text;
				pars["senha"] = cpoSenha.Text;
				DataSet retorno = componBrabevexFrm.ProcessOperation("Autenticar", Thread.RMDataBroker.MountParametersSet(pars));
				// Convert.ToBoolean yields false for a null return. A string other than true or
				// false throws FormatException, which lands in the catch.
				bool autenticou = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retorno));
				if (chamador != null)
				{
					// Written even when autenticou is false, so the caller has to read AUTENTICOU
					// rather than test for USUARIO.
					chamador.ActivationInfo.CustomValue["USUARIO"] = cpoUsuario.Text;
					chamador.ActivationInfo.CustomValue["SENHA"] = cpoSenha.Text;
					chamador.ActivationInfo.CustomValue["AUTENTICOU"] = autenticou;
				}
				FormCompon.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				// Raises a generic failure only when nothing has been raised yet, so a numbered
				// error from ProcessOperation keeps its own number.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool executed;
				// ClosePre supplies the result and flag that Close needs, and ClosePos runs after;
				// the three calls go in this order.
				FormCompon.ClosePre(out result, out executed);
				FormCompon.Close(result, executed);
				FormCompon.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
