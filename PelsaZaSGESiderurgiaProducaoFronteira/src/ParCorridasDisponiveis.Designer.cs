using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using System.Resources;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	public class ParCorridasDisponiveis : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCorridaLote;
		private System.Windows.Forms.TextBox cpoCorridaLote;
		private System.Windows.Forms.Button btnCorridaLote;
		private System.Windows.Forms.Label lblCorridaLotePF;
		private System.Windows.Forms.Label lblSaldoALancar;
		private System.Windows.Forms.TextBox cpoSaldoALancar;
		private System.Windows.Forms.Label lblQtdRetirar;
		private System.Windows.Forms.TextBox cpoQtdRetirar;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componCorridaLote;
		private BrabevexNum componSaldoALancar;
		private BrabevexNum componQtdRetirar;
		private BrabevexParameterForm componBrabevexFrm;
		private string FORM_VERSION = "89cbdce1-928e-458a-8577-9e26eacc79d3";
		private System.ComponentModel.Container components = null;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParCorridasDisponiveis));
		
		public override void Dispose()
		{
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

		void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componBrabevexParent = new BrabevexNum();
			componCorridaLote = new BrabevexUserObject();
			componSaldoALancar = new BrabevexNum();
			componQtdRetirar = new BrabevexNum();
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
			componCorridaLote.Name = "CorridaLote";
			componCorridaLote.SourceName = "CorridaLote";
			componCorridaLote.Container = componBrabevexFrm;
			componCorridaLote.LabelControl = lblCorridaLote;
			componCorridaLote.EKControl = cpoCorridaLote;
			componCorridaLote.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorridaLote_Validating);
			componCorridaLote.GotFocusHandler = new System.EventHandler(cpoCorridaLote_GotFocus);
			componCorridaLote.SearchControl = btnCorridaLote;
			componCorridaLote.PFControl = lblCorridaLotePF;
			componCorridaLote.Required = false;
			componCorridaLote.Enabled = false;
			componCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componCorridaLote.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCorridaLote.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componCorridaLote.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			componCorridaLote.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			componCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Corrida", "", "");
			componCorridaLote.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "", "Corrida");
			componSaldoALancar.Name = "SaldoALancar";
			componSaldoALancar.SourceName = "SaldoALancar";
			componSaldoALancar.Container = componBrabevexFrm;
			componSaldoALancar.LabelControl = lblSaldoALancar;
			componSaldoALancar.EKControl = cpoSaldoALancar;
			componSaldoALancar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSaldoALancar_Validating);
			componSaldoALancar.GotFocusHandler = new System.EventHandler(cpoSaldoALancar_GotFocus);
			componSaldoALancar.Required = false;
			componSaldoALancar.Enabled = false;
			componSaldoALancar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");
			componQtdRetirar.Name = "QtdRetirar";
			componQtdRetirar.SourceName = "QtdRetirar";
			componQtdRetirar.Container = componBrabevexFrm;
			componQtdRetirar.LabelControl = lblQtdRetirar;
			componQtdRetirar.EKControl = cpoQtdRetirar;
			componQtdRetirar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoQtdRetirar_Validating);
			componQtdRetirar.GotFocusHandler = new System.EventHandler(cpoQtdRetirar_GotFocus);
			componQtdRetirar.Required = false;
			componQtdRetirar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCorridaLote;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("2170", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Entidade.Corrida", false);
			componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}
		
		public ParCorridasDisponiveis(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
			
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexParameterForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}
			
		public new BrabevexThreadContext Thread
		{ 
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}

		public System.Resources.ResourceManager Resources
		{ 
			get
			{
				return resources;
			}
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParCorridasDisponiveis));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCorridaLote = new System.Windows.Forms.Label();
			this.cpoCorridaLote = new System.Windows.Forms.TextBox();
			this.btnCorridaLote = new System.Windows.Forms.Button();
			this.lblCorridaLotePF = new System.Windows.Forms.Label();
			this.lblSaldoALancar = new System.Windows.Forms.Label();
			this.cpoSaldoALancar = new System.Windows.Forms.TextBox();
			this.lblQtdRetirar = new System.Windows.Forms.Label();
			this.cpoQtdRetirar = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//cpoBrabevexRoot
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 473);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			//lblCorridaLote
			this.lblCorridaLote.Name = "lblCorridaLote";
			this.lblCorridaLote.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorridaLote.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCorridaLote.Location = new System.Drawing.Point(116, 199);
			this.lblCorridaLote.Size = new System.Drawing.Size(144, 17);
			this.lblCorridaLote.TabIndex = 2;
			this.lblCorridaLote.Text = "Corrida";
			this.lblCorridaLote.TabStop = false;
			this.lblCorridaLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//cpoCorridaLote
			this.cpoCorridaLote.Name = "cpoCorridaLote";
			this.cpoCorridaLote.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCorridaLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCorridaLote.Location = new System.Drawing.Point(270, 199);
			this.cpoCorridaLote.Size = new System.Drawing.Size(117, 17);
			this.cpoCorridaLote.TabIndex = 3;
			this.cpoCorridaLote.Text = "";
			brabevexTip.SetToolTip(this.cpoCorridaLote, "Corrida");
			this.cpoCorridaLote.TabStop = true;
			this.cpoCorridaLote.MaxLength = 45;
			this.cpoCorridaLote.Multiline = false;
			this.cpoCorridaLote.WordWrap = false;
			this.cpoCorridaLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//btnCorridaLote
			this.btnCorridaLote.Name = "btnCorridaLote";
			this.btnCorridaLote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorridaLote.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCorridaLote.Location = new System.Drawing.Point(397, 199);
			this.btnCorridaLote.Size = new System.Drawing.Size(22, 22);
			this.btnCorridaLote.TabIndex = 4;
			this.btnCorridaLote.Text = "";
			this.btnCorridaLote.TabStop = false;
			this.btnCorridaLote.Tag = "CorridaLote";
			this.btnCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorridaLote.ImageList = Thread.Presentation.ImageList;
			this.btnCorridaLote.ImageIndex = 12;
			this.btnCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorridaLote.BackColor = System.Drawing.Color.Transparent;
			//lblCorridaLotePF
			this.lblCorridaLotePF.Name = "lblCorridaLotePF";
			this.lblCorridaLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorridaLotePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCorridaLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCorridaLotePF.Location = new System.Drawing.Point(429, 199);
			this.lblCorridaLotePF.Size = new System.Drawing.Size(248, 21);
			this.lblCorridaLotePF.TabIndex = 5;
			this.lblCorridaLotePF.Text = "";
			this.lblCorridaLotePF.TabStop = false;
			this.lblCorridaLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorridaLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			//lblSaldoALancar
			this.lblSaldoALancar.Name = "lblSaldoALancar";
			this.lblSaldoALancar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSaldoALancar.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSaldoALancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoALancar.Location = new System.Drawing.Point(116, 226);
			this.lblSaldoALancar.Size = new System.Drawing.Size(144, 17);
			this.lblSaldoALancar.TabIndex = 6;
			this.lblSaldoALancar.Text = "Saldo a Lançar";
			this.lblSaldoALancar.TabStop = false;
			this.lblSaldoALancar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//cpoSaldoALancar
			this.cpoSaldoALancar.Name = "cpoSaldoALancar";
			this.cpoSaldoALancar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSaldoALancar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSaldoALancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoSaldoALancar.Location = new System.Drawing.Point(270, 226);
			this.cpoSaldoALancar.Size = new System.Drawing.Size(89, 17);
			this.cpoSaldoALancar.TabIndex = 7;
			this.cpoSaldoALancar.Text = "";
			brabevexTip.SetToolTip(this.cpoSaldoALancar, "Saldo a Lançar");
			this.cpoSaldoALancar.TabStop = true;
			this.cpoSaldoALancar.MaxLength = 11;
			this.cpoSaldoALancar.Multiline = false;
			this.cpoSaldoALancar.WordWrap = false;
			this.cpoSaldoALancar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//lblQtdRetirar
			this.lblQtdRetirar.Name = "lblQtdRetirar";
			this.lblQtdRetirar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblQtdRetirar.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblQtdRetirar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQtdRetirar.Location = new System.Drawing.Point(116, 253);
			this.lblQtdRetirar.Size = new System.Drawing.Size(144, 17);
			this.lblQtdRetirar.TabIndex = 8;
			this.lblQtdRetirar.Text = "Quantidade a Retirar";
			this.lblQtdRetirar.TabStop = false;
			this.lblQtdRetirar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//cpoQtdRetirar
			this.cpoQtdRetirar.Name = "cpoQtdRetirar";
			this.cpoQtdRetirar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoQtdRetirar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoQtdRetirar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoQtdRetirar.Location = new System.Drawing.Point(270, 253);
			this.cpoQtdRetirar.Size = new System.Drawing.Size(76, 17);
			this.cpoQtdRetirar.TabIndex = 9;
			this.cpoQtdRetirar.Text = "";
			brabevexTip.SetToolTip(this.cpoQtdRetirar, "Quantidade a Retirar");
			this.cpoQtdRetirar.TabStop = true;
			this.cpoQtdRetirar.MaxLength = 9;
			this.cpoQtdRetirar.Multiline = false;
			this.cpoQtdRetirar.WordWrap = false;
			this.cpoQtdRetirar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
										this.lblCorridaLote,
										this.cpoCorridaLote,
										this.btnCorridaLote,
										this.lblCorridaLotePF,
										this.lblSaldoALancar,
										this.cpoSaldoALancar,
										this.lblQtdRetirar,
										this.cpoQtdRetirar});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										this.cpoBrabevexRoot});
			//ParCorridasDisponiveis
			this.Name = "ParCorridasDisponiveis";
			this.Text = "Corridas Disponíveis para o Lote";
			this.lblBrabevexFormName.Text = "Corridas Disponíveis para o Lote";
			brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		public void btnCorridaLote_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult dialogResult = new DialogResult();
			bool exitCheck = default(bool);
			try
			{
				componBrabevexFrm.ClosePre(out dialogResult, out exitCheck);
				componBrabevexFrm.Close(dialogResult, exitCheck);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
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
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE evtType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
			try
			{
				componBrabevexFrm.UndoObjectEventPre(out evtType);
				componBrabevexFrm.UndoObjectEvent(ref evtType);
				componBrabevexFrm.UndoObjectEventPos(evtType);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void cpoCorridaLote_GotFocus(object sender, System.EventArgs e)
		{
			componCorridaLote.GotFocus(sender, e);
		}
		public void cpoCorridaLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCorridaLote.Validate(cpoCorridaLote.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoQtdRetirar_GotFocus(object sender, System.EventArgs e)
		{
			componQtdRetirar.GotFocus(sender, e);
		}
		public void cpoQtdRetirar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			object qtdAnterior = componQtdRetirar.EKValue;
			try
			{
				componQtdRetirar.Validate(this.cpoQtdRetirar.Text);
				if (componQtdRetirar.ValueChanged && componQtdRetirar.EKControl.Text != string.Empty)
				{
					VerificarQtdRetirar();
				}
			}
			catch
			{
				this.Thread.Presentation.ShowException();
				componQtdRetirar.Validate(qtdAnterior);
				e.Cancel = true;
			}
		}
		public void cpoSaldoALancar_GotFocus(object sender, System.EventArgs e)
		{
			componSaldoALancar.GotFocus(sender, e);
		}
		public void cpoSaldoALancar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSaldoALancar.Validate(cpoSaldoALancar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		void VerificarQtdRetirar()
		{
			decimal saldoLancar = PelsaZa.OfficeManager.ControleCl.Utilidades.
				ObterValorCampoDecimal(this.componSaldoALancar);
			decimal qtdRetirar = PelsaZa.OfficeManager.ControleCl.Utilidades.
				ObterValorCampoDecimal(this.componQtdRetirar);
			if (saldoLancar < qtdRetirar)
			{
				this.Thread.Exception.Raise("ParCorridasDisponiveis", 1);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			if (qtdRetirar < 0)
			{
				this.Thread.Exception.Raise("ParCorridasDisponiveis", 2);
				throw new Exception(this.Thread.Exception.FullDescription);
			}
		}
		Button IFrmBrabevexData.BrabevexNewCtrl { get { return base.BrabevexNewCtrl; } }
		Button IFrmBrabevexData.BrabevexUndoCtrl { get { return base.BrabevexUndoCtrl; } }
		Button IFrmBrabevexData.BrabevexLastCtrl { get { return base.BrabevexLastCtrl; } }
		Button IFrmBrabevexData.BrabevexPreviousCtrl { get { return base.BrabevexPreviousCtrl; } }
		Button IFrmBrabevexData.BrabevexNextCtrl { get { return base.BrabevexNextCtrl; } }
		Button IFrmBrabevexData.BrabevexFirstCtrl { get { return base.BrabevexFirstCtrl; } }
		Label IFrmBrabevexData.BrabevexNavLabelCtrl { get { return base.BrabevexNavLabelCtrl; } }
		Panel IFrmBrabevexData.BrabevexNavCtrl { get { return base.BrabevexNavCtrl; } }
		string IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }
		Label IFrmBrabevex.BrabevexFormLabelCtrl { get { return base.BrabevexFormLabelCtrl; } }
		Panel IFrmBrabevex.BrabevexActionsCtrl { get { return base.BrabevexActionsCtrl; } }
		Label IFrmBrabevex.BrabevexDescLineCtrl { get { return base.BrabevexDescLineCtrl; } }
		Button IFrmBrabevex.BrabevexStateCtrl { get { return base.BrabevexStateCtrl; } }
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { get { return base.BrabevexAcceptCtrl; } set { base.BrabevexAcceptCtrl = value; } }
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl { get { return base.BrabevexCancelCtrl; } set { base.BrabevexCancelCtrl = value; } }
		void IFrmBrabevexNet.Hide() { base.Hide(); }
		void IFrmBrabevexNet.Show() { base.Show(); }
		DialogResult IFrmBrabevexNet.ShowDialog() { return base.ShowDialog(); }
		void IFrmBrabevexNet.Close() { base.Close(); }
		void IFrmBrabevexNet.SuspendLayout() { base.SuspendLayout(); }
		void IFrmBrabevexNet.ResumeLayout(bool x) { base.ResumeLayout(x); }
		FormStartPosition IFrmBrabevexNet.StartPosition { get { return base.StartPosition; } set { base.StartPosition = value; } }
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle { get { return base.FormBorderStyle; } set { base.FormBorderStyle = value; } }
		Point IFrmBrabevexNet.Location { get { return base.Location; } set { base.Location = value; } }
		Form IFrmBrabevexNet.MdiParent { get { return base.MdiParent; } set { base.MdiParent = value; } }
		DialogResult IFrmBrabevexNet.DialogResult { get { return base.DialogResult; } set { base.DialogResult = value; } }
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl { get { return base.BrabevexTools1Ctrl; } }
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl { get { return base.BrabevexTools2Ctrl; } }
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl { get { return base.BrabevexTools3Ctrl; } }
		Panel IFrmBrabevexNet.BrabevexFooterCtrl { get { return base.BrabevexFooterCtrl; } }
		Button IFrmBrabevexNet.BrabevexCloseCtrl { get { return base.BrabevexCloseCtrl; } }
		Button IFrmBrabevexNet.BrabevexHelpCtrl { get { return base.BrabevexHelpCtrl; } }
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl { get { return base.BrabevexTipCtrl; } }
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return base.BrabevexFooterMsgCtrl; } }
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return base.BrabevexFooterSignCtrl; } }
		Control.ControlCollection IFrmBrabevexNet.FormControls { get { return base.FormControls; } }
		Size IFrmBrabevexNet.Size { get { return base.Size; } set { base.Size = value; } }
	}
}
