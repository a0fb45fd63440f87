using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	public partial class FrmContrato : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.Resources.ResourceManager(typeof(FrmContrato));
			this.components =  new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpotbsPrincipal = new System.Windows.Forms.TabControl();
			this.cpotbGeral = new System.Windows.Forms.TabPage();
			this.cpoTbsInformacoes = new System.Windows.Forms.TabControl();
			this.cpotbInformacaoContrato = new System.Windows.Forms.TabPage();
			this.cpoInfcontrato = new System.Windows.Forms.GroupBox();
			this.lblAutoID = new System.Windows.Forms.Label();
			this.cpoAutoID = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblTipoContrato = new System.Windows.Forms.Label();
			this.cpoTipoContrato = new System.Windows.Forms.TextBox();
			this.btnTipoContrato = new System.Windows.Forms.Button();
			this.lblTipoContratoPF = new System.Windows.Forms.Label();
			this.lblOperadora = new System.Windows.Forms.Label();
			this.cpoOperadora = new System.Windows.Forms.TextBox();
			this.btnOperadora = new System.Windows.Forms.Button();
			this.lblOperadoraPF = new System.Windows.Forms.Label();
			this.lblDataInicio = new System.Windows.Forms.Label();
			this.cpoDataInicio = new System.Windows.Forms.TextBox();
			this.lblDataTermino = new System.Windows.Forms.Label();
			this.cpoDataTermino = new System.Windows.Forms.TextBox();
			this.lblPrevisaoAtendimento = new System.Windows.Forms.Label();
			this.cpoPrevisaoAtendimento = new System.Windows.Forms.TextBox();
			this.lblDataIncorporacao = new System.Windows.Forms.Label();
			this.cpoDataIncorporacao = new System.Windows.Forms.TextBox();
			this.lblTipoEstabelecimento = new System.Windows.Forms.Label();
			this.cpoTipoEstabelecimento = new System.Windows.Forms.TextBox();
			this.btnTipoEstabelecimento = new System.Windows.Forms.Button();
			this.lblTipoEstabelecimentoPF = new System.Windows.Forms.Label();
			this.lblDataInstalacao = new System.Windows.Forms.Label();
			this.cpoDataInstalacao = new System.Windows.Forms.TextBox();
			this.cpoAtivo = new System.Windows.Forms.CheckBox();
			this.cpoEspecial = new System.Windows.Forms.CheckBox();
			this.cpotbsOutrasInformacoes = new System.Windows.Forms.TabControl();
			this.cpotbInformacoesFinanceiras = new System.Windows.Forms.TabPage();
			this.lblDiaVencimento = new System.Windows.Forms.Label();
			this.cpoDiaVencimento = new System.Windows.Forms.TextBox();
			this.lblDataCarencia = new System.Windows.Forms.Label();
			this.cpoDataCarencia = new System.Windows.Forms.TextBox();
			this.lblCentroResultadoContrato = new System.Windows.Forms.Label();
			this.cpoCentroResultadoContrato = new System.Windows.Forms.TextBox();
			this.btnCentroResultadoContrato = new System.Windows.Forms.Button();
			this.lblCentroResultadoContratoPF = new System.Windows.Forms.Label();
			this.lblPercentualImpostos = new System.Windows.Forms.Label();
			this.cpoPercentualImpostos = new System.Windows.Forms.TextBox();
			this.lblIndiceReajuste = new System.Windows.Forms.Label();
			this.cpoIndiceReajuste = new System.Windows.Forms.TextBox();
			this.btnIndiceReajuste = new System.Windows.Forms.Button();
			this.lblIndiceReajustePF = new System.Windows.Forms.Label();
			this.lblPeriodoReajuste = new System.Windows.Forms.Label();
			this.cpoPeriodoReajuste = new System.Windows.Forms.TextBox();
			this.cpoReponsaveis = new System.Windows.Forms.TabPage();
			this.lblListaResponsavel = new System.Windows.Forms.LinkLabel();
			this.dgListaResponsavel = new System.Windows.Forms.ListView();
			this.cpotbOutrasInformacoes = new System.Windows.Forms.TabPage();
			this.lblSenha = new System.Windows.Forms.Label();
			this.cpoSenha = new System.Windows.Forms.TextBox();
			this.lblContraSenha = new System.Windows.Forms.Label();
			this.cpoContraSenha = new System.Windows.Forms.TextBox();
			this.cpotbRecisao = new System.Windows.Forms.TabPage();
			this.lblRecisao = new System.Windows.Forms.LinkLabel();
			this.dgRecisao = new System.Windows.Forms.ListView();
			this.cpotbObservacao = new System.Windows.Forms.TabPage();
			this.lblObservacoes = new System.Windows.Forms.Label();
			this.cpoObservacoes = new System.Windows.Forms.TextBox();
			this.cpotbImpostos = new System.Windows.Forms.TabPage();
			this.lblImpostos = new System.Windows.Forms.LinkLabel();
			this.dgImpostos = new System.Windows.Forms.ListView();
			this.cpoTaxas = new System.Windows.Forms.TabPage();
			this.lblTaxasContrato = new System.Windows.Forms.LinkLabel();
			this.dgTaxasContrato = new System.Windows.Forms.ListView();
			this.cpotbAjustes = new System.Windows.Forms.TabPage();
			this.lblAjustes = new System.Windows.Forms.LinkLabel();
			this.dgAjustes = new System.Windows.Forms.ListView();
			this.cpotbEquipamentos = new System.Windows.Forms.TabPage();
			this.lblListaEquipamentos = new System.Windows.Forms.LinkLabel();
			this.dgListaEquipamentos = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			//
			//cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Controls.Add(this.cpotbsPrincipal);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			//
			//cpotbsPrincipal
			//
			this.cpotbsPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpotbsPrincipal.Controls.Add(this.cpotbGeral);
			this.cpotbsPrincipal.Controls.Add(this.cpotbImpostos);
			this.cpotbsPrincipal.Controls.Add(this.cpoTaxas);
			this.cpotbsPrincipal.Controls.Add(this.cpotbAjustes);
			this.cpotbsPrincipal.Controls.Add(this.cpotbEquipamentos);
			this.cpotbsPrincipal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.cpotbsPrincipal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbsPrincipal.Location = new System.Drawing.Point(10, 6);
			this.cpotbsPrincipal.Name = "cpotbsPrincipal";
			this.cpotbsPrincipal.SelectedIndex = 0;
			this.cpotbsPrincipal.Size = new System.Drawing.Size(773, 500);
			this.cpotbsPrincipal.TabIndex = 2;
			this.cpotbsPrincipal.Text = "";
			this.cpotbsPrincipal.TabStop = true;
			//
			//cpotbGeral
			//
			this.cpotbGeral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbGeral.Controls.Add(this.cpoTbsInformacoes);
			this.cpotbGeral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbGeral.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbGeral.Location = new System.Drawing.Point(0, 0);
			this.cpotbGeral.Name = "cpotbGeral";
			this.cpotbGeral.Size = new System.Drawing.Size(765, 472);
			this.cpotbGeral.TabIndex = 3;
			this.cpotbGeral.Text = "Informações Gerais";
			this.cpotbGeral.TabStop = true;
			this.cpotbGeral.Tag = "";
			//
			//cpoTbsInformacoes
			//
			this.cpoTbsInformacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTbsInformacoes.Controls.Add(this.cpotbInformacaoContrato);
			this.cpoTbsInformacoes.Controls.Add(this.cpotbRecisao);
			this.cpoTbsInformacoes.Controls.Add(this.cpotbObservacao);
			this.cpoTbsInformacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.cpoTbsInformacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTbsInformacoes.Location = new System.Drawing.Point(10, 6);
			this.cpoTbsInformacoes.Name = "cpoTbsInformacoes";
			this.cpoTbsInformacoes.SelectedIndex = 0;
			this.cpoTbsInformacoes.Size = new System.Drawing.Size(745, 460);
			this.cpoTbsInformacoes.TabIndex = 4;
			this.cpoTbsInformacoes.Text = "";
			this.cpoTbsInformacoes.TabStop = true;
			//
			//cpotbInformacaoContrato
			//
			this.cpotbInformacaoContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbInformacaoContrato.Controls.Add(this.cpoInfcontrato);
			this.cpotbInformacaoContrato.Controls.Add(this.cpotbsOutrasInformacoes);
			this.cpotbInformacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbInformacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbInformacaoContrato.Location = new System.Drawing.Point(0, 0);
			this.cpotbInformacaoContrato.Name = "cpotbInformacaoContrato";
			this.cpotbInformacaoContrato.Size = new System.Drawing.Size(737, 432);
			this.cpotbInformacaoContrato.TabIndex = 5;
			this.cpotbInformacaoContrato.Text = "Informações do Contrato";
			this.cpotbInformacaoContrato.TabStop = true;
			this.cpotbInformacaoContrato.Tag = "";
			//
			//cpoInfcontrato
			//
			this.cpoInfcontrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoInfcontrato.Controls.Add(this.lblAutoID);
			this.cpoInfcontrato.Controls.Add(this.cpoAutoID);
			this.cpoInfcontrato.Controls.Add(this.lblCliente);
			this.cpoInfcontrato.Controls.Add(this.cpoCliente);
			this.cpoInfcontrato.Controls.Add(this.btnCliente);
			this.cpoInfcontrato.Controls.Add(this.lblClientePF);
			this.cpoInfcontrato.Controls.Add(this.lblTipoContrato);
			this.cpoInfcontrato.Controls.Add(this.cpoTipoContrato);
			this.cpoInfcontrato.Controls.Add(this.btnTipoContrato);
			this.cpoInfcontrato.Controls.Add(this.lblTipoContratoPF);
			this.cpoInfcontrato.Controls.Add(this.lblOperadora);
			this.cpoInfcontrato.Controls.Add(this.cpoOperadora);
			this.cpoInfcontrato.Controls.Add(this.btnOperadora);
			this.cpoInfcontrato.Controls.Add(this.lblOperadoraPF);
			this.cpoInfcontrato.Controls.Add(this.lblDataInicio);
			this.cpoInfcontrato.Controls.Add(this.cpoDataInicio);
			this.cpoInfcontrato.Controls.Add(this.lblDataTermino);
			this.cpoInfcontrato.Controls.Add(this.cpoDataTermino);
			this.cpoInfcontrato.Controls.Add(this.lblPrevisaoAtendimento);
			this.cpoInfcontrato.Controls.Add(this.cpoPrevisaoAtendimento);
			this.cpoInfcontrato.Controls.Add(this.lblDataIncorporacao);
			this.cpoInfcontrato.Controls.Add(this.cpoDataIncorporacao);
			this.cpoInfcontrato.Controls.Add(this.lblTipoEstabelecimento);
			this.cpoInfcontrato.Controls.Add(this.cpoTipoEstabelecimento);
			this.cpoInfcontrato.Controls.Add(this.btnTipoEstabelecimento);
			this.cpoInfcontrato.Controls.Add(this.lblTipoEstabelecimentoPF);
			this.cpoInfcontrato.Controls.Add(this.lblDataInstalacao);
			this.cpoInfcontrato.Controls.Add(this.cpoDataInstalacao);
			this.cpoInfcontrato.Controls.Add(this.cpoAtivo);
			this.cpoInfcontrato.Controls.Add(this.cpoEspecial);
			this.cpoInfcontrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoInfcontrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInfcontrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoInfcontrato.Location = new System.Drawing.Point(10, 6);
			this.cpoInfcontrato.Name = "cpoInfcontrato";
			this.cpoInfcontrato.Size = new System.Drawing.Size(717, 241);
			this.cpoInfcontrato.TabIndex = 6;
			this.cpoInfcontrato.TabStop = false;
			this.cpoInfcontrato.Text = "Informações do Contrato";
			//
			//lblAutoID
			//
			this.lblAutoID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblAutoID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoID.Location = new System.Drawing.Point(20, 22);
			this.lblAutoID.Name = "lblAutoID";
			this.lblAutoID.Size = new System.Drawing.Size(48, 17);
			this.lblAutoID.TabIndex = 7;
			this.lblAutoID.Text = "Código";
			this.lblAutoID.TabStop = false;
			this.lblAutoID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoAutoID
			//
			this.cpoAutoID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoAutoID.Enabled = false;
			this.cpoAutoID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoID.Location = new System.Drawing.Point(20, 39);
			this.cpoAutoID.MaxLength = 9;
			this.cpoAutoID.Multiline = false;
			this.cpoAutoID.Name = "cpoAutoID";
			this.cpoAutoID.Size = new System.Drawing.Size(76, 17);
			this.cpoAutoID.TabIndex = 8;
			this.cpoAutoID.TabStop = false;
			this.cpoAutoID.Text = "";
			this.cpoAutoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAutoID.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoAutoID, "Código do Contrato");
			//
			//lblCliente
			//
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCliente.Location = new System.Drawing.Point(106, 22);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(55, 17);
			this.lblCliente.TabIndex = 9;
			this.lblCliente.Text = "Cliente";
			this.lblCliente.TabStop = false;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoCliente
			//
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCliente.Location = new System.Drawing.Point(106, 39);
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Size = new System.Drawing.Size(131, 17);
			this.cpoCliente.TabIndex = 10;
			this.cpoCliente.TabStop = true;
			this.cpoCliente.Text = "";
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCliente.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente contratante");
			//
			//btnCliente
			//
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.Location = new System.Drawing.Point(247, 39);
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Size = new System.Drawing.Size(22, 22);
			this.btnCliente.TabIndex = 11;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			this.btnCliente.Text = "";
			//
			//lblClientePF
			//
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePF.Location = new System.Drawing.Point(279, 39);
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Size = new System.Drawing.Size(282, 21);
			this.lblClientePF.TabIndex = 12;
			this.lblClientePF.TabStop = false;
			this.lblClientePF.Text = "";
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblTipoContrato
			//
			this.lblTipoContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTipoContrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblTipoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoContrato.Location = new System.Drawing.Point(20, 66);
			this.lblTipoContrato.Name = "lblTipoContrato";
			this.lblTipoContrato.Size = new System.Drawing.Size(96, 17);
			this.lblTipoContrato.TabIndex = 13;
			this.lblTipoContrato.Text = "Tipo Contrato";
			this.lblTipoContrato.TabStop = false;
			this.lblTipoContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoTipoContrato
			//
			this.cpoTipoContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoTipoContrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTipoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoContrato.Location = new System.Drawing.Point(20, 83);
			this.cpoTipoContrato.MaxLength = 6;
			this.cpoTipoContrato.Multiline = false;
			this.cpoTipoContrato.Name = "cpoTipoContrato";
			this.cpoTipoContrato.Size = new System.Drawing.Size(83, 17);
			this.cpoTipoContrato.TabIndex = 14;
			this.cpoTipoContrato.TabStop = true;
			this.cpoTipoContrato.Text = "";
			this.cpoTipoContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoTipoContrato.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoTipoContrato, "Tipo de Contrato");
			//
			//btnTipoContrato
			//
			this.btnTipoContrato.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnTipoContrato.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnTipoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoContrato.ImageList = Thread.Presentation.ImageList;
			this.btnTipoContrato.ImageIndex = 12;
			this.btnTipoContrato.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoContrato.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoContrato.Location = new System.Drawing.Point(113, 83);
			this.btnTipoContrato.Name = "btnTipoContrato";
			this.btnTipoContrato.Size = new System.Drawing.Size(22, 22);
			this.btnTipoContrato.TabIndex = 15;
			this.btnTipoContrato.TabStop = false;
			this.btnTipoContrato.Tag = "TipoContrato";
			this.btnTipoContrato.Text = "";
			//
			//lblTipoContratoPF
			//
			this.lblTipoContratoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTipoContratoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoContratoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblTipoContratoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoContratoPF.Location = new System.Drawing.Point(145, 83);
			this.lblTipoContratoPF.Name = "lblTipoContratoPF";
			this.lblTipoContratoPF.Size = new System.Drawing.Size(110, 21);
			this.lblTipoContratoPF.TabIndex = 16;
			this.lblTipoContratoPF.TabStop = false;
			this.lblTipoContratoPF.Text = "";
			this.lblTipoContratoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblOperadora
			//
			this.lblOperadora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblOperadora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblOperadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOperadora.Location = new System.Drawing.Point(265, 66);
			this.lblOperadora.Name = "lblOperadora";
			this.lblOperadora.Size = new System.Drawing.Size(69, 17);
			this.lblOperadora.TabIndex = 17;
			this.lblOperadora.Text = "Operadora";
			this.lblOperadora.TabStop = false;
			this.lblOperadora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoOperadora
			//
			this.cpoOperadora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoOperadora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoOperadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoOperadora.Location = new System.Drawing.Point(265, 83);
			this.cpoOperadora.MaxLength = 26;
			this.cpoOperadora.Multiline = false;
			this.cpoOperadora.Name = "cpoOperadora";
			this.cpoOperadora.Size = new System.Drawing.Size(193, 17);
			this.cpoOperadora.TabIndex = 18;
			this.cpoOperadora.TabStop = true;
			this.cpoOperadora.Text = "";
			this.cpoOperadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoOperadora.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoOperadora, "Operadora do cliente");
			//
			//btnOperadora
			//
			this.btnOperadora.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnOperadora.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnOperadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOperadora.ImageList = Thread.Presentation.ImageList;
			this.btnOperadora.ImageIndex = 12;
			this.btnOperadora.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.btnOperadora.BackColor = System.Drawing.Color.Transparent;
			this.btnOperadora.Location = new System.Drawing.Point(468, 83);
			this.btnOperadora.Name = "btnOperadora";
			this.btnOperadora.Size = new System.Drawing.Size(22, 22);
			this.btnOperadora.TabIndex = 19;
			this.btnOperadora.TabStop = false;
			this.btnOperadora.Tag = "Operadora";
			this.btnOperadora.Text = "";
			//
			//lblOperadoraPF
			//
			this.lblOperadoraPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblOperadoraPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOperadoraPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblOperadoraPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOperadoraPF.Location = new System.Drawing.Point(500, 83);
			this.lblOperadoraPF.Name = "lblOperadoraPF";
			this.lblOperadoraPF.Size = new System.Drawing.Size(197, 21);
			this.lblOperadoraPF.TabIndex = 20;
			this.lblOperadoraPF.TabStop = false;
			this.lblOperadoraPF.Text = "";
			this.lblOperadoraPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDataInicio
			//
			this.lblDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDataInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblDataInicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicio.Location = new System.Drawing.Point(20, 110);
			this.lblDataInicio.Name = "lblDataInicio";
			this.lblDataInicio.Size = new System.Drawing.Size(82, 17);
			this.lblDataInicio.TabIndex = 21;
			this.lblDataInicio.Text = "Data Início";
			this.lblDataInicio.TabStop = false;
			this.lblDataInicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoDataInicio
			//
			this.cpoDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDataInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDataInicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicio.Location = new System.Drawing.Point(20, 127);
			this.cpoDataInicio.MaxLength = 10;
			this.cpoDataInicio.Multiline = false;
			this.cpoDataInicio.Name = "cpoDataInicio";
			this.cpoDataInicio.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicio.TabIndex = 22;
			this.cpoDataInicio.TabStop = true;
			this.cpoDataInicio.Text = "";
			this.cpoDataInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataInicio.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataInicio, "Data de início do contrato");
			//
			//lblDataTermino
			//
			this.lblDataTermino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDataTermino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblDataTermino.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataTermino.Location = new System.Drawing.Point(140, 110);
			this.lblDataTermino.Name = "lblDataTermino";
			this.lblDataTermino.Size = new System.Drawing.Size(89, 17);
			this.lblDataTermino.TabIndex = 23;
			this.lblDataTermino.Text = "Data Término";
			this.lblDataTermino.TabStop = false;
			this.lblDataTermino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoDataTermino
			//
			this.cpoDataTermino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDataTermino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDataTermino.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataTermino.Location = new System.Drawing.Point(140, 127);
			this.cpoDataTermino.MaxLength = 10;
			this.cpoDataTermino.Multiline = false;
			this.cpoDataTermino.Name = "cpoDataTermino";
			this.cpoDataTermino.Size = new System.Drawing.Size(110, 17);
			this.cpoDataTermino.TabIndex = 24;
			this.cpoDataTermino.TabStop = true;
			this.cpoDataTermino.Text = "";
			this.cpoDataTermino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataTermino.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataTermino, "Data de término do contrato");
			//
			//lblPrevisaoAtendimento
			//
			this.lblPrevisaoAtendimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPrevisaoAtendimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblPrevisaoAtendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrevisaoAtendimento.Location = new System.Drawing.Point(260, 110);
			this.lblPrevisaoAtendimento.Name = "lblPrevisaoAtendimento";
			this.lblPrevisaoAtendimento.Size = new System.Drawing.Size(220, 17);
			this.lblPrevisaoAtendimento.TabIndex = 25;
			this.lblPrevisaoAtendimento.Text = "Previsão de Atendimento (horas)";
			this.lblPrevisaoAtendimento.TabStop = false;
			this.lblPrevisaoAtendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoPrevisaoAtendimento
			//
			this.cpoPrevisaoAtendimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPrevisaoAtendimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPrevisaoAtendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrevisaoAtendimento.Location = new System.Drawing.Point(260, 127);
			this.cpoPrevisaoAtendimento.MaxLength = 4;
			this.cpoPrevisaoAtendimento.Multiline = false;
			this.cpoPrevisaoAtendimento.Name = "cpoPrevisaoAtendimento";
			this.cpoPrevisaoAtendimento.Size = new System.Drawing.Size(34, 17);
			this.cpoPrevisaoAtendimento.TabIndex = 26;
			this.cpoPrevisaoAtendimento.TabStop = true;
			this.cpoPrevisaoAtendimento.Text = "";
			this.cpoPrevisaoAtendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoPrevisaoAtendimento.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoPrevisaoAtendimento, "Previsão de atendimento padrão para as solicitações referentes ao contrato");
			//
			//lblDataIncorporacao
			//
			this.lblDataIncorporacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDataIncorporacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblDataIncorporacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataIncorporacao.Location = new System.Drawing.Point(490, 110);
			this.lblDataIncorporacao.Name = "lblDataIncorporacao";
			this.lblDataIncorporacao.Size = new System.Drawing.Size(144, 17);
			this.lblDataIncorporacao.TabIndex = 27;
			this.lblDataIncorporacao.Text = "Data de Incorporação";
			this.lblDataIncorporacao.TabStop = false;
			this.lblDataIncorporacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoDataIncorporacao
			//
			this.cpoDataIncorporacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDataIncorporacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDataIncorporacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataIncorporacao.Location = new System.Drawing.Point(490, 127);
			this.cpoDataIncorporacao.MaxLength = 10;
			this.cpoDataIncorporacao.Multiline = false;
			this.cpoDataIncorporacao.Name = "cpoDataIncorporacao";
			this.cpoDataIncorporacao.Size = new System.Drawing.Size(110, 17);
			this.cpoDataIncorporacao.TabIndex = 28;
			this.cpoDataIncorporacao.TabStop = true;
			this.cpoDataIncorporacao.Text = "";
			this.cpoDataIncorporacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataIncorporacao.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataIncorporacao, "Data de Incorporação");
			//
			//lblTipoEstabelecimento
			//
			this.lblTipoEstabelecimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTipoEstabelecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblTipoEstabelecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoEstabelecimento.Location = new System.Drawing.Point(20, 154);
			this.lblTipoEstabelecimento.Name = "lblTipoEstabelecimento";
			this.lblTipoEstabelecimento.Size = new System.Drawing.Size(165, 17);
			this.lblTipoEstabelecimento.TabIndex = 29;
			this.lblTipoEstabelecimento.Text = "Tipo de Estabelecimento";
			this.lblTipoEstabelecimento.TabStop = false;
			this.lblTipoEstabelecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoTipoEstabelecimento
			//
			this.cpoTipoEstabelecimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoTipoEstabelecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTipoEstabelecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoEstabelecimento.Location = new System.Drawing.Point(20, 171);
			this.cpoTipoEstabelecimento.MaxLength = 6;
			this.cpoTipoEstabelecimento.Multiline = false;
			this.cpoTipoEstabelecimento.Name = "cpoTipoEstabelecimento";
			this.cpoTipoEstabelecimento.Size = new System.Drawing.Size(83, 17);
			this.cpoTipoEstabelecimento.TabIndex = 30;
			this.cpoTipoEstabelecimento.TabStop = true;
			this.cpoTipoEstabelecimento.Text = "";
			this.cpoTipoEstabelecimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoTipoEstabelecimento.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoTipoEstabelecimento, "Indica o tipo de estabelecimento a que se refere o contrato");
			//
			//btnTipoEstabelecimento
			//
			this.btnTipoEstabelecimento.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnTipoEstabelecimento.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnTipoEstabelecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoEstabelecimento.ImageList = Thread.Presentation.ImageList;
			this.btnTipoEstabelecimento.ImageIndex = 12;
			this.btnTipoEstabelecimento.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoEstabelecimento.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoEstabelecimento.Location = new System.Drawing.Point(113, 171);
			this.btnTipoEstabelecimento.Name = "btnTipoEstabelecimento";
			this.btnTipoEstabelecimento.Size = new System.Drawing.Size(22, 22);
			this.btnTipoEstabelecimento.TabIndex = 31;
			this.btnTipoEstabelecimento.TabStop = false;
			this.btnTipoEstabelecimento.Tag = "TipoEstabelecimento";
			this.btnTipoEstabelecimento.Text = "";
			//
			//lblTipoEstabelecimentoPF
			//
			this.lblTipoEstabelecimentoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTipoEstabelecimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoEstabelecimentoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblTipoEstabelecimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoEstabelecimentoPF.Location = new System.Drawing.Point(145, 171);
			this.lblTipoEstabelecimentoPF.Name = "lblTipoEstabelecimentoPF";
			this.lblTipoEstabelecimentoPF.Size = new System.Drawing.Size(282, 21);
			this.lblTipoEstabelecimentoPF.TabIndex = 32;
			this.lblTipoEstabelecimentoPF.TabStop = false;
			this.lblTipoEstabelecimentoPF.Text = "";
			this.lblTipoEstabelecimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDataInstalacao
			//
			this.lblDataInstalacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDataInstalacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblDataInstalacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInstalacao.Location = new System.Drawing.Point(437, 154);
			this.lblDataInstalacao.Name = "lblDataInstalacao";
			this.lblDataInstalacao.Size = new System.Drawing.Size(131, 17);
			this.lblDataInstalacao.TabIndex = 33;
			this.lblDataInstalacao.Text = "Data da Instalação";
			this.lblDataInstalacao.TabStop = false;
			this.lblDataInstalacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoDataInstalacao
			//
			this.cpoDataInstalacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDataInstalacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDataInstalacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInstalacao.Location = new System.Drawing.Point(437, 171);
			this.cpoDataInstalacao.MaxLength = 10;
			this.cpoDataInstalacao.Multiline = false;
			this.cpoDataInstalacao.Name = "cpoDataInstalacao";
			this.cpoDataInstalacao.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInstalacao.TabIndex = 34;
			this.cpoDataInstalacao.TabStop = true;
			this.cpoDataInstalacao.Text = "";
			this.cpoDataInstalacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataInstalacao.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataInstalacao, "Data da Instalação");
			//
			//cpoAtivo
			//
			this.cpoAtivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoAtivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.cpoAtivo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAtivo.Location = new System.Drawing.Point(20, 208);
			this.cpoAtivo.Name = "cpoAtivo";
			this.cpoAtivo.Size = new System.Drawing.Size(62, 17);
			this.cpoAtivo.TabIndex = 35;
			this.cpoAtivo.TabStop = true;
			this.cpoAtivo.Text = "Ativo";
			this.cpoAtivo.Checked = false;
			this.cpoAtivo.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAtivo.CheckAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAtivo.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoAtivo, "Indica se o contrato está ativo ou não");
			//
			//cpoEspecial
			//
			this.cpoEspecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoEspecial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEspecial.Location = new System.Drawing.Point(92, 208);
			this.cpoEspecial.Name = "cpoEspecial";
			this.cpoEspecial.Size = new System.Drawing.Size(89, 17);
			this.cpoEspecial.TabIndex = 36;
			this.cpoEspecial.TabStop = true;
			this.cpoEspecial.Text = "Especial";
			this.cpoEspecial.Checked = false;
			this.cpoEspecial.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
			this.cpoEspecial.CheckAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoEspecial.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoEspecial, "Cliente Especial");
			//
			//cpotbsOutrasInformacoes
			//
			this.cpotbsOutrasInformacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpotbsOutrasInformacoes.Controls.Add(this.cpotbInformacoesFinanceiras);
			this.cpotbsOutrasInformacoes.Controls.Add(this.cpoReponsaveis);
			this.cpotbsOutrasInformacoes.Controls.Add(this.cpotbOutrasInformacoes);
			this.cpotbsOutrasInformacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.cpotbsOutrasInformacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbsOutrasInformacoes.Location = new System.Drawing.Point(10, 257);
			this.cpotbsOutrasInformacoes.Name = "cpotbsOutrasInformacoes";
			this.cpotbsOutrasInformacoes.SelectedIndex = 0;
			this.cpotbsOutrasInformacoes.Size = new System.Drawing.Size(717, 169);
			this.cpotbsOutrasInformacoes.TabIndex = 37;
			this.cpotbsOutrasInformacoes.Text = "";
			this.cpotbsOutrasInformacoes.TabStop = true;
			//
			//cpotbInformacoesFinanceiras
			//
			this.cpotbInformacoesFinanceiras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblDiaVencimento);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.cpoDiaVencimento);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblDataCarencia);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.cpoDataCarencia);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblCentroResultadoContrato);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.cpoCentroResultadoContrato);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.btnCentroResultadoContrato);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblCentroResultadoContratoPF);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblPercentualImpostos);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.cpoPercentualImpostos);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblIndiceReajuste);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.cpoIndiceReajuste);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.btnIndiceReajuste);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblIndiceReajustePF);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.lblPeriodoReajuste);
			this.cpotbInformacoesFinanceiras.Controls.Add(this.cpoPeriodoReajuste);
			this.cpotbInformacoesFinanceiras.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbInformacoesFinanceiras.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbInformacoesFinanceiras.Location = new System.Drawing.Point(0, 0);
			this.cpotbInformacoesFinanceiras.Name = "cpotbInformacoesFinanceiras";
			this.cpotbInformacoesFinanceiras.Size = new System.Drawing.Size(709, 141);
			this.cpotbInformacoesFinanceiras.TabIndex = 38;
			this.cpotbInformacoesFinanceiras.Text = "Informações Financeiras";
			this.cpotbInformacoesFinanceiras.TabStop = true;
			this.cpotbInformacoesFinanceiras.Tag = "";
			//
			//lblDiaVencimento
			//
			this.lblDiaVencimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDiaVencimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblDiaVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDiaVencimento.Location = new System.Drawing.Point(10, 6);
			this.lblDiaVencimento.Name = "lblDiaVencimento";
			this.lblDiaVencimento.Size = new System.Drawing.Size(151, 17);
			this.lblDiaVencimento.TabIndex = 39;
			this.lblDiaVencimento.Text = "Dia Vencimento Mensal";
			this.lblDiaVencimento.TabStop = false;
			this.lblDiaVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoDiaVencimento
			//
			this.cpoDiaVencimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDiaVencimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDiaVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDiaVencimento.Location = new System.Drawing.Point(10, 23);
			this.cpoDiaVencimento.MaxLength = 2;
			this.cpoDiaVencimento.Multiline = false;
			this.cpoDiaVencimento.Name = "cpoDiaVencimento";
			this.cpoDiaVencimento.Size = new System.Drawing.Size(27, 17);
			this.cpoDiaVencimento.TabIndex = 40;
			this.cpoDiaVencimento.TabStop = true;
			this.cpoDiaVencimento.Text = "";
			this.cpoDiaVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDiaVencimento.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDiaVencimento, "Dia do mês em que vence a mensalidade do contrato");
			//
			//lblDataCarencia
			//
			this.lblDataCarencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDataCarencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblDataCarencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataCarencia.Location = new System.Drawing.Point(171, 6);
			this.lblDataCarencia.Name = "lblDataCarencia";
			this.lblDataCarencia.Size = new System.Drawing.Size(117, 17);
			this.lblDataCarencia.TabIndex = 41;
			this.lblDataCarencia.Text = "Data de carência";
			this.lblDataCarencia.TabStop = false;
			this.lblDataCarencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoDataCarencia
			//
			this.cpoDataCarencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDataCarencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDataCarencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataCarencia.Location = new System.Drawing.Point(171, 23);
			this.cpoDataCarencia.MaxLength = 10;
			this.cpoDataCarencia.Multiline = false;
			this.cpoDataCarencia.Name = "cpoDataCarencia";
			this.cpoDataCarencia.Size = new System.Drawing.Size(110, 17);
			this.cpoDataCarencia.TabIndex = 42;
			this.cpoDataCarencia.TabStop = true;
			this.cpoDataCarencia.Text = "";
			this.cpoDataCarencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataCarencia.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataCarencia, "Indica se o período de carência para o início do pagamento das mensalidades");
			//
			//lblCentroResultadoContrato
			//
			this.lblCentroResultadoContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblCentroResultadoContrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblCentroResultadoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoContrato.Location = new System.Drawing.Point(298, 6);
			this.lblCentroResultadoContrato.Name = "lblCentroResultadoContrato";
			this.lblCentroResultadoContrato.Size = new System.Drawing.Size(137, 17);
			this.lblCentroResultadoContrato.TabIndex = 43;
			this.lblCentroResultadoContrato.Text = "Centro de Resultado";
			this.lblCentroResultadoContrato.TabStop = false;
			this.lblCentroResultadoContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoCentroResultadoContrato
			//
			this.cpoCentroResultadoContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoCentroResultadoContrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoCentroResultadoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCentroResultadoContrato.Location = new System.Drawing.Point(298, 23);
			this.cpoCentroResultadoContrato.MaxLength = 39;
			this.cpoCentroResultadoContrato.Multiline = false;
			this.cpoCentroResultadoContrato.Name = "cpoCentroResultadoContrato";
			this.cpoCentroResultadoContrato.Size = new System.Drawing.Size(282, 17);
			this.cpoCentroResultadoContrato.TabIndex = 44;
			this.cpoCentroResultadoContrato.TabStop = true;
			this.cpoCentroResultadoContrato.Text = "";
			this.cpoCentroResultadoContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCentroResultadoContrato.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoCentroResultadoContrato, "Centro de Resultado");
			//
			//btnCentroResultadoContrato
			//
			this.btnCentroResultadoContrato.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnCentroResultadoContrato.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnCentroResultadoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCentroResultadoContrato.ImageList = Thread.Presentation.ImageList;
			this.btnCentroResultadoContrato.ImageIndex = 12;
			this.btnCentroResultadoContrato.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultadoContrato.BackColor = System.Drawing.Color.Transparent;
			this.btnCentroResultadoContrato.Location = new System.Drawing.Point(590, 23);
			this.btnCentroResultadoContrato.Name = "btnCentroResultadoContrato";
			this.btnCentroResultadoContrato.Size = new System.Drawing.Size(22, 22);
			this.btnCentroResultadoContrato.TabIndex = 45;
			this.btnCentroResultadoContrato.TabStop = false;
			this.btnCentroResultadoContrato.Tag = "CentroResultadoContrato";
			this.btnCentroResultadoContrato.Text = "";
			//
			//lblCentroResultadoContratoPF
			//
			this.lblCentroResultadoContratoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblCentroResultadoContratoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCentroResultadoContratoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblCentroResultadoContratoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoContratoPF.Location = new System.Drawing.Point(622, 23);
			this.lblCentroResultadoContratoPF.Name = "lblCentroResultadoContratoPF";
			this.lblCentroResultadoContratoPF.Size = new System.Drawing.Size(57, 21);
			this.lblCentroResultadoContratoPF.TabIndex = 46;
			this.lblCentroResultadoContratoPF.TabStop = false;
			this.lblCentroResultadoContratoPF.Text = "";
			this.lblCentroResultadoContratoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblPercentualImpostos
			//
			this.lblPercentualImpostos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPercentualImpostos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblPercentualImpostos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualImpostos.Location = new System.Drawing.Point(10, 50);
			this.lblPercentualImpostos.Name = "lblPercentualImpostos";
			this.lblPercentualImpostos.Size = new System.Drawing.Size(158, 17);
			this.lblPercentualImpostos.TabIndex = 47;
			this.lblPercentualImpostos.Text = "Percentual de Impostos";
			this.lblPercentualImpostos.TabStop = false;
			this.lblPercentualImpostos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoPercentualImpostos
			//
			this.cpoPercentualImpostos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPercentualImpostos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPercentualImpostos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualImpostos.Location = new System.Drawing.Point(10, 67);
			this.cpoPercentualImpostos.MaxLength = 16;
			this.cpoPercentualImpostos.Multiline = false;
			this.cpoPercentualImpostos.Name = "cpoPercentualImpostos";
			this.cpoPercentualImpostos.Size = new System.Drawing.Size(76, 17);
			this.cpoPercentualImpostos.TabIndex = 48;
			this.cpoPercentualImpostos.TabStop = true;
			this.cpoPercentualImpostos.Text = "";
			this.cpoPercentualImpostos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoPercentualImpostos.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoPercentualImpostos, "Percentual de Impostos");
			//
			//lblIndiceReajuste
			//
			this.lblIndiceReajuste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblIndiceReajuste.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblIndiceReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndiceReajuste.Location = new System.Drawing.Point(178, 50);
			this.lblIndiceReajuste.Name = "lblIndiceReajuste";
			this.lblIndiceReajuste.Size = new System.Drawing.Size(131, 17);
			this.lblIndiceReajuste.TabIndex = 49;
			this.lblIndiceReajuste.Text = "Índice de Reajuste";
			this.lblIndiceReajuste.TabStop = false;
			this.lblIndiceReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoIndiceReajuste
			//
			this.cpoIndiceReajuste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoIndiceReajuste.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoIndiceReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoIndiceReajuste.Location = new System.Drawing.Point(178, 67);
			this.cpoIndiceReajuste.MaxLength = 7;
			this.cpoIndiceReajuste.Multiline = false;
			this.cpoIndiceReajuste.Name = "cpoIndiceReajuste";
			this.cpoIndiceReajuste.Size = new System.Drawing.Size(55, 17);
			this.cpoIndiceReajuste.TabIndex = 50;
			this.cpoIndiceReajuste.TabStop = true;
			this.cpoIndiceReajuste.Text = "";
			this.cpoIndiceReajuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoIndiceReajuste.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoIndiceReajuste, "Índice de reajuste aplicado ao contrato");
			//
			//btnIndiceReajuste
			//
			this.btnIndiceReajuste.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnIndiceReajuste.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
			this.btnIndiceReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnIndiceReajuste.ImageList = Thread.Presentation.ImageList;
			this.btnIndiceReajuste.ImageIndex = 12;
			this.btnIndiceReajuste.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceReajuste.BackColor = System.Drawing.Color.Transparent;
			this.btnIndiceReajuste.Location = new System.Drawing.Point(243, 67);
			this.btnIndiceReajuste.Name = "btnIndiceReajuste";
			this.btnIndiceReajuste.Size = new System.Drawing.Size(22, 22);
			this.btnIndiceReajuste.TabIndex = 51;
			this.btnIndiceReajuste.TabStop = false;
			this.btnIndiceReajuste.Tag = "IndiceReajuste";
			this.btnIndiceReajuste.Text = "";
			//
			//lblIndiceReajustePF
			//
			this.lblIndiceReajustePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblIndiceReajustePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIndiceReajustePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblIndiceReajustePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndiceReajustePF.Location = new System.Drawing.Point(275, 67);
			this.lblIndiceReajustePF.Name = "lblIndiceReajustePF";
			this.lblIndiceReajustePF.Size = new System.Drawing.Size(110, 21);
			this.lblIndiceReajustePF.TabIndex = 52;
			this.lblIndiceReajustePF.TabStop = false;
			this.lblIndiceReajustePF.Text = "";
			this.lblIndiceReajustePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblPeriodoReajuste
			//
			this.lblPeriodoReajuste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPeriodoReajuste.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblPeriodoReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodoReajuste.Location = new System.Drawing.Point(395, 50);
			this.lblPeriodoReajuste.Name = "lblPeriodoReajuste";
			this.lblPeriodoReajuste.Size = new System.Drawing.Size(192, 17);
			this.lblPeriodoReajuste.TabIndex = 53;
			this.lblPeriodoReajuste.Text = "Periodo de Reajuste (meses)";
			this.lblPeriodoReajuste.TabStop = false;
			this.lblPeriodoReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoPeriodoReajuste
			//
			this.cpoPeriodoReajuste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPeriodoReajuste.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPeriodoReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPeriodoReajuste.Location = new System.Drawing.Point(395, 67);
			this.cpoPeriodoReajuste.MaxLength = 3;
			this.cpoPeriodoReajuste.Multiline = false;
			this.cpoPeriodoReajuste.Name = "cpoPeriodoReajuste";
			this.cpoPeriodoReajuste.Size = new System.Drawing.Size(34, 17);
			this.cpoPeriodoReajuste.TabIndex = 54;
			this.cpoPeriodoReajuste.TabStop = true;
			this.cpoPeriodoReajuste.Text = "";
			this.cpoPeriodoReajuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoPeriodoReajuste.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoPeriodoReajuste, "Indica o período entre os reajustes do contrato");
			//
			//cpoReponsaveis
			//
			this.cpoReponsaveis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoReponsaveis.Controls.Add(this.lblListaResponsavel);
			this.cpoReponsaveis.Controls.Add(this.dgListaResponsavel);
			this.cpoReponsaveis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoReponsaveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoReponsaveis.Location = new System.Drawing.Point(0, 0);
			this.cpoReponsaveis.Name = "cpoReponsaveis";
			this.cpoReponsaveis.Size = new System.Drawing.Size(709, 141);
			this.cpoReponsaveis.TabIndex = 55;
			this.cpoReponsaveis.Text = "Responsáveis";
			this.cpoReponsaveis.TabStop = true;
			this.cpoReponsaveis.Tag = "";
			//
			//lblListaResponsavel
			//
			this.lblListaResponsavel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblListaResponsavel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblListaResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblListaResponsavel.Location = new System.Drawing.Point(10, 6);
			this.lblListaResponsavel.Name = "lblListaResponsavel";
			this.lblListaResponsavel.Size = new System.Drawing.Size(151, 17);
			this.lblListaResponsavel.TabIndex = 56;
			this.lblListaResponsavel.Text = "Lista de Responsáveis";
			this.lblListaResponsavel.TabStop = true;
			this.lblListaResponsavel.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.lblListaResponsavel.UseMnemonic = true;
			this.lblListaResponsavel.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//dgListaResponsavel
			//
			this.dgListaResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgListaResponsavel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgListaResponsavel.Location = new System.Drawing.Point(10, 23);
			this.dgListaResponsavel.Name = "dgListaResponsavel";
			this.dgListaResponsavel.Size = new System.Drawing.Size(689, 112);
			this.dgListaResponsavel.TabIndex = 57;
			this.dgListaResponsavel.TabStop = false;
			//
			//cpotbOutrasInformacoes
			//
			this.cpotbOutrasInformacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbOutrasInformacoes.Controls.Add(this.lblSenha);
			this.cpotbOutrasInformacoes.Controls.Add(this.cpoSenha);
			this.cpotbOutrasInformacoes.Controls.Add(this.lblContraSenha);
			this.cpotbOutrasInformacoes.Controls.Add(this.cpoContraSenha);
			this.cpotbOutrasInformacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbOutrasInformacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbOutrasInformacoes.Location = new System.Drawing.Point(0, 0);
			this.cpotbOutrasInformacoes.Name = "cpotbOutrasInformacoes";
			this.cpotbOutrasInformacoes.Size = new System.Drawing.Size(709, 141);
			this.cpotbOutrasInformacoes.TabIndex = 58;
			this.cpotbOutrasInformacoes.Text = "Senhas de Identificação";
			this.cpotbOutrasInformacoes.TabStop = true;
			this.cpotbOutrasInformacoes.Tag = "";
			//
			//lblSenha
			//
			this.lblSenha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblSenha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblSenha.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSenha.Location = new System.Drawing.Point(10, 6);
			this.lblSenha.Name = "lblSenha";
			this.lblSenha.Size = new System.Drawing.Size(41, 17);
			this.lblSenha.TabIndex = 59;
			this.lblSenha.Text = "Senha";
			this.lblSenha.TabStop = false;
			this.lblSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoSenha
			//
			this.cpoSenha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoSenha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoSenha.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSenha.Location = new System.Drawing.Point(10, 23);
			this.cpoSenha.MaxLength = 8;
			this.cpoSenha.Multiline = false;
			this.cpoSenha.Name = "cpoSenha";
			this.cpoSenha.Size = new System.Drawing.Size(62, 17);
			this.cpoSenha.TabIndex = 60;
			this.cpoSenha.TabStop = true;
			this.cpoSenha.Text = "";
			this.cpoSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoSenha.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoSenha, "Senha utilizada para o Contato da Central com o cliente");
			//
			//lblContraSenha
			//
			this.lblContraSenha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblContraSenha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblContraSenha.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContraSenha.Location = new System.Drawing.Point(82, 6);
			this.lblContraSenha.Name = "lblContraSenha";
			this.lblContraSenha.Size = new System.Drawing.Size(89, 17);
			this.lblContraSenha.TabIndex = 61;
			this.lblContraSenha.Text = "Contra Senha";
			this.lblContraSenha.TabStop = false;
			this.lblContraSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoContraSenha
			//
			this.cpoContraSenha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoContraSenha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoContraSenha.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContraSenha.Location = new System.Drawing.Point(82, 23);
			this.cpoContraSenha.MaxLength = 8;
			this.cpoContraSenha.Multiline = false;
			this.cpoContraSenha.Name = "cpoContraSenha";
			this.cpoContraSenha.Size = new System.Drawing.Size(62, 17);
			this.cpoContraSenha.TabIndex = 62;
			this.cpoContraSenha.TabStop = true;
			this.cpoContraSenha.Text = "";
			this.cpoContraSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoContraSenha.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoContraSenha, "Contra Senha utilizada para seguranca para a comunicação entre a Central e o Cliente");
			//
			//cpotbRecisao
			//
			this.cpotbRecisao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbRecisao.Controls.Add(this.lblRecisao);
			this.cpotbRecisao.Controls.Add(this.dgRecisao);
			this.cpotbRecisao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbRecisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbRecisao.Location = new System.Drawing.Point(0, 0);
			this.cpotbRecisao.Name = "cpotbRecisao";
			this.cpotbRecisao.Size = new System.Drawing.Size(737, 432);
			this.cpotbRecisao.TabIndex = 63;
			this.cpotbRecisao.Text = "Termos de Rescisão";
			this.cpotbRecisao.TabStop = true;
			this.cpotbRecisao.Tag = "";
			//
			//lblRecisao
			//
			this.lblRecisao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblRecisao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblRecisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecisao.Location = new System.Drawing.Point(10, 6);
			this.lblRecisao.Name = "lblRecisao";
			this.lblRecisao.Size = new System.Drawing.Size(186, 17);
			this.lblRecisao.TabIndex = 64;
			this.lblRecisao.Text = "Lista de Termos de Recisão";
			this.lblRecisao.TabStop = true;
			this.lblRecisao.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.lblRecisao.UseMnemonic = true;
			this.lblRecisao.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//dgRecisao
			//
			this.dgRecisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgRecisao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgRecisao.Location = new System.Drawing.Point(10, 23);
			this.dgRecisao.Name = "dgRecisao";
			this.dgRecisao.Size = new System.Drawing.Size(717, 403);
			this.dgRecisao.TabIndex = 65;
			this.dgRecisao.TabStop = false;
			//
			//cpotbObservacao
			//
			this.cpotbObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbObservacao.Controls.Add(this.lblObservacoes);
			this.cpotbObservacao.Controls.Add(this.cpoObservacoes);
			this.cpotbObservacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbObservacao.Location = new System.Drawing.Point(0, 0);
			this.cpotbObservacao.Name = "cpotbObservacao";
			this.cpotbObservacao.Size = new System.Drawing.Size(737, 432);
			this.cpotbObservacao.TabIndex = 66;
			this.cpotbObservacao.Text = "Observações";
			this.cpotbObservacao.TabStop = true;
			this.cpotbObservacao.Tag = "";
			//
			//lblObservacoes
			//
			this.lblObservacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblObservacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacoes.Location = new System.Drawing.Point(20, 49);
			this.lblObservacoes.Name = "lblObservacoes";
			this.lblObservacoes.Size = new System.Drawing.Size(82, 17);
			this.lblObservacoes.TabIndex = 67;
			this.lblObservacoes.Text = "Observações";
			this.lblObservacoes.TabStop = false;
			this.lblObservacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoObservacoes
			//
			this.cpoObservacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoObservacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacoes.Location = new System.Drawing.Point(20, 66);
			this.cpoObservacoes.MaxLength = 0;
			this.cpoObservacoes.Multiline = true;
			this.cpoObservacoes.Name = "cpoObservacoes";
			this.cpoObservacoes.Size = new System.Drawing.Size(697, 312);
			this.cpoObservacoes.TabIndex = 68;
			this.cpoObservacoes.TabStop = true;
			this.cpoObservacoes.Text = "";
			this.cpoObservacoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacoes.WordWrap = true;
			this.cpoObservacoes.AcceptsReturn = true;
			this.brabevexTip.SetToolTip(this.cpoObservacoes, "Observação do contrato");
			//
			//cpotbImpostos
			//
			this.cpotbImpostos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbImpostos.Controls.Add(this.lblImpostos);
			this.cpotbImpostos.Controls.Add(this.dgImpostos);
			this.cpotbImpostos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbImpostos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbImpostos.Location = new System.Drawing.Point(0, 0);
			this.cpotbImpostos.Name = "cpotbImpostos";
			this.cpotbImpostos.Size = new System.Drawing.Size(765, 472);
			this.cpotbImpostos.TabIndex = 69;
			this.cpotbImpostos.Text = "Impostos";
			this.cpotbImpostos.TabStop = true;
			this.cpotbImpostos.Tag = "";
			//
			//lblImpostos
			//
			this.lblImpostos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblImpostos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblImpostos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblImpostos.Location = new System.Drawing.Point(10, 6);
			this.lblImpostos.Name = "lblImpostos";
			this.lblImpostos.Size = new System.Drawing.Size(62, 17);
			this.lblImpostos.TabIndex = 70;
			this.lblImpostos.Text = "Impostos";
			this.lblImpostos.TabStop = true;
			this.lblImpostos.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.lblImpostos.UseMnemonic = true;
			this.lblImpostos.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//dgImpostos
			//
			this.dgImpostos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgImpostos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgImpostos.Location = new System.Drawing.Point(10, 23);
			this.dgImpostos.Name = "dgImpostos";
			this.dgImpostos.Size = new System.Drawing.Size(745, 443);
			this.dgImpostos.TabIndex = 71;
			this.dgImpostos.TabStop = false;
			//
			//cpoTaxas
			//
			this.cpoTaxas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoTaxas.Controls.Add(this.lblTaxasContrato);
			this.cpoTaxas.Controls.Add(this.dgTaxasContrato);
			this.cpoTaxas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoTaxas.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTaxas.Location = new System.Drawing.Point(0, 0);
			this.cpoTaxas.Name = "cpoTaxas";
			this.cpoTaxas.Size = new System.Drawing.Size(765, 472);
			this.cpoTaxas.TabIndex = 72;
			this.cpoTaxas.Text = "Taxas";
			this.cpoTaxas.TabStop = true;
			this.cpoTaxas.Tag = "";
			//
			//lblTaxasContrato
			//
			this.lblTaxasContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTaxasContrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblTaxasContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaxasContrato.Location = new System.Drawing.Point(10, 6);
			this.lblTaxasContrato.Name = "lblTaxasContrato";
			this.lblTaxasContrato.Size = new System.Drawing.Size(124, 17);
			this.lblTaxasContrato.TabIndex = 73;
			this.lblTaxasContrato.Text = "Taxas no Contrato";
			this.lblTaxasContrato.TabStop = true;
			this.lblTaxasContrato.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.lblTaxasContrato.UseMnemonic = true;
			this.lblTaxasContrato.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//dgTaxasContrato
			//
			this.dgTaxasContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgTaxasContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgTaxasContrato.Location = new System.Drawing.Point(10, 23);
			this.dgTaxasContrato.Name = "dgTaxasContrato";
			this.dgTaxasContrato.Size = new System.Drawing.Size(745, 443);
			this.dgTaxasContrato.TabIndex = 74;
			this.dgTaxasContrato.TabStop = false;
			//
			//cpotbAjustes
			//
			this.cpotbAjustes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbAjustes.Controls.Add(this.lblAjustes);
			this.cpotbAjustes.Controls.Add(this.dgAjustes);
			this.cpotbAjustes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbAjustes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbAjustes.Location = new System.Drawing.Point(0, 0);
			this.cpotbAjustes.Name = "cpotbAjustes";
			this.cpotbAjustes.Size = new System.Drawing.Size(765, 472);
			this.cpotbAjustes.TabIndex = 75;
			this.cpotbAjustes.Text = "Ajustes Contratuais";
			this.cpotbAjustes.TabStop = true;
			this.cpotbAjustes.Tag = "";
			//
			//lblAjustes
			//
			this.lblAjustes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblAjustes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblAjustes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAjustes.Location = new System.Drawing.Point(10, 6);
			this.lblAjustes.Name = "lblAjustes";
			this.lblAjustes.Size = new System.Drawing.Size(137, 17);
			this.lblAjustes.TabIndex = 76;
			this.lblAjustes.Text = "Ajustes do Contrato";
			this.lblAjustes.TabStop = true;
			this.lblAjustes.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.lblAjustes.UseMnemonic = true;
			this.lblAjustes.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//dgAjustes
			//
			this.dgAjustes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgAjustes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgAjustes.Location = new System.Drawing.Point(10, 23);
			this.dgAjustes.Name = "dgAjustes";
			this.dgAjustes.Size = new System.Drawing.Size(745, 443);
			this.dgAjustes.TabIndex = 77;
			this.dgAjustes.TabStop = false;
			//
			//cpotbEquipamentos
			//
			this.cpotbEquipamentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpotbEquipamentos.Controls.Add(this.lblListaEquipamentos);
			this.cpotbEquipamentos.Controls.Add(this.dgListaEquipamentos);
			this.cpotbEquipamentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpotbEquipamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpotbEquipamentos.Location = new System.Drawing.Point(0, 0);
			this.cpotbEquipamentos.Name = "cpotbEquipamentos";
			this.cpotbEquipamentos.Size = new System.Drawing.Size(765, 472);
			this.cpotbEquipamentos.TabIndex = 78;
			this.cpotbEquipamentos.Text = "Equipamentos";
			this.cpotbEquipamentos.TabStop = true;
			this.cpotbEquipamentos.Tag = "";
			//
			//lblListaEquipamentos
			//
			this.lblListaEquipamentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblListaEquipamentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblListaEquipamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblListaEquipamentos.Location = new System.Drawing.Point(10, 6);
			this.lblListaEquipamentos.Name = "lblListaEquipamentos";
			this.lblListaEquipamentos.Size = new System.Drawing.Size(158, 17);
			this.lblListaEquipamentos.TabIndex = 79;
			this.lblListaEquipamentos.Text = "Listas de Equipamentos";
			this.lblListaEquipamentos.TabStop = true;
			this.lblListaEquipamentos.FlatStyle  = System.Windows.Forms.FlatStyle.Standard;
			this.lblListaEquipamentos.UseMnemonic = true;
			this.lblListaEquipamentos.TextAlign  = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//dgListaEquipamentos
			//
			this.dgListaEquipamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgListaEquipamentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgListaEquipamentos.Location = new System.Drawing.Point(10, 23);
			this.dgListaEquipamentos.Name = "dgListaEquipamentos";
			this.dgListaEquipamentos.Size = new System.Drawing.Size(745, 443);
			this.dgListaEquipamentos.TabIndex = 80;
			this.dgListaEquipamentos.TabStop = false;
			//
			//FrmContrato
			//
			this.Text = PACOTE_ERROS;
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmContrato";
			this.lblBrabevexFormName.Text = PACOTE_ERROS;
			this.brabevexTip.SetToolTip(this, "Contratos");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
