namespace PelsaZa.SGE.Servicos.CtrlServicos.Relatorios
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Reflection;

    partial class RptListagemServicos
    {
        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexNum componBrabevexPKey;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexText componDescricao;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexUserObject componUnidade;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexUserObject componGruposServicos;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexNum componValorMinimoComContrato;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexNum componValorMaximoComContrato;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexNum componValorMinimoSemContrato;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexNum componValorMaximoSemContrato;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexBoolean componServicosInteressantes;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component.
        /// </summary>
        private BrabevexBoolean componQuebraREINF;

        /// <summary>
        /// Variable to store the acessor to the Brabevex component's form.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox cpoDescricao;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.TextBox cpoUnidade;
        private System.Windows.Forms.Button btnUnidade;
        private System.Windows.Forms.Label lblUnidadePF;
        private System.Windows.Forms.Label lblGruposServicos;
        private System.Windows.Forms.TextBox cpoGruposServicos;
        private System.Windows.Forms.Button btnGruposServicos;
        private System.Windows.Forms.Label lblGruposServicosPF;
        private System.Windows.Forms.Label lblValorMinimoComContrato;
        private System.Windows.Forms.TextBox cpoValorMinimoComContrato;
        private System.Windows.Forms.Label lblValorMaximoComContrato;
        private System.Windows.Forms.TextBox cpoValorMaximoComContrato;
        private System.Windows.Forms.Label lblValorMinimoSemContrato;
        private System.Windows.Forms.TextBox cpoValorMinimoSemContrato;
        private System.Windows.Forms.Label lblValorMaximoSemContrato;
        private System.Windows.Forms.TextBox cpoValorMaximoSemContrato;
        private System.Windows.Forms.CheckBox cpoServicosInteressantes;
        private System.Windows.Forms.CheckBox cpoQuebraREINF;
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptListagemServicos));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cpoDescricao = new System.Windows.Forms.TextBox();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.cpoUnidade = new System.Windows.Forms.TextBox();
            this.btnUnidade = new System.Windows.Forms.Button();
            this.lblUnidadePF = new System.Windows.Forms.Label();
            this.lblGruposServicos = new System.Windows.Forms.Label();
            this.cpoGruposServicos = new System.Windows.Forms.TextBox();
            this.btnGruposServicos = new System.Windows.Forms.Button();
            this.lblGruposServicosPF = new System.Windows.Forms.Label();
            this.lblValorMinimoComContrato = new System.Windows.Forms.Label();
            this.cpoValorMinimoComContrato = new System.Windows.Forms.TextBox();
            this.lblValorMaximoComContrato = new System.Windows.Forms.Label();
            this.cpoValorMaximoComContrato = new System.Windows.Forms.TextBox();
            this.lblValorMinimoSemContrato = new System.Windows.Forms.Label();
            this.cpoValorMinimoSemContrato = new System.Windows.Forms.TextBox();
            this.lblValorMaximoSemContrato = new System.Windows.Forms.Label();
            this.cpoValorMaximoSemContrato = new System.Windows.Forms.TextBox();
            this.cpoServicosInteressantes = new System.Windows.Forms.CheckBox();
            this.cpoQuebraREINF = new System.Windows.Forms.CheckBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
            this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Location = new Point(10, 126);
            this.cpoBrabevexRoot.Size = new Size(793, 217);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            this.lblDescricao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblDescricao.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblDescricao.Location = new Point(10, 10);
            this.lblDescricao.Size = new Size(192, 17);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDescricao.TabStop = false;
            // 
            // cpoDescricao
            // 
            this.cpoDescricao.Name = "cpoDescricao";
            this.cpoDescricao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescricao.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoDescricao.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoDescricao.Location = new Point(209, 10);
            this.cpoDescricao.Size = new Size(574, 21);
            this.cpoDescricao.TabIndex = 3;
            this.cpoDescricao.MaxLength = 255;
            this.cpoDescricao.Multiline = false;
            this.cpoDescricao.WordWrap = false;
            this.cpoDescricao.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição do serviço contratado");
            this.cpoDescricao.TabStop = true;
            // 
            // lblUnidade
            // 
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Text = "Unidade";
            this.lblUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidade.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblUnidade.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblUnidade.Location = new Point(10, 36);
            this.lblUnidade.Size = new Size(192, 17);
            this.lblUnidade.TabIndex = 4;
            this.lblUnidade.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUnidade.TabStop = false;
            // 
            // cpoUnidade
            // 
            this.cpoUnidade.Name = "cpoUnidade";
            this.cpoUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoUnidade.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoUnidade.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoUnidade.Location = new Point(209, 36);
            this.cpoUnidade.Size = new Size(55, 21);
            this.cpoUnidade.TabIndex = 5;
            this.cpoUnidade.MaxLength = 6;
            this.cpoUnidade.Multiline = false;
            this.cpoUnidade.WordWrap = false;
            this.cpoUnidade.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoUnidade, "Unidade");
            this.cpoUnidade.TabStop = true;
            // 
            // btnUnidade
            // 
            this.btnUnidade.Name = "btnUnidade";
            this.btnUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnUnidade.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnUnidade.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnUnidade.Location = new Point(264, 36);
            this.btnUnidade.Size = new Size(21, 21);
            this.btnUnidade.TabIndex = 6;
            this.btnUnidade.FlatStyle = FlatStyle.Standard;
            this.btnUnidade.ImageList = Thread.Presentation.ImageList;
            this.btnUnidade.ImageIndex = 12;
            this.btnUnidade.FlatStyle = FlatStyle.Standard;
            this.btnUnidade.BackColor = Color.Transparent;
            this.btnUnidade.TabStop = false;
            this.btnUnidade.Tag = "Unidade";
            // 
            // lblUnidadePF
            // 
            this.lblUnidadePF.Name = "lblUnidadePF";
            this.lblUnidadePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidadePF.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblUnidadePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
            this.lblUnidadePF.Location = new Point(285, 36);
            this.lblUnidadePF.Size = new Size(275, 21);
            this.lblUnidadePF.TabIndex = 7;
            this.lblUnidadePF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUnidadePF.BorderStyle = BorderStyle.Fixed3D;
            this.lblUnidadePF.TabStop = false;
            // 
            // lblGruposServicos
            // 
            this.lblGruposServicos.Name = "lblGruposServicos";
            this.lblGruposServicos.Text = "Grupos de Servicos";
            this.lblGruposServicos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGruposServicos.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblGruposServicos.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblGruposServicos.Location = new Point(10, 62);
            this.lblGruposServicos.Size = new Size(192, 17);
            this.lblGruposServicos.TabIndex = 8;
            this.lblGruposServicos.TextAlign = ContentAlignment.MiddleLeft;
            this.lblGruposServicos.TabStop = false;
            // 
            // cpoGruposServicos
            // 
            this.cpoGruposServicos.Name = "cpoGruposServicos";
            this.cpoGruposServicos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoGruposServicos.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoGruposServicos.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoGruposServicos.Location = new Point(209, 62);
            this.cpoGruposServicos.Size = new Size(76, 21);
            this.cpoGruposServicos.TabIndex = 9;
            this.cpoGruposServicos.MaxLength = 9;
            this.cpoGruposServicos.Multiline = false;
            this.cpoGruposServicos.WordWrap = false;
            this.cpoGruposServicos.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoGruposServicos, "Grupos de Servicos");
            this.cpoGruposServicos.TabStop = true;
            // 
            // btnGruposServicos
            // 
            this.btnGruposServicos.Name = "btnGruposServicos";
            this.btnGruposServicos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGruposServicos.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnGruposServicos.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnGruposServicos.Location = new Point(285, 62);
            this.btnGruposServicos.Size = new Size(21, 21);
            this.btnGruposServicos.TabIndex = 10;
            this.btnGruposServicos.FlatStyle = FlatStyle.Standard;
            this.btnGruposServicos.ImageList = Thread.Presentation.ImageList;
            this.btnGruposServicos.ImageIndex = 12;
            this.btnGruposServicos.FlatStyle = FlatStyle.Standard;
            this.btnGruposServicos.BackColor = Color.Transparent;
            this.btnGruposServicos.TabStop = false;
            this.btnGruposServicos.Tag = "GruposServicos";
            // 
            // lblGruposServicosPF
            // 
            this.lblGruposServicosPF.Name = "lblGruposServicosPF";
            this.lblGruposServicosPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGruposServicosPF.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblGruposServicosPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
            this.lblGruposServicosPF.Location = new Point(306, 62);
            this.lblGruposServicosPF.Size = new Size(440, 21);
            this.lblGruposServicosPF.TabIndex = 11;
            this.lblGruposServicosPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblGruposServicosPF.BorderStyle = BorderStyle.Fixed3D;
            this.lblGruposServicosPF.TabStop = false;
            // 
            // lblValorMinimoComContrato
            // 
            this.lblValorMinimoComContrato.Name = "lblValorMinimoComContrato";
            this.lblValorMinimoComContrato.Text = "Valor com Contrato - Valor Mínimo";
            this.lblValorMinimoComContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblValorMinimoComContrato.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblValorMinimoComContrato.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblValorMinimoComContrato.Location = new Point(10, 88);
            this.lblValorMinimoComContrato.Size = new Size(192, 17);
            this.lblValorMinimoComContrato.TabIndex = 12;
            this.lblValorMinimoComContrato.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValorMinimoComContrato.TabStop = false;
            // 
            // cpoValorMinimoComContrato
            // 
            this.cpoValorMinimoComContrato.Name = "cpoValorMinimoComContrato";
            this.cpoValorMinimoComContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoValorMinimoComContrato.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoValorMinimoComContrato.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoValorMinimoComContrato.Location = new Point(209, 88);
            this.cpoValorMinimoComContrato.Size = new Size(103, 21);
            this.cpoValorMinimoComContrato.TabIndex = 13;
            this.cpoValorMinimoComContrato.MaxLength = 13;
            this.cpoValorMinimoComContrato.Multiline = false;
            this.cpoValorMinimoComContrato.WordWrap = false;
            this.cpoValorMinimoComContrato.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoValorMinimoComContrato, "Valor com Contrato - Valor Mínimo");
            this.cpoValorMinimoComContrato.TabStop = true;
            // 
            // lblValorMaximoComContrato
            // 
            this.lblValorMaximoComContrato.Name = "lblValorMaximoComContrato";
            this.lblValorMaximoComContrato.Text = "Valor Máximo";
            this.lblValorMaximoComContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblValorMaximoComContrato.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblValorMaximoComContrato.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblValorMaximoComContrato.Location = new Point(319, 88);
            this.lblValorMaximoComContrato.Size = new Size(88, 17);
            this.lblValorMaximoComContrato.TabIndex = 14;
            this.lblValorMaximoComContrato.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValorMaximoComContrato.TabStop = false;
            // 
            // cpoValorMaximoComContrato
            // 
            this.cpoValorMaximoComContrato.Name = "cpoValorMaximoComContrato";
            this.cpoValorMaximoComContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoValorMaximoComContrato.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoValorMaximoComContrato.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoValorMaximoComContrato.Location = new Point(414, 88);
            this.cpoValorMaximoComContrato.Size = new Size(103, 21);
            this.cpoValorMaximoComContrato.TabIndex = 15;
            this.cpoValorMaximoComContrato.MaxLength = 13;
            this.cpoValorMaximoComContrato.Multiline = false;
            this.cpoValorMaximoComContrato.WordWrap = false;
            this.cpoValorMaximoComContrato.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoValorMaximoComContrato, "Valor Máximo");
            this.cpoValorMaximoComContrato.TabStop = true;
            // 
            // lblValorMinimoSemContrato
            // 
            this.lblValorMinimoSemContrato.Name = "lblValorMinimoSemContrato";
            this.lblValorMinimoSemContrato.Text = "Valor sem Contrato - Valor Mínimo";
            this.lblValorMinimoSemContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblValorMinimoSemContrato.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblValorMinimoSemContrato.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblValorMinimoSemContrato.Location = new Point(10, 114);
            this.lblValorMinimoSemContrato.Size = new Size(192, 17);
            this.lblValorMinimoSemContrato.TabIndex = 16;
            this.lblValorMinimoSemContrato.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValorMinimoSemContrato.TabStop = false;
            // 
            // cpoValorMinimoSemContrato
            // 
            this.cpoValorMinimoSemContrato.Name = "cpoValorMinimoSemContrato";
            this.cpoValorMinimoSemContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoValorMinimoSemContrato.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoValorMinimoSemContrato.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoValorMinimoSemContrato.Location = new Point(209, 114);
            this.cpoValorMinimoSemContrato.Size = new Size(103, 21);
            this.cpoValorMinimoSemContrato.TabIndex = 17;
            this.cpoValorMinimoSemContrato.MaxLength = 13;
            this.cpoValorMinimoSemContrato.Multiline = false;
            this.cpoValorMinimoSemContrato.WordWrap = false;
            this.cpoValorMinimoSemContrato.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoValorMinimoSemContrato, "Valor sem Contrato - Valor Mínimo");
            this.cpoValorMinimoSemContrato.TabStop = true;
            // 
            // lblValorMaximoSemContrato
            // 
            this.lblValorMaximoSemContrato.Name = "lblValorMaximoSemContrato";
            this.lblValorMaximoSemContrato.Text = "Valor Máximo";
            this.lblValorMaximoSemContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblValorMaximoSemContrato.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblValorMaximoSemContrato.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblValorMaximoSemContrato.Location = new Point(319, 114);
            this.lblValorMaximoSemContrato.Size = new Size(88, 17);
            this.lblValorMaximoSemContrato.TabIndex = 18;
            this.lblValorMaximoSemContrato.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValorMaximoSemContrato.TabStop = false;
            // 
            // cpoValorMaximoSemContrato
            // 
            this.cpoValorMaximoSemContrato.Name = "cpoValorMaximoSemContrato";
            this.cpoValorMaximoSemContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoValorMaximoSemContrato.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoValorMaximoSemContrato.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoValorMaximoSemContrato.Location = new Point(414, 114);
            this.cpoValorMaximoSemContrato.Size = new Size(103, 21);
            this.cpoValorMaximoSemContrato.TabIndex = 19;
            this.cpoValorMaximoSemContrato.MaxLength = 13;
            this.cpoValorMaximoSemContrato.Multiline = false;
            this.cpoValorMaximoSemContrato.WordWrap = false;
            this.cpoValorMaximoSemContrato.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoValorMaximoSemContrato, "Valor Máximo");
            this.cpoValorMaximoSemContrato.TabStop = true;
            // 
            // cpoServicosInteressantes
            // 
            this.cpoServicosInteressantes.Name = "cpoServicosInteressantes";
            this.cpoServicosInteressantes.Text = "Apenas os serviços dos grupos de interesse";
            this.cpoServicosInteressantes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoServicosInteressantes.Text = "Apenas os serviços dos grupos de interesse";
            this.cpoServicosInteressantes.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.cpoServicosInteressantes.Location = new Point(10, 145);
            this.cpoServicosInteressantes.Size = new Size(264, 21);
            this.cpoServicosInteressantes.TabIndex = 20;
            this.cpoServicosInteressantes.Checked = false;
            this.cpoServicosInteressantes.FlatStyle = FlatStyle.Popup;
            this.cpoServicosInteressantes.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoServicosInteressantes.TextAlign = ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoServicosInteressantes, "Apenas os serviços dos grupos de interesse");
            this.cpoServicosInteressantes.TabStop = true;
            // 
            // cpoQuebraREINF
            // 
            this.cpoQuebraREINF.Name = "cpoQuebraREINF";
            this.cpoQuebraREINF.Text = "Quebra por Classificação REINF";
            this.cpoQuebraREINF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoQuebraREINF.Text = "Quebra por Classificação REINF";
            this.cpoQuebraREINF.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.cpoQuebraREINF.Location = new Point(10, 176);
            this.cpoQuebraREINF.Size = new Size(215, 21);
            this.cpoQuebraREINF.TabIndex = 21;
            this.cpoQuebraREINF.Checked = false;
            this.cpoQuebraREINF.FlatStyle = FlatStyle.Popup;
            this.cpoQuebraREINF.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoQuebraREINF.TextAlign = ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoQuebraREINF, "Quebra por Classificação REINF");
            this.cpoQuebraREINF.TabStop = true;
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDescricao,
                this.cpoDescricao,
                this.lblUnidade,
                this.cpoUnidade,
                this.btnUnidade,
                this.lblUnidadePF,
                this.lblGruposServicos,
                this.cpoGruposServicos,
                this.btnGruposServicos,
                this.lblGruposServicosPF,
                this.lblValorMinimoComContrato,
                this.cpoValorMinimoComContrato,
                this.lblValorMaximoComContrato,
                this.cpoValorMaximoComContrato,
                this.lblValorMinimoSemContrato,
                this.cpoValorMinimoSemContrato,
                this.lblValorMaximoSemContrato,
                this.cpoValorMaximoSemContrato,
                this.cpoServicosInteressantes,
                this.cpoQuebraREINF});
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexClearCtrls.Location = new Point(429, 348);
            this.btnBrabevexClearCtrls.Size = new Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 22;
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.TabStop = false;
            // 
            // btnBrabevexVisualize
            // 
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Text = "Visualizar";
            this.btnBrabevexVisualize.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexVisualize.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexVisualize.ForeColor = Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexVisualize.Location = new Point(533, 348);
            this.btnBrabevexVisualize.Size = new Size(89, 30);
            this.btnBrabevexVisualize.TabIndex = 23;
            this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
            this.btnBrabevexVisualize.TabStop = true;
            // 
            // btnBrabevexPrint
            // 
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Text = "Imprimir";
            this.btnBrabevexPrint.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexPrint.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexPrint.ForeColor = Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexPrint.Location = new Point(643, 348);
            this.btnBrabevexPrint.Size = new Size(76, 30);
            this.btnBrabevexPrint.TabIndex = 24;
            this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
            this.btnBrabevexPrint.TabStop = true;
            // 
            // btnBrabevexRptSave
            // 
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Text = "Salvar";
            this.btnBrabevexRptSave.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRptSave.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexRptSave.ForeColor = Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexRptSave.Location = new Point(740, 348);
            this.btnBrabevexRptSave.Size = new Size(62, 30);
            this.btnBrabevexRptSave.TabIndex = 25;
            this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
            this.btnBrabevexRptSave.TabStop = true;
            // 
            // RptListagemServicos
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot,
                this.btnBrabevexClearCtrls,
                this.btnBrabevexVisualize,
                this.btnBrabevexPrint,
                this.btnBrabevexRptSave});
            this.Name = "RptListagemServicos";
            this.Text = "Listagem de Serviços Padronizados";
            this.lblBrabevexFormLabel.Text = "Listagem de Serviços Padronizados";
            this.brabevexTip.SetToolTip(this, "");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Initializes all the Brabevex Components that are placed on the System.Windows.Forms.Form
        /// </summary>
        private void ConfigureComponentHandler()
        {
			    //Creating handlers
			    componBrabevexPKey = new BrabevexNum();
			    componDescricao = new BrabevexText();
			    componUnidade = new BrabevexUserObject();
			    componGruposServicos = new BrabevexUserObject();
			    componValorMinimoComContrato = new BrabevexNum();
			    componValorMaximoComContrato = new BrabevexNum();
			    componValorMinimoSemContrato = new BrabevexNum();
			    componValorMaximoSemContrato = new BrabevexNum();
			    componServicosInteressantes = new BrabevexBoolean();
			    componQuebraREINF = new BrabevexBoolean();
	
			    //Configuring handlers
			    this.componBrabevexPKey.Name = "BrabevexPKey";
			    this.componBrabevexPKey.SourceName = "BrabevexPKey";
			    this.componBrabevexPKey.Container = this.componBrabevexFrm;
			    this.componBrabevexPKey.Required = false;
			    this.componBrabevexPKey.Visible = false;
			    this.componDescricao.Name = "Descricao";
			    this.componDescricao.SourceName = "Descricao";
			    this.componDescricao.Container = this.componBrabevexFrm;
			    this.componDescricao.LabelControl = this.lblDescricao;
			    this.componDescricao.EKControl = this.cpoDescricao;
			    this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			    this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
			    this.componDescricao.Required = false;
			    this.componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			    this.componUnidade.Name = "Unidade";
			    this.componUnidade.SourceName = "Unidade";
			    this.componUnidade.Container = this.componBrabevexFrm;
			    this.componUnidade.LabelControl = this.lblUnidade;
			    this.componUnidade.EKControl = this.cpoUnidade;
			    this.componUnidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidade_Validating);
			    this.componUnidade.GotFocusHandler = new System.EventHandler(this.cpoUnidade_GotFocus);
			    this.componUnidade.SearchControl = this.btnUnidade;
			    this.componUnidade.PFControl = this.lblUnidadePF;
			    this.componUnidade.Required = false;
			    this.componUnidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			    this.componUnidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			    this.componUnidade.SearchProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "frm:415", "Unidade");
			    this.componGruposServicos.Name = "GruposServicos";
			    this.componGruposServicos.SourceName = "GruposServicos";
			    this.componGruposServicos.Container = this.componBrabevexFrm;
			    this.componGruposServicos.LabelControl = this.lblGruposServicos;
			    this.componGruposServicos.EKControl = this.cpoGruposServicos;
			    this.componGruposServicos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGruposServicos_Validating);
			    this.componGruposServicos.GotFocusHandler = new System.EventHandler(this.cpoGruposServicos_GotFocus);
			    this.componGruposServicos.SearchControl = this.btnGruposServicos;
			    this.componGruposServicos.PFControl = this.lblGruposServicosPF;
			    this.componGruposServicos.Required = false;
			    this.componGruposServicos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			    this.componGruposServicos.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoServicos", "", "");
			    this.componGruposServicos.SearchProvider = new BrabevexProviderInfo("", "FrmGrupoServicos", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelGrupoServicos", "", "frm:1617", "Grupos de Servicos");
			    this.componValorMinimoComContrato.Name = "ValorMinimoComContrato";
			    this.componValorMinimoComContrato.SourceName = "ValorMinimoComContrato";
			    this.componValorMinimoComContrato.Container = this.componBrabevexFrm;
			    this.componValorMinimoComContrato.LabelControl = this.lblValorMinimoComContrato;
			    this.componValorMinimoComContrato.EKControl = this.cpoValorMinimoComContrato;
			    this.componValorMinimoComContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorMinimoComContrato_Validating);
			    this.componValorMinimoComContrato.GotFocusHandler = new System.EventHandler(this.cpoValorMinimoComContrato_GotFocus);
			    this.componValorMinimoComContrato.Required = false;
			    this.componValorMinimoComContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			    this.componValorMaximoComContrato.Name = "ValorMaximoComContrato";
			    this.componValorMaximoComContrato.SourceName = "ValorMaximoComContrato";
			    this.componValorMaximoComContrato.Container = this.componBrabevexFrm;
			    this.componValorMaximoComContrato.LabelControl = this.lblValorMaximoComContrato;
			    this.componValorMaximoComContrato.EKControl = this.cpoValorMaximoComContrato;
			    this.componValorMaximoComContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorMaximoComContrato_Validating);
			    this.componValorMaximoComContrato.GotFocusHandler = new System.EventHandler(this.cpoValorMaximoComContrato_GotFocus);
			    this.componValorMaximoComContrato.Required = false;
			    this.componValorMaximoComContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			    this.componValorMinimoSemContrato.Name = "ValorMinimoSemContrato";
			    this.componValorMinimoSemContrato.SourceName = "ValorMinimoSemContrato";
			    this.componValorMinimoSemContrato.Container = this.componBrabevexFrm;
			    this.componValorMinimoSemContrato.LabelControl = this.lblValorMinimoSemContrato;
			    this.componValorMinimoSemContrato.EKControl = this.cpoValorMinimoSemContrato;
			    this.componValorMinimoSemContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorMinimoSemContrato_Validating);
			    this.componValorMinimoSemContrato.GotFocusHandler = new System.EventHandler(this.cpoValorMinimoSemContrato_GotFocus);
			    this.componValorMinimoSemContrato.Required = false;
			    this.componValorMinimoSemContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			    this.componValorMaximoSemContrato.Name = "ValorMaximoSemContrato";
			    this.componValorMaximoSemContrato.SourceName = "ValorMaximoSemContrato";
			    this.componValorMaximoSemContrato.Container = this.componBrabevexFrm;
			    this.componValorMaximoSemContrato.LabelControl = this.lblValorMaximoSemContrato;
			    this.componValorMaximoSemContrato.EKControl = this.cpoValorMaximoSemContrato;
			    this.componValorMaximoSemContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorMaximoSemContrato_Validating);
			    this.componValorMaximoSemContrato.GotFocusHandler = new System.EventHandler(this.cpoValorMaximoSemContrato_GotFocus);
			    this.componValorMaximoSemContrato.Required = false;
			    this.componValorMaximoSemContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			    this.componServicosInteressantes.Name = "ServicosInteressantes";
			    this.componServicosInteressantes.SourceName = "ServicosInteressantes";
			    this.componServicosInteressantes.Container = this.componBrabevexFrm;
			    this.componServicosInteressantes.EKControl = this.cpoServicosInteressantes;
			    this.componServicosInteressantes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoServicosInteressantes_Validating);
			    this.componServicosInteressantes.GotFocusHandler = new System.EventHandler(this.cpoServicosInteressantes_GotFocus);
			    this.componServicosInteressantes.Required = false;
			    this.componServicosInteressantes.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoServicosInteressantes_GetDValue);
			    this.componQuebraREINF.Name = "QuebraREINF";
			    this.componQuebraREINF.SourceName = "QuebraREINF";
			    this.componQuebraREINF.Container = this.componBrabevexFrm;
			    this.componQuebraREINF.EKControl = this.cpoQuebraREINF;
			    this.componQuebraREINF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuebraREINF_Validating);
			    this.componQuebraREINF.GotFocusHandler = new System.EventHandler(this.cpoQuebraREINF_GotFocus);
			    this.componQuebraREINF.Required = false;
			        
			    //Configuring BrabevexForm-type component
			    componBrabevexFrm.Form = this;
		        componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
		        componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
		        componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
		        componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
		        componBrabevexFrm.SchType = 1;
		        componBrabevexFrm.SetComplInfo("1821", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Servicos.CtrlServicos.Relatorios.RptListagemServicos", false);
		        componBrabevexFrm.FillHandler = this.brabevexObject_Fill;
		        componBrabevexFrm.CloseHandler = this.btnBrabevexClose_Click;
        }
        
        #region Methods related to the BrabevexFormReport propertys

        /// <summary>
        /// Accesses the BrabevexFormReportCompon of the form
        /// </summary>
        public BrabevexReportForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }   
        }

        /// <summary> 
        /// Prepare the form internal properties before it is shown.
        /// </summary>
        /// <param name="activationInfo">The information of the current activate.</param>
        /// <param name="container">The container of the form.</param>
        /// <param name="returnedInfo">Type BrabevexReturnedInfo indicate the ticket to
        /// return information from the activated forms.</param>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }
        #endregion
    }
}
