/*
 * Windows Forms action screen that takes a raw-material ticket plus an initial and a final volume
 * and submits them through a BrabevexActionForm. The constructor creates that action form, builds
 * the controls, then ConfigureComponentHandler binds each logical component to its label, text box
 * and handlers and registers the fill, close and finish callbacks. On finish, a server check on
 * the ticket may prompt the user before the ExecutePre, Execute, ShowExecutionResult and
 * ExecutePos sequence runs. Every handler routes unexpected exceptions to the thread's exception
 * reporter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;
namespace PelsaZa.ZALRETIA.Siderurgia.Fronteira
{
	public class ActIndicaVolume : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Logical field components; they stay null until ConfigureComponentHandler runs, so no
		/// handler may touch them before the constructor finishes.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexUserObject componTicket;
		private BrabevexNum componVolumeInicial;
		private BrabevexNum componVolumeFinal;
		private BrabevexActionForm componBrabevexFrm;
		private IContainer components;
		private Panel cpoBrabevexRoot;
		private Label lblTicket;
		private TextBox cpoTicket;
		private Button btnTicket;
		private Label lblTicketPF;
		private Label lblVolumeInicial;
		private TextBox cpoVolumeInicial;
		private Label lblVolumeFinal;
		private TextBox cpoVolumeFinal;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;
		/// <summary>
		/// Passed to SetComplInfo together with the form identifier, so the action form receives it
		/// at configuration time.
		/// </summary>
		private string FORM_VERSION = "d01bad76-4bf4-4889-ab17-c1c1ea9da373";
		private ResourceManager resources = new ResourceManager(typeof(ActIndicaVolume));

		/// <summary>
		/// Order matters: componBrabevexFrm must exist before ConfigureComponentHandler assigns it
		/// as every component's Container, and InitializeComponent reads
		/// Thread.Presentation.ImageList, so the thread from the base constructor must already be
		/// set.
		/// </summary>
		public ActIndicaVolume(BrabevexThreadContext thread) : base(thread)
		{
			this.componBrabevexFrm = new BrabevexActionForm(this.Thread);
			this.InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes and nulls the action form first, so a repeated call skips it, then releases the
		/// designer container through Dispose(true).
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			this.Dispose(true);
		}

		/// <summary>
		/// Pairs each component with its on-screen controls; ticket and both volumes are Required,
		/// while the primary key is hidden and optional.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componBrabevexPKey = new BrabevexNum();
			this.componTicket = new BrabevexUserObject();
			this.componVolumeInicial = new BrabevexNum();
			this.componVolumeFinal = new BrabevexNum();
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			this.componTicket.Name = "Ticket";
			this.componTicket.SourceName = "Ticket";
			this.componTicket.Container = this.componBrabevexFrm;
			this.componTicket.LabelControl = this.lblTicket;
			this.componTicket.EKControl = this.cpoTicket;
			this.componTicket.ValidatingHandler = new CancelEventHandler(this.cpoTicket_Validating);
			this.componTicket.GotFocusHandler = new EventHandler(this.cpoTicket_GotFocus);
			this.componTicket.SearchControl = this.btnTicket;
			this.componTicket.PFControl = this.lblTicketPF;
			this.componTicket.Required = true;
			// The ticket component gets two client providers, at indices 0 and 1, a server
			// provider for the ticket entity and a search provider that opens the ticket selection
			// form; the parameter strings are passed through unchanged.
			this.componTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTicket.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componTicket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketMP", "", "");
			this.componTicket.SearchProvider = new BrabevexProviderInfo("", "FrmTicketMP", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2090", "Ticket de Materia Prima");
			this.componVolumeInicial.Name = "VolumeInicial";
			this.componVolumeInicial.SourceName = "VolumeInicial";
			this.componVolumeInicial.Container = this.componBrabevexFrm;
			this.componVolumeInicial.LabelControl = this.lblVolumeInicial;
			this.componVolumeInicial.EKControl = this.cpoVolumeInicial;
			this.componVolumeInicial.ValidatingHandler = new CancelEventHandler(this.cpoVolumeInicial_Validating);
			this.componVolumeInicial.GotFocusHandler = new EventHandler(this.cpoVolumeInicial_GotFocus);
			this.componVolumeInicial.Required = true;
			// Both volume components share the same integer client provider; their text boxes are
			// also capped at 5 characters in InitializeComponent.
			this.componVolumeInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			this.componVolumeFinal.Name = "VolumeFinal";
			this.componVolumeFinal.SourceName = "VolumeFinal";
			this.componVolumeFinal.Container = this.componBrabevexFrm;
			this.componVolumeFinal.LabelControl = this.lblVolumeFinal;
			this.componVolumeFinal.EKControl = this.cpoVolumeFinal;
			this.componVolumeFinal.ValidatingHandler = new CancelEventHandler(this.cpoVolumeFinal_Validating);
			this.componVolumeFinal.GotFocusHandler = new EventHandler(this.cpoVolumeFinal_GotFocus);
			this.componVolumeFinal.Required = true;
			this.componVolumeFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			// From here the action form is wired so that its fill, close and finish events reach
			// brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked.
			this.componBrabevexFrm.SchType = 1;
			this.componBrabevexFrm.SetComplInfo("3439", this.FORM_VERSION, "BrabevexObject", "PelsaZa.ZALRETIA.Siderurgia.Fronteira.ActIndicaVolume", false);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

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

		public BrabevexThreadContext Thread
		{
			get
			{
				// Casts the base thread; yields null if the base value is not a
				// BrabevexThreadContext.
				return base.Thread as BrabevexThreadContext;
			}
		}

		public ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult dResult;
				bool result;
				// ClosePre decides the dialog result and flag that Close then consumes; ClosePos
				// runs only if both earlier steps succeed.
				this.componBrabevexFrm.ClosePre(out dResult, out result);
				this.componBrabevexFrm.Close(dResult, result);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception error)
			{
				// A new error is raised only when none is already recorded (Number is 0), so an
				// earlier, more specific error is not overwritten before it is shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DataSet dsProcExec = null;
			bool showResult = true;
			try
			{
				// The check runs only when the ticket box has text; when VerificaVolumeJaInformado
				// returns false the user is asked to confirm, and answering No returns before
				// ExecutePre, so nothing is executed and the finally block finds no dataset.
				if (!cpoTicket.Text.Equals("") && !this.VerificaVolumeJaInformado(Convert.ToInt32(componTicket.PKValue)))
				{
					if (DialogResult.No == MessageBox.Show("O volume já foi informado. Deseja realmente revalidar os valores?", "Aviso", MessageBoxButtons.YesNo))
						return;
				}
				this.componBrabevexFrm.ExecutePre();
				bool result, fatalError;
				this.componBrabevexFrm.Execute(out result, out fatalError, out dsProcExec);
				// showResult is set to true above and never changed, so the result is always
				// displayed.
				if (showResult)
					this.componBrabevexFrm.ShowExecutionResult(result, fatalError, dsProcExec);
				this.componBrabevexFrm.ExecutePos();
			}
			catch (Exception error)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs on success, early return and exception alike, releasing the dataset
				// produced by Execute.
				if (dsProcExec != null)
				{
					dsProcExec.Dispose();
					dsProcExec = null;
				}
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnTicket_Click(object sender, EventArgs e)
		{
		}

		public void cpoTicket_GotFocus(object sender, EventArgs e)
		{
			this.componTicket.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed and turned into a cancelled Validating event,
		/// which keeps focus in the ticket box until its text validates.
		/// </summary>
		public void cpoTicket_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componTicket.Validate(cpoTicket.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoVolumeFinal_GotFocus(object sender, EventArgs e)
		{
			this.componVolumeFinal.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the ticket: a failed Validate cancels the event and holds focus in the
		/// final-volume box.
		/// </summary>
		public void cpoVolumeFinal_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componVolumeFinal.Validate(cpoVolumeFinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoVolumeInicial_GotFocus(object sender, EventArgs e)
		{
			this.componVolumeInicial.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for the initial-volume box.
		/// </summary>
		public void cpoVolumeInicial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componVolumeInicial.Validate(cpoVolumeInicial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Called by the action form through FillHandler; the refreshing flag is passed unchanged
		/// to all three fill phases, which run in fixed order.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception error)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds a one-entry parameter table keyed "idTicket", mounts it into a DataSet, runs the
		/// named server operation and converts its returned value to bool; exceptions propagate to
		/// the caller's catch in btnBrabevexFinish_LinkClicked.
		/// </summary>
		public bool VerificaVolumeJaInformado(int idTicket)
		{
			BrabevexHashTable ht = new BrabevexHashTable(1);
			ht["idTicket"] = idTicket;
			DataSet d0 = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
			DataSet d1 = this.componBrabevexFrm.ProcessOperation("VerificaVolumeJaInformado1974", d0);
			bool ret = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(d1));
			ht.Dispose();
			ht = null;
			d0.Dispose();
			d0 = null;
			return ret;
		}

		/// <summary>
		/// Releases the designer container only when disposing explicitly, then defers to the base
		/// class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out three rows inside the root panel at y 10, 36 and 62, with Limpar and Processar
		/// below it at y 234; tab indexes run 1 to 11 in that order, and the button images come
		/// from Thread.Presentation.ImageList.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.cpoBrabevexRoot = new Panel();
			this.lblTicket = new Label();
			this.cpoTicket = new TextBox();
			this.btnTicket = new Button();
			this.lblTicketPF = new Label();
			this.lblVolumeInicial = new Label();
			this.cpoVolumeInicial = new TextBox();
			this.lblVolumeFinal = new Label();
			this.cpoVolumeFinal = new TextBox();
			this.btnBrabevexClearCtrls = new LinkLabel();
			this.btnBrabevexFinish = new LinkLabel();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new Point(10, 126);
			this.cpoBrabevexRoot.Size = new Size(793, 103);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			this.lblTicket.Name = "lblTicket";
			this.lblTicket.Text = "Ticket de Materia Prima";
			this.lblTicket.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblTicket.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTicket.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblTicket.Location = new Point(10, 10);
			this.lblTicket.Size = new Size(141, 17);
			this.lblTicket.TabIndex = 2;
			this.lblTicket.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTicket.TabStop = false;
			this.cpoTicket.Name = "cpoTicket";
			this.cpoTicket.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoTicket.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTicket.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTicket.Location = new Point(158, 10);
			this.cpoTicket.Size = new Size(151, 21);
			this.cpoTicket.TabIndex = 3;
			this.cpoTicket.MaxLength = 20;
			this.cpoTicket.Multiline = false;
			this.cpoTicket.WordWrap = false;
			this.cpoTicket.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTicket, "Ticket de Materia Prima");
			this.cpoTicket.TabStop = true;
			this.btnTicket.Name = "btnTicket";
			this.btnTicket.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnTicket.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnTicket.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnTicket.Location = new Point(309, 10);
			this.btnTicket.Size = new Size(21, 21);
			this.btnTicket.TabIndex = 4;
			this.btnTicket.FlatStyle = FlatStyle.Standard;
			this.btnTicket.ImageList = this.Thread.Presentation.ImageList;
			this.btnTicket.ImageIndex = 12;
			this.btnTicket.FlatStyle = FlatStyle.Standard;
			this.btnTicket.BackColor = Color.Transparent;
			this.btnTicket.TabStop = false;
			this.btnTicket.Tag = "Ticket";
			this.lblTicketPF.Name = "lblTicketPF";
			this.lblTicketPF.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblTicketPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTicketPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblTicketPF.Location = new Point(330, 10);
			this.lblTicketPF.Size = new Size(76, 21);
			this.lblTicketPF.TabIndex = 5;
			this.lblTicketPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTicketPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblTicketPF.TabStop = false;
			this.lblVolumeInicial.Name = "lblVolumeInicial";
			this.lblVolumeInicial.Text = "Volume Inicial";
			this.lblVolumeInicial.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblVolumeInicial.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVolumeInicial.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblVolumeInicial.Location = new Point(10, 36);
			this.lblVolumeInicial.Size = new Size(141, 17);
			this.lblVolumeInicial.TabIndex = 6;
			this.lblVolumeInicial.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVolumeInicial.TabStop = false;
			this.cpoVolumeInicial.Name = "cpoVolumeInicial";
			this.cpoVolumeInicial.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoVolumeInicial.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoVolumeInicial.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoVolumeInicial.Location = new Point(158, 36);
			this.cpoVolumeInicial.Size = new Size(96, 21);
			this.cpoVolumeInicial.TabIndex = 7;
			this.cpoVolumeInicial.MaxLength = 5;
			this.cpoVolumeInicial.Multiline = false;
			this.cpoVolumeInicial.WordWrap = false;
			this.cpoVolumeInicial.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoVolumeInicial, "Volume Inicial");
			this.cpoVolumeInicial.TabStop = true;
			this.lblVolumeFinal.Name = "lblVolumeFinal";
			this.lblVolumeFinal.Text = "Volume Final";
			this.lblVolumeFinal.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblVolumeFinal.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVolumeFinal.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblVolumeFinal.Location = new Point(10, 62);
			this.lblVolumeFinal.Size = new Size(141, 17);
			this.lblVolumeFinal.TabIndex = 8;
			this.lblVolumeFinal.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVolumeFinal.TabStop = false;
			this.cpoVolumeFinal.Name = "cpoVolumeFinal";
			this.cpoVolumeFinal.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoVolumeFinal.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoVolumeFinal.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoVolumeFinal.Location = new Point(158, 62);
			this.cpoVolumeFinal.Size = new Size(96, 21);
			this.cpoVolumeFinal.TabIndex = 9;
			this.cpoVolumeFinal.MaxLength = 5;
			this.cpoVolumeFinal.Multiline = false;
			this.cpoVolumeFinal.WordWrap = false;
			this.cpoVolumeFinal.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoVolumeFinal, "Volume Final");
			this.cpoVolumeFinal.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
				this.lblTicket,
				this.cpoTicket,
				this.btnTicket,
				this.lblTicketPF,
				this.lblVolumeInicial,
				this.cpoVolumeInicial,
				this.lblVolumeFinal,
				this.cpoVolumeFinal});
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new Point(608, 234);
			this.btnBrabevexClearCtrls.Size = new Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 10;
			this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexFinish.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Location = new Point(712, 234);
			this.btnBrabevexFinish.Size = new Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 11;
			this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			this.Controls.AddRange(new Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish});
			this.Name = "ActIndicaVolume";
			this.Text = "Indicar Volume Inicial e Volume Final";
			this.lblBrabevexFormLabel.Text = "Indicar Volume Inicial e Volume Final";
			this.brabevexTip.SetToolTip(this, "Indica o Volume Inicial e Final do Ticket MP.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
