namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
   using System.Resources;
   using System.Windows.Forms;
   using Brabevex.Client.Component.Compounds;
   using Brabevex.Client.Component.Compounds.Forms;
   using Brabevex.Client.Component.Atomics;
   using Brabevex.Client.Presentation.Forms;
   using Brabevex.Reflection;

   partial class FrmNotaFiscalSaidaEmpreiteiro : IFrmBrabevexDataEntry
   {
      private ResourceManager resources = new ResourceManager(typeof(FrmNotaFiscalSaidaEmpreiteiro));
      private BrabevexAutoNum componAutoId;
      private BrabevexNum componNumero;
      private BrabevexAppObject componSerie;
      private BrabevexUserObject componTipoOperacaoNota;
      private BrabevexUserObject componEmpresaNota;
      private BrabevexText componChaveAcessoNFe;
      private BrabevexUserObject componEmpreiteiro;
      private BrabevexNum componEmpreiteiroVolumeDescarregado;
      private BrabevexNum componEmpreiteiroValorUnitarioVolume;
      private BrabevexNum componEmpreiteiroPesoDescarregado;
      private BrabevexNum componEmpreiteiroValorUnitarioPeso;
      private BrabevexNum componEmpreiteiroValorTotal;
      private BrabevexNum componEmpreiteiroValorCTRC;
      private BrabevexDate componEmpreiteiroData;
      private BrabevexUserObject componEmpreiteiroContaApuracao;
      private BrabevexUserObject componEmpreiteiroCentroResultado;
      // Declaration of Brabevex Form Handler
      private BrabevexEntryForm componBrabevexFrm;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.Panel cpoBrabevexRoot;
      private System.Windows.Forms.Label lblNumero;
      private System.Windows.Forms.TextBox cpoNumero;
      private System.Windows.Forms.Label lblSerie;
      private System.Windows.Forms.ComboBox cpoSerie;
      private System.Windows.Forms.Label lblTipoOperacaoNota;
      private System.Windows.Forms.TextBox cpoTipoOperacaoNota;
      private System.Windows.Forms.Button btnTipoOperacaoNota;
      private System.Windows.Forms.Label lblTipoOperacaoNotaPF;
      private System.Windows.Forms.Label lblChaveAcessoNFe;
      private System.Windows.Forms.TextBox cpoChaveAcessoNFe;
      private System.Windows.Forms.TabControl cpoTabs;
      private System.Windows.Forms.TabPage cpoTabControleEmpreiteiros;
      private System.Windows.Forms.Label lblEmpreiteiro;
      private System.Windows.Forms.TextBox cpoEmpreiteiro;
      private System.Windows.Forms.Button btnEmpreiteiro;
      private System.Windows.Forms.Label lblEmpreiteiroPF;
      private System.Windows.Forms.Label lblEmpreiteiroVolumeDescarregado;
      private System.Windows.Forms.TextBox cpoEmpreiteiroVolumeDescarregado;
      private System.Windows.Forms.Label lblEmpreiteiroValorUnitarioVolume;
      private System.Windows.Forms.TextBox cpoEmpreiteiroValorUnitarioVolume;
      private System.Windows.Forms.Label lblEmpreiteiroPesoDescarregado;
      private System.Windows.Forms.TextBox cpoEmpreiteiroPesoDescarregado;
      private System.Windows.Forms.Label lblEmpreiteiroValorUnitarioPeso;
      private System.Windows.Forms.TextBox cpoEmpreiteiroValorUnitarioPeso;
      private System.Windows.Forms.Label lblEmpreiteiroValorTotal;
      private System.Windows.Forms.TextBox cpoEmpreiteiroValorTotal;
      private System.Windows.Forms.Label lblEmpreiteiroValorCTRC;
      private System.Windows.Forms.TextBox cpoEmpreiteiroValorCTRC;
      private System.Windows.Forms.Label lblEmpreiteiroData;
      private System.Windows.Forms.TextBox cpoEmpreiteiroData;
      private System.Windows.Forms.Label lblEmpreiteiroContaApuracao;
      private System.Windows.Forms.TextBox cpoEmpreiteiroContaApuracao;
      private System.Windows.Forms.Button btnEmpreiteiroContaApuracao;
      private System.Windows.Forms.Label lblEmpreiteiroContaApuracaoPF;
      private System.Windows.Forms.Label lblEmpreiteiroCentroResultado;
      private System.Windows.Forms.TextBox cpoEmpreiteiroCentroResultado;
      private System.Windows.Forms.Button btnEmpreiteiroCentroResultado;
      private System.Windows.Forms.Label lblEmpreiteiroCentroResultadoPF;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmNotaFiscalSaidaEmpreiteiro));
         this.components = new System.ComponentModel.Container();
         this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
         this.lblNumero = new System.Windows.Forms.Label();
         this.cpoNumero = new System.Windows.Forms.TextBox();
         this.lblSerie = new System.Windows.Forms.Label();
         this.cpoSerie = new System.Windows.Forms.ComboBox();
         this.lblTipoOperacaoNota = new System.Windows.Forms.Label();
         this.cpoTipoOperacaoNota = new System.Windows.Forms.TextBox();
         this.btnTipoOperacaoNota = new System.Windows.Forms.Button();
         this.lblTipoOperacaoNotaPF = new System.Windows.Forms.Label();
         this.lblChaveAcessoNFe = new System.Windows.Forms.Label();
         this.cpoChaveAcessoNFe = new System.Windows.Forms.TextBox();
         this.cpoTabs = new System.Windows.Forms.TabControl();
         this.cpoTabControleEmpreiteiros = new System.Windows.Forms.TabPage();
         this.lblEmpreiteiro = new System.Windows.Forms.Label();
         this.cpoEmpreiteiro = new System.Windows.Forms.TextBox();
         this.btnEmpreiteiro = new System.Windows.Forms.Button();
         this.lblEmpreiteiroPF = new System.Windows.Forms.Label();
         this.lblEmpreiteiroVolumeDescarregado = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroVolumeDescarregado = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroValorUnitarioVolume = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroValorUnitarioVolume = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroPesoDescarregado = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroPesoDescarregado = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroValorUnitarioPeso = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroValorUnitarioPeso = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroValorTotal = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroValorTotal = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroValorCTRC = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroValorCTRC = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroData = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroData = new System.Windows.Forms.TextBox();
         this.lblEmpreiteiroContaApuracao = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroContaApuracao = new System.Windows.Forms.TextBox();
         this.btnEmpreiteiroContaApuracao = new System.Windows.Forms.Button();
         this.lblEmpreiteiroContaApuracaoPF = new System.Windows.Forms.Label();
         this.lblEmpreiteiroCentroResultado = new System.Windows.Forms.Label();
         this.cpoEmpreiteiroCentroResultado = new System.Windows.Forms.TextBox();
         this.btnEmpreiteiroCentroResultado = new System.Windows.Forms.Button();
         this.lblEmpreiteiroCentroResultadoPF = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // cpoBrabevexRoot
         // 
         this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
         this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
         this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
         this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
         this.cpoBrabevexRoot.TabIndex = 1;
         this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.cpoBrabevexRoot.TabStop = false;
         // 
         // lblNumero
         // 
         this.lblNumero.Name = "lblNumero";
         this.lblNumero.Text = "Numero";
         this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblNumero.Location = new System.Drawing.Point(10, 10);
         this.lblNumero.Size = new System.Drawing.Size(57, 17);
         this.lblNumero.TabIndex = 2;
         this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblNumero.TabStop = false;
         // 
         // cpoNumero
         // 
         this.cpoNumero.Name = "cpoNumero";
         this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoNumero.Location = new System.Drawing.Point(10, 27);
         this.cpoNumero.Size = new System.Drawing.Size(76, 21);
         this.cpoNumero.TabIndex = 3;
         this.cpoNumero.MaxLength = 9;
         this.cpoNumero.Multiline = false;
         this.cpoNumero.WordWrap = false;
         this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoNumero, "Numero da Nota Fiscal");
         this.cpoNumero.TabStop = true;
         // 
         // lblSerie
         // 
         this.lblSerie.Name = "lblSerie";
         this.lblSerie.Text = "Série";
         this.lblSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblSerie.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblSerie.Location = new System.Drawing.Point(93, 10);
         this.lblSerie.Size = new System.Drawing.Size(46, 17);
         this.lblSerie.TabIndex = 4;
         this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblSerie.TabStop = false;
         // 
         // cpoSerie
         // 
         this.cpoSerie.Name = "cpoSerie";
         this.cpoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoSerie.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoSerie.Location = new System.Drawing.Point(93, 27);
         this.cpoSerie.Size = new System.Drawing.Size(55, 21);
         this.cpoSerie.TabIndex = 5;
         this.cpoSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cpoSerie.DropDownWidth = 121;
         this.cpoSerie.MaxDropDownItems = 10;
         this.cpoSerie.Sorted = true;
         this.brabevexTip.SetToolTip(this.cpoSerie, "Série da Nota Fiscal");
         this.cpoSerie.TabStop = true;
         // 
         // lblTipoOperacaoNota
         // 
         this.lblTipoOperacaoNota.Name = "lblTipoOperacaoNota";
         this.lblTipoOperacaoNota.Text = "Tipo de Operação";
         this.lblTipoOperacaoNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblTipoOperacaoNota.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblTipoOperacaoNota.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblTipoOperacaoNota.Location = new System.Drawing.Point(155, 10);
         this.lblTipoOperacaoNota.Size = new System.Drawing.Size(108, 17);
         this.lblTipoOperacaoNota.TabIndex = 6;
         this.lblTipoOperacaoNota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblTipoOperacaoNota.TabStop = false;
         // 
         // cpoTipoOperacaoNota
         // 
         this.cpoTipoOperacaoNota.Name = "cpoTipoOperacaoNota";
         this.cpoTipoOperacaoNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoTipoOperacaoNota.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoTipoOperacaoNota.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoTipoOperacaoNota.Location = new System.Drawing.Point(155, 27);
         this.cpoTipoOperacaoNota.Size = new System.Drawing.Size(179, 21);
         this.cpoTipoOperacaoNota.TabIndex = 7;
         this.cpoTipoOperacaoNota.MaxLength = 24;
         this.cpoTipoOperacaoNota.Multiline = false;
         this.cpoTipoOperacaoNota.WordWrap = false;
         this.cpoTipoOperacaoNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoTipoOperacaoNota, "Tipo de Operação Nota Fiscal");
         this.cpoTipoOperacaoNota.TabStop = true;
         // 
         // btnTipoOperacaoNota
         // 
         this.btnTipoOperacaoNota.Name = "btnTipoOperacaoNota";
         this.btnTipoOperacaoNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnTipoOperacaoNota.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnTipoOperacaoNota.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnTipoOperacaoNota.Location = new System.Drawing.Point(334, 27);
         this.btnTipoOperacaoNota.Size = new System.Drawing.Size(21, 21);
         this.btnTipoOperacaoNota.TabIndex = 8;
         this.btnTipoOperacaoNota.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnTipoOperacaoNota.ImageList = Thread.Presentation.ImageList;
         this.btnTipoOperacaoNota.ImageIndex = 12;
         this.btnTipoOperacaoNota.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnTipoOperacaoNota.BackColor = System.Drawing.Color.Transparent;
         this.btnTipoOperacaoNota.TabStop = false;
         this.btnTipoOperacaoNota.Tag = "TipoOperacaoNota";
         // 
         // lblTipoOperacaoNotaPF
         // 
         this.lblTipoOperacaoNotaPF.Name = "lblTipoOperacaoNotaPF";
         this.lblTipoOperacaoNotaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblTipoOperacaoNotaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblTipoOperacaoNotaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblTipoOperacaoNotaPF.Location = new System.Drawing.Point(355, 27);
         this.lblTipoOperacaoNotaPF.Size = new System.Drawing.Size(426, 21);
         this.lblTipoOperacaoNotaPF.TabIndex = 9;
         this.lblTipoOperacaoNotaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblTipoOperacaoNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblTipoOperacaoNotaPF.TabStop = false;
         // 
         // lblChaveAcessoNFe
         // 
         this.lblChaveAcessoNFe.Name = "lblChaveAcessoNFe";
         this.lblChaveAcessoNFe.Text = "Chave de acesso da Nota Fiscal eletrônica";
         this.lblChaveAcessoNFe.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblChaveAcessoNFe.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblChaveAcessoNFe.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblChaveAcessoNFe.Location = new System.Drawing.Point(788, 10);
         this.lblChaveAcessoNFe.Size = new System.Drawing.Size(0, 17);
         this.lblChaveAcessoNFe.TabIndex = 10;
         this.lblChaveAcessoNFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblChaveAcessoNFe.TabStop = false;
         // 
         // cpoChaveAcessoNFe
         // 
         this.cpoChaveAcessoNFe.Name = "cpoChaveAcessoNFe";
         this.cpoChaveAcessoNFe.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoChaveAcessoNFe.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoChaveAcessoNFe.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoChaveAcessoNFe.Location = new System.Drawing.Point(788, 27);
         this.cpoChaveAcessoNFe.Size = new System.Drawing.Size(0, 21);
         this.cpoChaveAcessoNFe.TabIndex = 11;
         this.cpoChaveAcessoNFe.MaxLength = 47;
         this.cpoChaveAcessoNFe.Multiline = false;
         this.cpoChaveAcessoNFe.WordWrap = false;
         this.cpoChaveAcessoNFe.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoChaveAcessoNFe, "Chave de acesso da Nota Fiscal eletrônica");
         this.cpoChaveAcessoNFe.TabStop = true;
         // 
         // cpoTabs
         // 
         this.cpoTabs.Name = "cpoTabs";
         this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.cpoTabs.Location = new System.Drawing.Point(10, 53);
         this.cpoTabs.Size = new System.Drawing.Size(773, 465);
         this.cpoTabs.TabIndex = 12;
         this.cpoTabs.SelectedIndex = 0;
         this.cpoTabs.TabStop = true;
         // 
         // cpoTabControleEmpreiteiros
         // 
         this.cpoTabControleEmpreiteiros.Name = "cpoTabControleEmpreiteiros";
         this.cpoTabControleEmpreiteiros.Text = "Controle de Empreiteiros";
         this.cpoTabControleEmpreiteiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoTabControleEmpreiteiros.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
         this.cpoTabControleEmpreiteiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoTabControleEmpreiteiros.Location = new System.Drawing.Point(0, 0);
         this.cpoTabControleEmpreiteiros.Size = new System.Drawing.Size(765, 436);
         this.cpoTabControleEmpreiteiros.TabIndex = 13;
         this.cpoTabControleEmpreiteiros.TabStop = true;
         this.cpoTabControleEmpreiteiros.Tag = "";
         // 
         // lblEmpreiteiro
         // 
         this.lblEmpreiteiro.Name = "lblEmpreiteiro";
         this.lblEmpreiteiro.Text = "Empreiteiro";
         this.lblEmpreiteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblEmpreiteiro.Location = new System.Drawing.Point(10, 10);
         this.lblEmpreiteiro.Size = new System.Drawing.Size(78, 17);
         this.lblEmpreiteiro.TabIndex = 14;
         this.lblEmpreiteiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiro.TabStop = false;
         // 
         // cpoEmpreiteiro
         // 
         this.cpoEmpreiteiro.Name = "cpoEmpreiteiro";
         this.cpoEmpreiteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiro.Location = new System.Drawing.Point(10, 27);
         this.cpoEmpreiteiro.Size = new System.Drawing.Size(186, 21);
         this.cpoEmpreiteiro.TabIndex = 15;
         this.cpoEmpreiteiro.MaxLength = 17;
         this.cpoEmpreiteiro.Multiline = false;
         this.cpoEmpreiteiro.WordWrap = false;
         this.cpoEmpreiteiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiro, "Empreiteiro (controle de empreiteiros).");
         this.cpoEmpreiteiro.TabStop = true;
         // 
         // btnEmpreiteiro
         // 
         this.btnEmpreiteiro.Name = "btnEmpreiteiro";
         this.btnEmpreiteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnEmpreiteiro.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnEmpreiteiro.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnEmpreiteiro.Location = new System.Drawing.Point(196, 27);
         this.btnEmpreiteiro.Size = new System.Drawing.Size(21, 21);
         this.btnEmpreiteiro.TabIndex = 16;
         this.btnEmpreiteiro.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnEmpreiteiro.ImageList = Thread.Presentation.ImageList;
         this.btnEmpreiteiro.ImageIndex = 12;
         this.btnEmpreiteiro.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnEmpreiteiro.BackColor = System.Drawing.Color.Transparent;
         this.btnEmpreiteiro.TabStop = false;
         this.btnEmpreiteiro.Tag = "Empreiteiro";
         // 
         // lblEmpreiteiroPF
         // 
         this.lblEmpreiteiroPF.Name = "lblEmpreiteiroPF";
         this.lblEmpreiteiroPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblEmpreiteiroPF.Location = new System.Drawing.Point(217, 27);
         this.lblEmpreiteiroPF.Size = new System.Drawing.Size(358, 21);
         this.lblEmpreiteiroPF.TabIndex = 17;
         this.lblEmpreiteiroPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblEmpreiteiroPF.TabStop = false;
         // 
         // lblEmpreiteiroVolumeDescarregado
         // 
         this.lblEmpreiteiroVolumeDescarregado.Name = "lblEmpreiteiroVolumeDescarregado";
         this.lblEmpreiteiroVolumeDescarregado.Text = "Volume Descarregado (m3)";
         this.lblEmpreiteiroVolumeDescarregado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroVolumeDescarregado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroVolumeDescarregado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblEmpreiteiroVolumeDescarregado.Location = new System.Drawing.Point(10, 53);
         this.lblEmpreiteiroVolumeDescarregado.Size = new System.Drawing.Size(153, 17);
         this.lblEmpreiteiroVolumeDescarregado.TabIndex = 18;
         this.lblEmpreiteiroVolumeDescarregado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroVolumeDescarregado.TabStop = false;
         // 
         // cpoEmpreiteiroVolumeDescarregado
         // 
         this.cpoEmpreiteiroVolumeDescarregado.Name = "cpoEmpreiteiroVolumeDescarregado";
         this.cpoEmpreiteiroVolumeDescarregado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroVolumeDescarregado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroVolumeDescarregado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroVolumeDescarregado.Location = new System.Drawing.Point(10, 70);
         this.cpoEmpreiteiroVolumeDescarregado.Size = new System.Drawing.Size(186, 21);
         this.cpoEmpreiteiroVolumeDescarregado.TabIndex = 19;
         this.cpoEmpreiteiroVolumeDescarregado.MaxLength = 11;
         this.cpoEmpreiteiroVolumeDescarregado.Multiline = false;
         this.cpoEmpreiteiroVolumeDescarregado.WordWrap = false;
         this.cpoEmpreiteiroVolumeDescarregado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroVolumeDescarregado, "Volume descarregado pelo empreiteiro em metros cúbicos (controle de empreiteiros)" +
                 ".");
         this.cpoEmpreiteiroVolumeDescarregado.TabStop = true;
         // 
         // lblEmpreiteiroValorUnitarioVolume
         // 
         this.lblEmpreiteiroValorUnitarioVolume.Name = "lblEmpreiteiroValorUnitarioVolume";
         this.lblEmpreiteiroValorUnitarioVolume.Text = "Valor Unitário (R$/m³)";
         this.lblEmpreiteiroValorUnitarioVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroValorUnitarioVolume.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroValorUnitarioVolume.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblEmpreiteiroValorUnitarioVolume.Location = new System.Drawing.Point(203, 53);
         this.lblEmpreiteiroValorUnitarioVolume.Size = new System.Drawing.Size(137, 17);
         this.lblEmpreiteiroValorUnitarioVolume.TabIndex = 20;
         this.lblEmpreiteiroValorUnitarioVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroValorUnitarioVolume.TabStop = false;
         // 
         // cpoEmpreiteiroValorUnitarioVolume
         // 
         this.cpoEmpreiteiroValorUnitarioVolume.Name = "cpoEmpreiteiroValorUnitarioVolume";
         this.cpoEmpreiteiroValorUnitarioVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroValorUnitarioVolume.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroValorUnitarioVolume.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroValorUnitarioVolume.Location = new System.Drawing.Point(203, 70);
         this.cpoEmpreiteiroValorUnitarioVolume.Size = new System.Drawing.Size(103, 21);
         this.cpoEmpreiteiroValorUnitarioVolume.TabIndex = 21;
         this.cpoEmpreiteiroValorUnitarioVolume.MaxLength = 13;
         this.cpoEmpreiteiroValorUnitarioVolume.Multiline = false;
         this.cpoEmpreiteiroValorUnitarioVolume.WordWrap = false;
         this.cpoEmpreiteiroValorUnitarioVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroValorUnitarioVolume, "Preço pago por metro cúbico ao empreiteiro (controle de empreiteiros).");
         this.cpoEmpreiteiroValorUnitarioVolume.TabStop = true;
         // 
         // lblEmpreiteiroPesoDescarregado
         // 
         this.lblEmpreiteiroPesoDescarregado.Name = "lblEmpreiteiroPesoDescarregado";
         this.lblEmpreiteiroPesoDescarregado.Text = "Peso Descarregado (t)";
         this.lblEmpreiteiroPesoDescarregado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroPesoDescarregado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroPesoDescarregado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblEmpreiteiroPesoDescarregado.Location = new System.Drawing.Point(10, 96);
         this.lblEmpreiteiroPesoDescarregado.Size = new System.Drawing.Size(129, 17);
         this.lblEmpreiteiroPesoDescarregado.TabIndex = 22;
         this.lblEmpreiteiroPesoDescarregado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroPesoDescarregado.TabStop = false;
         // 
         // cpoEmpreiteiroPesoDescarregado
         // 
         this.cpoEmpreiteiroPesoDescarregado.Name = "cpoEmpreiteiroPesoDescarregado";
         this.cpoEmpreiteiroPesoDescarregado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroPesoDescarregado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroPesoDescarregado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroPesoDescarregado.Location = new System.Drawing.Point(10, 113);
         this.cpoEmpreiteiroPesoDescarregado.Size = new System.Drawing.Size(186, 21);
         this.cpoEmpreiteiroPesoDescarregado.TabIndex = 23;
         this.cpoEmpreiteiroPesoDescarregado.MaxLength = 11;
         this.cpoEmpreiteiroPesoDescarregado.Multiline = false;
         this.cpoEmpreiteiroPesoDescarregado.WordWrap = false;
         this.cpoEmpreiteiroPesoDescarregado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroPesoDescarregado, "Peso descarregado pelo empreiteiro em toneladas (controle de empreiteiros).");
         this.cpoEmpreiteiroPesoDescarregado.TabStop = true;
         // 
         // lblEmpreiteiroValorUnitarioPeso
         // 
         this.lblEmpreiteiroValorUnitarioPeso.Name = "lblEmpreiteiroValorUnitarioPeso";
         this.lblEmpreiteiroValorUnitarioPeso.Text = "Valor Unitário (R$/t)";
         this.lblEmpreiteiroValorUnitarioPeso.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroValorUnitarioPeso.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroValorUnitarioPeso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblEmpreiteiroValorUnitarioPeso.Location = new System.Drawing.Point(203, 96);
         this.lblEmpreiteiroValorUnitarioPeso.Size = new System.Drawing.Size(126, 17);
         this.lblEmpreiteiroValorUnitarioPeso.TabIndex = 24;
         this.lblEmpreiteiroValorUnitarioPeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroValorUnitarioPeso.TabStop = false;
         // 
         // cpoEmpreiteiroValorUnitarioPeso
         // 
         this.cpoEmpreiteiroValorUnitarioPeso.Name = "cpoEmpreiteiroValorUnitarioPeso";
         this.cpoEmpreiteiroValorUnitarioPeso.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroValorUnitarioPeso.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroValorUnitarioPeso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroValorUnitarioPeso.Location = new System.Drawing.Point(203, 113);
         this.cpoEmpreiteiroValorUnitarioPeso.Size = new System.Drawing.Size(103, 21);
         this.cpoEmpreiteiroValorUnitarioPeso.TabIndex = 25;
         this.cpoEmpreiteiroValorUnitarioPeso.MaxLength = 13;
         this.cpoEmpreiteiroValorUnitarioPeso.Multiline = false;
         this.cpoEmpreiteiroValorUnitarioPeso.WordWrap = false;
         this.cpoEmpreiteiroValorUnitarioPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroValorUnitarioPeso, "Preço pago por tonelada ao empreiteiro (controle de empreiteiros).");
         this.cpoEmpreiteiroValorUnitarioPeso.TabStop = true;
         // 
         // lblEmpreiteiroValorTotal
         // 
         this.lblEmpreiteiroValorTotal.Name = "lblEmpreiteiroValorTotal";
         this.lblEmpreiteiroValorTotal.Text = "Valor Total";
         this.lblEmpreiteiroValorTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroValorTotal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroValorTotal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblEmpreiteiroValorTotal.Location = new System.Drawing.Point(336, 96);
         this.lblEmpreiteiroValorTotal.Size = new System.Drawing.Size(73, 17);
         this.lblEmpreiteiroValorTotal.TabIndex = 26;
         this.lblEmpreiteiroValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroValorTotal.TabStop = false;
         // 
         // cpoEmpreiteiroValorTotal
         // 
         this.cpoEmpreiteiroValorTotal.Name = "cpoEmpreiteiroValorTotal";
         this.cpoEmpreiteiroValorTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroValorTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroValorTotal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroValorTotal.Location = new System.Drawing.Point(336, 113);
         this.cpoEmpreiteiroValorTotal.Size = new System.Drawing.Size(103, 21);
         this.cpoEmpreiteiroValorTotal.TabIndex = 27;
         this.cpoEmpreiteiroValorTotal.MaxLength = 13;
         this.cpoEmpreiteiroValorTotal.Multiline = false;
         this.cpoEmpreiteiroValorTotal.WordWrap = false;
         this.cpoEmpreiteiroValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroValorTotal, "Valor total pago ao empreiteiro (controle de empreiteiros).");
         this.cpoEmpreiteiroValorTotal.TabStop = true;
         // 
         // lblEmpreiteiroValorCTRC
         // 
         this.lblEmpreiteiroValorCTRC.Name = "lblEmpreiteiroValorCTRC";
         this.lblEmpreiteiroValorCTRC.Text = "Valor CTRC";
         this.lblEmpreiteiroValorCTRC.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroValorCTRC.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroValorCTRC.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblEmpreiteiroValorCTRC.Location = new System.Drawing.Point(446, 96);
         this.lblEmpreiteiroValorCTRC.Size = new System.Drawing.Size(75, 17);
         this.lblEmpreiteiroValorCTRC.TabIndex = 28;
         this.lblEmpreiteiroValorCTRC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroValorCTRC.TabStop = false;
         // 
         // cpoEmpreiteiroValorCTRC
         // 
         this.cpoEmpreiteiroValorCTRC.Name = "cpoEmpreiteiroValorCTRC";
         this.cpoEmpreiteiroValorCTRC.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroValorCTRC.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroValorCTRC.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroValorCTRC.Location = new System.Drawing.Point(446, 113);
         this.cpoEmpreiteiroValorCTRC.Size = new System.Drawing.Size(103, 21);
         this.cpoEmpreiteiroValorCTRC.TabIndex = 29;
         this.cpoEmpreiteiroValorCTRC.MaxLength = 13;
         this.cpoEmpreiteiroValorCTRC.Multiline = false;
         this.cpoEmpreiteiroValorCTRC.WordWrap = false;
         this.cpoEmpreiteiroValorCTRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroValorCTRC, "Valor total do conhecimento de transporte.");
         this.cpoEmpreiteiroValorCTRC.TabStop = true;
         // 
         // lblEmpreiteiroData
         // 
         this.lblEmpreiteiroData.Name = "lblEmpreiteiroData";
         this.lblEmpreiteiroData.Text = "Data de Entrada";
         this.lblEmpreiteiroData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroData.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblEmpreiteiroData.Location = new System.Drawing.Point(10, 139);
         this.lblEmpreiteiroData.Size = new System.Drawing.Size(99, 17);
         this.lblEmpreiteiroData.TabIndex = 30;
         this.lblEmpreiteiroData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroData.TabStop = false;
         // 
         // cpoEmpreiteiroData
         // 
         this.cpoEmpreiteiroData.Name = "cpoEmpreiteiroData";
         this.cpoEmpreiteiroData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroData.Location = new System.Drawing.Point(10, 156);
         this.cpoEmpreiteiroData.Size = new System.Drawing.Size(110, 21);
         this.cpoEmpreiteiroData.TabIndex = 31;
         this.cpoEmpreiteiroData.MaxLength = 10;
         this.cpoEmpreiteiroData.Multiline = false;
         this.cpoEmpreiteiroData.WordWrap = false;
         this.cpoEmpreiteiroData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroData, "Data (controle de empreiteiro).");
         this.cpoEmpreiteiroData.TabStop = true;
         // 
         // lblEmpreiteiroContaApuracao
         // 
         this.lblEmpreiteiroContaApuracao.Name = "lblEmpreiteiroContaApuracao";
         this.lblEmpreiteiroContaApuracao.Text = "Conta de Apuração para Apuração do Adiantamento";
         this.lblEmpreiteiroContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroContaApuracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroContaApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblEmpreiteiroContaApuracao.Location = new System.Drawing.Point(10, 182);
         this.lblEmpreiteiroContaApuracao.Size = new System.Drawing.Size(279, 17);
         this.lblEmpreiteiroContaApuracao.TabIndex = 32;
         this.lblEmpreiteiroContaApuracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroContaApuracao.TabStop = false;
         // 
         // cpoEmpreiteiroContaApuracao
         // 
         this.cpoEmpreiteiroContaApuracao.Name = "cpoEmpreiteiroContaApuracao";
         this.cpoEmpreiteiroContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroContaApuracao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroContaApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroContaApuracao.Location = new System.Drawing.Point(10, 199);
         this.cpoEmpreiteiroContaApuracao.Size = new System.Drawing.Size(282, 21);
         this.cpoEmpreiteiroContaApuracao.TabIndex = 33;
         this.cpoEmpreiteiroContaApuracao.MaxLength = 39;
         this.cpoEmpreiteiroContaApuracao.Multiline = false;
         this.cpoEmpreiteiroContaApuracao.WordWrap = false;
         this.cpoEmpreiteiroContaApuracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroContaApuracao, "Conta de apuração para pré-lançamento de apuração do adiantamento ao empreiteiro." +
                 "");
         this.cpoEmpreiteiroContaApuracao.TabStop = true;
         // 
         // btnEmpreiteiroContaApuracao
         // 
         this.btnEmpreiteiroContaApuracao.Name = "btnEmpreiteiroContaApuracao";
         this.btnEmpreiteiroContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnEmpreiteiroContaApuracao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnEmpreiteiroContaApuracao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnEmpreiteiroContaApuracao.Location = new System.Drawing.Point(292, 199);
         this.btnEmpreiteiroContaApuracao.Size = new System.Drawing.Size(21, 21);
         this.btnEmpreiteiroContaApuracao.TabIndex = 34;
         this.btnEmpreiteiroContaApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnEmpreiteiroContaApuracao.ImageList = Thread.Presentation.ImageList;
         this.btnEmpreiteiroContaApuracao.ImageIndex = 12;
         this.btnEmpreiteiroContaApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnEmpreiteiroContaApuracao.BackColor = System.Drawing.Color.Transparent;
         this.btnEmpreiteiroContaApuracao.TabStop = false;
         this.btnEmpreiteiroContaApuracao.Tag = "EmpreiteiroContaApuracao";
         // 
         // lblEmpreiteiroContaApuracaoPF
         // 
         this.lblEmpreiteiroContaApuracaoPF.Name = "lblEmpreiteiroContaApuracaoPF";
         this.lblEmpreiteiroContaApuracaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroContaApuracaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroContaApuracaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblEmpreiteiroContaApuracaoPF.Location = new System.Drawing.Point(313, 199);
         this.lblEmpreiteiroContaApuracaoPF.Size = new System.Drawing.Size(220, 21);
         this.lblEmpreiteiroContaApuracaoPF.TabIndex = 35;
         this.lblEmpreiteiroContaApuracaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroContaApuracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblEmpreiteiroContaApuracaoPF.TabStop = false;
         // 
         // lblEmpreiteiroCentroResultado
         // 
         this.lblEmpreiteiroCentroResultado.Name = "lblEmpreiteiroCentroResultado";
         this.lblEmpreiteiroCentroResultado.Text = "Centro de Resultado para Apuração de Adiantamento";
         this.lblEmpreiteiroCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblEmpreiteiroCentroResultado.Location = new System.Drawing.Point(10, 225);
         this.lblEmpreiteiroCentroResultado.Size = new System.Drawing.Size(284, 17);
         this.lblEmpreiteiroCentroResultado.TabIndex = 36;
         this.lblEmpreiteiroCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroCentroResultado.TabStop = false;
         // 
         // cpoEmpreiteiroCentroResultado
         // 
         this.cpoEmpreiteiroCentroResultado.Name = "cpoEmpreiteiroCentroResultado";
         this.cpoEmpreiteiroCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEmpreiteiroCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoEmpreiteiroCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoEmpreiteiroCentroResultado.Location = new System.Drawing.Point(10, 242);
         this.cpoEmpreiteiroCentroResultado.Size = new System.Drawing.Size(282, 21);
         this.cpoEmpreiteiroCentroResultado.TabIndex = 37;
         this.cpoEmpreiteiroCentroResultado.MaxLength = 39;
         this.cpoEmpreiteiroCentroResultado.Multiline = false;
         this.cpoEmpreiteiroCentroResultado.WordWrap = false;
         this.cpoEmpreiteiroCentroResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoEmpreiteiroCentroResultado, "Centro de resultado para pré-lançamento de apuração do adiantamento ao empreiteir" +
                 "o.");
         this.cpoEmpreiteiroCentroResultado.TabStop = true;
         // 
         // btnEmpreiteiroCentroResultado
         // 
         this.btnEmpreiteiroCentroResultado.Name = "btnEmpreiteiroCentroResultado";
         this.btnEmpreiteiroCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnEmpreiteiroCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnEmpreiteiroCentroResultado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnEmpreiteiroCentroResultado.Location = new System.Drawing.Point(292, 242);
         this.btnEmpreiteiroCentroResultado.Size = new System.Drawing.Size(21, 21);
         this.btnEmpreiteiroCentroResultado.TabIndex = 38;
         this.btnEmpreiteiroCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnEmpreiteiroCentroResultado.ImageList = Thread.Presentation.ImageList;
         this.btnEmpreiteiroCentroResultado.ImageIndex = 12;
         this.btnEmpreiteiroCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnEmpreiteiroCentroResultado.BackColor = System.Drawing.Color.Transparent;
         this.btnEmpreiteiroCentroResultado.TabStop = false;
         this.btnEmpreiteiroCentroResultado.Tag = "EmpreiteiroCentroResultado";
         // 
         // lblEmpreiteiroCentroResultadoPF
         // 
         this.lblEmpreiteiroCentroResultadoPF.Name = "lblEmpreiteiroCentroResultadoPF";
         this.lblEmpreiteiroCentroResultadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEmpreiteiroCentroResultadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblEmpreiteiroCentroResultadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblEmpreiteiroCentroResultadoPF.Location = new System.Drawing.Point(313, 242);
         this.lblEmpreiteiroCentroResultadoPF.Size = new System.Drawing.Size(442, 21);
         this.lblEmpreiteiroCentroResultadoPF.TabIndex = 39;
         this.lblEmpreiteiroCentroResultadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEmpreiteiroCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblEmpreiteiroCentroResultadoPF.TabStop = false;
         // 
         // cpoTabControleEmpreiteiros
         // 
         this.cpoTabControleEmpreiteiros.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblEmpreiteiro,
                this.cpoEmpreiteiro,
                this.btnEmpreiteiro,
                this.lblEmpreiteiroPF,
                this.lblEmpreiteiroVolumeDescarregado,
                this.cpoEmpreiteiroVolumeDescarregado,
                this.lblEmpreiteiroValorUnitarioVolume,
                this.cpoEmpreiteiroValorUnitarioVolume,
                this.lblEmpreiteiroPesoDescarregado,
                this.cpoEmpreiteiroPesoDescarregado,
                this.lblEmpreiteiroValorUnitarioPeso,
                this.cpoEmpreiteiroValorUnitarioPeso,
                this.lblEmpreiteiroValorTotal,
                this.cpoEmpreiteiroValorTotal,
                this.lblEmpreiteiroValorCTRC,
                this.cpoEmpreiteiroValorCTRC,
                this.lblEmpreiteiroData,
                this.cpoEmpreiteiroData,
                this.lblEmpreiteiroContaApuracao,
                this.cpoEmpreiteiroContaApuracao,
                this.btnEmpreiteiroContaApuracao,
                this.lblEmpreiteiroContaApuracaoPF,
                this.lblEmpreiteiroCentroResultado,
                this.cpoEmpreiteiroCentroResultado,
                this.btnEmpreiteiroCentroResultado,
                this.lblEmpreiteiroCentroResultadoPF});
         // 
         // cpoTabs
         // 
         this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoTabControleEmpreiteiros});
         // 
         // cpoBrabevexRoot
         // 
         this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNumero,
                this.cpoNumero,
                this.lblSerie,
                this.cpoSerie,
                this.lblTipoOperacaoNota,
                this.cpoTipoOperacaoNota,
                this.btnTipoOperacaoNota,
                this.lblTipoOperacaoNotaPF,
                this.lblChaveAcessoNFe,
                this.cpoChaveAcessoNFe,
                this.cpoTabs});
         // 
         // FrmNotaFiscalSaidaEmpreiteiro
         // 
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot});
         this.Name = "FrmNotaFiscalSaidaEmpreiteiro";
         this.Text = "Manutenção de Dados de Empreiteiro na NFS";
         this.lblBrabevexFormLabel.Text = "Manutenção de Dados de Empreiteiro na NFS";
         this.brabevexTip.SetToolTip(this, "Notas Fiscais de Saida");
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);
      }
      #endregion

      #region Methods exposing design things
      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
      {
         get
         {
            return base.BrabevexSearchCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
      {
         get
         {
            return base.BrabevexAdSearchCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
      {
         get
         {
            return base.BrabevexDeleteCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
      {
         get
         {
            return base.BrabevexSaveCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
      {
         get
         {
            return base.BrabevexEditCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
      {
         get
         {
            return base.BrabevexNewCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
      {
         get
         {
            return base.BrabevexUndoCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
      {
         get
         {
            return base.BrabevexLastCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
      {
         get
         {
            return base.BrabevexPreviousCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
      {
         get
         {
            return base.BrabevexNextCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
      {
         get
         {
            return base.BrabevexFirstCtrl;
         }
      }

      Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
      {
         get
         {
            return base.BrabevexNavLabelCtrl;
         }
      }

      Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
      {
         get
         {
            return base.BrabevexNavCtrl;
         }
      }

      string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
      {
         get
         {
            return base.BrabevexFormName;
         }
      }

      Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
      {
         get
         {
            return base.BrabevexFormLabelCtrl;
         }
      }

      Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
      {
         get
         {
            return base.BrabevexActionsCtrl;
         }
      }

      Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
      {
         get
         {
            return base.BrabevexDescLineCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
      {
         get
         {
            return base.BrabevexStateCtrl;
         }
      }

      IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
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

      IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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

      void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
      {
         this.Hide();
      }

      void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
      {
         this.Show();
      }

      DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
      {
         return this.ShowDialog();
      }

      void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
      {
         this.Close();
      }

      void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
      {
         this.SuspendLayout();
      }

      void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
      {
         this.ResumeLayout(performLayout);
      }

      FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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

      FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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

      System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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

      Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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

      DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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

      Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
      {
         get
         {
            return base.BrabevexTools1Ctrl;
         }
      }

      Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
      {
         get
         {
            return base.BrabevexTools2Ctrl;
         }
      }

      Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
      {
         get
         {
            return base.BrabevexTools3Ctrl;
         }
      }

      Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
      {
         get
         {
            return base.BrabevexFooterCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
      {
         get
         {
            return base.BrabevexCloseCtrl;
         }
      }

      Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
      {
         get
         {
            return base.BrabevexHelpCtrl;
         }
      }

      ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
      {
         get
         {
            return base.BrabevexTipCtrl;
         }
      }

      Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
      {
         get
         {
            return base.BrabevexFooterMsgCtrl;
         }
      }

      PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
      {
         get
         {
            return base.BrabevexFooterSignCtrl;
         }
      }

      Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
      {
         get
         {
            return base.FormControls;
         }
      }

      System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
}
