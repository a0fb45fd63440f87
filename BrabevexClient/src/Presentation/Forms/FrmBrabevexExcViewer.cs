/*
 * A WinForms screen that lists exception rows and, through a Visualize link, asks a broker to turn
 * them into a report. The constructor sizes, skins and localizes the form from the thread
 * context's presentation settings. FillExcs keeps the set and builds the list view through
 * BrabevexProcessViewer. The link handler sends the kept set either to a remote web service,
 * zipped and with the passivated session, or to a local boundary broker. It then activates the
 * session on the reply and either navigates to the named report or shows the error. The second
 * partial part implements IFrmBrabevexNet by forwarding to the form's own members.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Security.Cryptography;

// User defined
using Brabevex.Reflection;
using Brabevex.Flow;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Process;
using Brabevex.Client.Requesting;
using Brabevex.Compression;

namespace Brabevex.Client.Presentation.Forms
{
	#region Regiao - FrmBrabevexExcViewer

	/// <summary>
	/// Tela de exceptions.
	/// </summary>
	internal partial class FrmBrabevexExcViewer : FrmBrabevex, IFrmBrabevexNet
	{
		#region Declaracoes

		private System.Windows.Forms.Label lblBrabevexMsg;
		/// <summary>
		/// List view whose layout and rows FillExcs builds from the accepted exception set.
		/// </summary>
		private System.Windows.Forms.ListView brabevexGdExcs;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private LinkLabel btnBrabevexVisualize;

		// Globais
		BrabevexThreadContext brabevexThread = null;
		/// <summary>
		/// Last set accepted by FillExcs; the Visualize handler sends exactly this object to the
		/// broker.
		/// </summary>
		private DataSet brabevexSet = null;
		#endregion

		#region Construtor

		/// <summary>
		/// Construtor da tela.
		/// Inicializando a tela em runtime.
		/// </summary>
		internal FrmBrabevexExcViewer(BrabevexThreadContext thread)
            : base(thread)
		{
			// Setup 
			InitializeComponent();
			// The runtime size comes from the presentation settings and replaces the 800x675
			// client size set by the designer code.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Kept for FillExcs and the Visualize handler, which both need the context after
			// construction.
			this.brabevexThread = thread;

			// Appearence
			thread.Presentation.SetSkin(this);

			// Localization
			this.lblBrabevexMsg.Text = thread.Presentation.GetLocDescription("BrabevexExcMsg.Text").Replace("&", "");
			// Every '&' is stripped from the localized texts, so no mnemonic marker reaches the
			// label or the link.
			this.btnBrabevexVisualize.Text = thread.Presentation.GetLocDescription("BrabevexVisualize.Text").Replace("&", "");
			// The link color is only overridden when a skin is loaded; otherwise the designer's
			// colors stay.
			if (thread.Presentation.SkinLoaded)
			{
				this.btnBrabevexVisualize.LinkColor = thread.Presentation.RTButtonForeColor;
			}

			// The close button shows the presentation's back text, then AjustFormBtns arranges the
			// footer buttons.
			this.btnBrabevexClose.Text = thread.Presentation.BackText;
			thread.Presentation.AjustFormBtns(this);
            // Help is hidden after AjustFormBtns runs, so this form's choice is the last one
            // applied.
            this.btnBrabevexHelp.Visible = false;
		}
		#endregion

		#region Tratamento de dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only when called with disposing true are the designer components released; the base
			// class always gets the call.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		#endregion

		#region Componentes gerados pelo designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.brabevexGdExcs = new System.Windows.Forms.ListView();
			this.lblBrabevexMsg = new System.Windows.Forms.Label();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.pnlBrabevexTools2.SuspendLayout();
			this.pnlBrabevexTools3.SuspendLayout();
			this.pnlBrabevexTools1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctBrabevexFooter)).BeginInit();
			this.pnlBrabevexFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnBrabevexClose
			// 
			this.btnBrabevexClose.Location = new System.Drawing.Point(733, 8);
			this.brabevexTip.SetToolTip(this.btnBrabevexClose, "Fecha a tela atual.");
			this.btnBrabevexClose.Click += new System.EventHandler(this.btnBrabevexClose_Click);
			// 
			// btnBrabevexHelp
			// 
			this.btnBrabevexHelp.Location = new System.Drawing.Point(667, 8);
			this.brabevexTip.SetToolTip(this.btnBrabevexHelp, "Aciona a documentação online.");
			// 
			// brabevexGdExcs
			// 
			this.brabevexGdExcs.Location = new System.Drawing.Point(23, 154);
			this.brabevexGdExcs.Name = "brabevexGdExcs";
			this.brabevexGdExcs.Size = new System.Drawing.Size(761, 438);
			this.brabevexGdExcs.TabIndex = 101;
			this.brabevexGdExcs.UseCompatibleStateImageBehavior = false;
			// 
			// lblBrabevexMsg
			// 
			this.lblBrabevexMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBrabevexMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblBrabevexMsg.Location = new System.Drawing.Point(23, 130);
			this.lblBrabevexMsg.Name = "lblBrabevexMsg";
			this.lblBrabevexMsg.Size = new System.Drawing.Size(600, 16);
			this.lblBrabevexMsg.TabIndex = 7;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(701, 603);
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 102;
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexVisualize_LinkClicked);
			// 
			// FrmBrabevexExcViewer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Ivory;
			this.ClientSize = new System.Drawing.Size(800, 675);
			this.Controls.Add(this.btnBrabevexVisualize);
			this.Controls.Add(this.lblBrabevexMsg);
			this.Controls.Add(this.brabevexGdExcs);
			this.Name = "FrmBrabevexExcViewer";
			this.Controls.SetChildIndex(this.brabevexGdExcs, 0);
			this.Controls.SetChildIndex(this.lblBrabevexMsg, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools1, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools2, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools3, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexFooter, 0);
			this.Controls.SetChildIndex(this.btnBrabevexVisualize, 0);
			this.pnlBrabevexTools2.ResumeLayout(false);
			this.pnlBrabevexTools3.ResumeLayout(false);
			this.pnlBrabevexTools1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pctBrabevexFooter)).EndInit();
			this.pnlBrabevexFooter.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Controles de Tela

		/// <summary>
		/// Popula a tela de exceptions.
		/// </summary>
		internal void FillExcs(DataSet excSet)
		{
			if ((excSet != null) && (excSet.Tables.Contains("Exception")))
			{
				// The set is kept only when it has an "Exception" table. Otherwise brabevexSet
				// keeps its earlier value, which is null if no valid set was ever filled, and
				// Visualize sends that.
				this.brabevexSet = excSet;
				// BeginUpdate holds repainting while the view is rebuilt, and EndUpdate draws it
				// once.
				this.brabevexGdExcs.BeginUpdate();
				// MountView gets the thread context and runs before FillView, which loads the rows
				// from the set.
				BrabevexProcessViewer.MountView(this.brabevexGdExcs, brabevexThread);
				BrabevexProcessViewer.FillView(this.brabevexGdExcs, excSet);
				this.brabevexGdExcs.EndUpdate();
			}
		}
        #endregion

		#region Eventos

		private void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion

		/// <summary>
		/// Builds a fixed request description, calls the broker with the kept set, and ends either
		/// in report navigation or in the presentation's error display.
		/// </summary>
		private void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            // Starts true and becomes false either when the try block throws or when
            // NoExceptionsInReturnedInfo rejects the reply. It picks between navigation and
            // ShowException.
            bool excReturn = true;
			DataSet returnSet = null;

			// Setup do cursor
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


			// Limpa as exceções do canal
			brabevexThread.Exception.Clear();

			// Parses
			string[] shInfo = new string[] { "Exceptions", 
												"4",
												"",
                                                "1",
												System.String.Empty ,
												System.String.Empty ,
												System.String.Empty };

			// Both broker paths send the same shInfo array. Any exception from the call, from
			// Activate or from the check is swallowed by the bare catch below.
			try
			{
				// Resolve o WS do broker
				if (brabevexThread.Session.Application.UseRemoteServerTiers)
				{
					// Resolve a referência remota
					Brabevex.Client.localhost1.BrabevexCBroker wsProvider = BrabevexRequestBroker.GetWsCProvider(brabevexThread);
					// On the remote path the set is zipped before the call and the reply is
					// unzipped. The passivated session travels with the request, and the finally
					// block disposes the proxy even if the call throws.
					try
					{
						// Marca os dados do authenticator para o RPC
						returnSet = BrabevexCompressionBroker.UnZipDataSet(wsProvider.ShowException(BrabevexCompressionBroker.ZipDataSet(this.brabevexSet),
														shInfo, 
														brabevexThread.Session.Passivate()));
					}
					finally
					{
						// Libera os recursos do serviço
						wsProvider.Dispose();
						wsProvider = null;
					}
				}
				else
				{
					// Resolve a referência local
					IBrabevexBoundaryBroker blr = BrabevexRequestBroker.GetFormEventBroker(brabevexThread);
					// On the local path the set goes uncompressed and without a passivated
					// session. The broker is still disposed in finally.
					try
					{
						// Marca os dados do authenticator para o RPC
						returnSet = blr.ShowException(this.brabevexSet, 
																	shInfo);
					}
					finally
					{
						// Libera os recursos do serviço
						blr.Dispose();
						blr = null;
					}
				}

				// Ativa a sessão
				returnSet = brabevexThread.Session.Activate(returnSet);

				// Tratamento de exceção
				excReturn = brabevexThread.NoExceptionsInReturnedInfo(returnSet, true, true);
			}
			catch
			{
				// The thrown exception is discarded here; the outcome is only recorded as failure.
				excReturn = false;
			}


			if (excReturn)
			{
				// Loca os dados do relatorio para o RT
				string report = BrabevexReturnedInfo.GetReportName(returnSet);
				// The report name is read from the reply set and handed to the presentation for
				// navigation.
				brabevexThread.Presentation.NavigateToReport(BrabevexReturnedInfo.GetReportName(returnSet));

				// Libera os recursos do DS em uso
				if (returnSet != null)
				{
					// The reply set is disposed once navigation has been requested.
					returnSet.Dispose();
					returnSet = null;
				}
			}

			// Libera os recursos de parsing
			shInfo = null;


			// Restaura o cursor
	  		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

			// Tratamento da exceção local
			if (!excReturn)
			{
				// Runs after the cursor is restored, so the error display does not appear under a
				// wait cursor.
				brabevexThread.Presentation.ShowException();
			}

		}			

	}
	#endregion

	#region Implementacao de interface

	/// <summary>
	/// Tela de exceptions.
	/// </summary>
	internal partial class FrmBrabevexExcViewer : IFrmBrabevexNet
	{
		// Declaracoes
		#region Declaracoes

		void IFrmBrabevexNet.Show()
		{
			// The interface members below only forward to the Form's own members, so callers
			// holding IFrmBrabevexNet get the same behavior.
			this.Show();
		}
		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}
		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
		{                                                                                           
			return this.ShowDialog();
		}
		/// <summary>
		/// Properties with setters write straight through to the Form's own properties.
		/// </summary>
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition 
		{
			get
			{
				return this.StartPosition;
			}
			set
			{
				this.StartPosition = value;
			}
		}
		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle 
		{
			get
			{
				return this.FormBorderStyle;
			}
			set
			{
				this.FormBorderStyle = value;
			}
		}
		System.Drawing.Point IFrmBrabevexNet.Location 
		{
			get
			{
				return this.Location;
			}
			set
			{
				this.Location = value;
			}
		}
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent 
		{
			get
			{
				return this.MdiParent;
			}
			set
			{
				this.MdiParent = value;
			}
		}
		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}
		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}
		void IFrmBrabevexNet.ResumeLayout(bool e)
		{
			this.ResumeLayout(e);
		}
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult 
		{
			get
			{
				return this.DialogResult;
			}
			set
			{
				this.DialogResult = value;
			}
		}
		/// <summary>
		/// The panel and control getters are read-only here and return the base form's members of
		/// the same name.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl 
		{
			get
			{
				return this.BrabevexTools1Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl 
		{
			get
			{
				return this.BrabevexTools2Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl 
		{
			get
			{
				return this.BrabevexTools3Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl 
		{
			get
			{
				return this.BrabevexFooterCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl 
		{
			get
			{
				return this.BrabevexCloseCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl 
		{
			get
			{
				return this.BrabevexHelpCtrl;
			}
		}
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl 
		{
			get
			{
				return this.BrabevexTipCtrl;
			}
		}
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl 
		{
			get
			{
				return this.BrabevexFooterMsgCtrl;
			}
		}
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl 
		{
			get
			{
				return this.BrabevexFooterSignCtrl;
			}
		}
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls 
		{
			get
			{
				return this.FormControls;
			}
		}
		/// <summary>
		/// Setting Size here has the same effect as the constructor's sizing, since both assign
		/// Form.Size.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size 
		{
			get
			{
				return this.Size;
			}
			set
			{
				this.Size = value;
			}
		}
		#endregion
	}
	#endregion
}
