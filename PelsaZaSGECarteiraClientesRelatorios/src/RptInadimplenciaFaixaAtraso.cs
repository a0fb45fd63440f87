/*
 * Presents the filter screen of a report on overdue receivables by delay range, and binds each
 * filter control to a Brabevex component hosted by one BrabevexReportForm frame. The constructor
 * creates that frame, builds the controls, sizes and skins the form, and only then binds the
 * components. Each component's Container is the frame, so the frame must exist before
 * ConfigureComponentHandler runs. Prepare must follow construction: it prepares the frame, fills
 * the three code-and-caption combos with their defaults, and asks the server for the current
 * development to pre-fill the required development field. The frame calls back into this form's
 * fill and close handlers, which run its three-step sequences and report any failure through the
 * thread's exception and presentation services.
 */
#pragma warning disable 1591

namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
    using Brabevex.Client;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Collections;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Reflection;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using System.Resources;

    using PelsaZa.OfficeManager.ControleCl;

    /// <summary>
    /// The interfaces are implemented explicitly further down, so a caller holding only an
    /// IFrmBrabevex or IFrmBrabevexNet reference still reaches the base form's standard controls
    /// and the Form methods. All per-form state lives in the frame field, the component fields and
    /// the control fields of this class.
    /// </summary>
    public class RptInadimplenciaFaixaAtraso : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// The frame is created before anything else because ConfigureComponentHandler assigns it
        /// as the Container of every component and sets its Form, ClearControl and handler
        /// properties. If the frame were still null at that point, the first property set on it
        /// would throw a NullReferenceException.
        /// </summary>
        public RptInadimplenciaFaixaAtraso(BrabevexThreadContext thread)
            : base(thread)
        {
            // CUIDADO !!!!!!!
            // NÃO REMOVER COMENTÁRIO QUE IDENTIFICA O HANDLER - Início
            componBrabevexFrm = new BrabevexReportForm( this.Thread );
            //CUIDADO Handler Code End !!!!!!!
            InitializeComponent();
            // The size comes from the presentation settings rather than from the designer layout,
            // so every form opened on this thread shares one size. It has to follow
            // InitializeComponent, which creates the child controls this size applies to.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Skinning runs on the finished control tree but before ConfigureComponentHandler, so
            // the components are not yet bound when the skin is applied.
            thread.Presentation.SetSkin(this);
            // This must run after InitializeComponent. ConfigureComponentHandler wires each Brabevex
            // component to its label, field and button, and before that call those fields are
            // still null.
            ConfigureComponentHandler();
        }
        
        /// <summary>
        /// The frame is disposed before the form's own controls. Dispose(true) then runs the
        /// protected override below, which releases the components container and hands the rest to
        /// the base form.
        /// </summary>
        public override void Dispose()
        {
            // Nulling the field after disposal makes a second Dispose call skip the report frame
            // instead of disposing it twice.
            if (componBrabevexFrm != null ) {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // This runs on every call, including a second one, after the frame check has been
            // skipped.
            this.Dispose( true );
        }


        // CUIDADO !!!!!!!
        // NÃO REMOVER COMENTÁRIO QUE IDENTIFICA O HANDLER - Início
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Each component field below is created in ConfigureComponentHandler, so all of them are
        /// null until the constructor has finished. Code that runs earlier, such as a handler fired
        /// during InitializeComponent, must not use them. This key component is the only one bound
        /// to no control.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// The development and launch-phase fields are lookup components: each has a text box, a
        /// search button, a description label, and server and search providers.
        /// </summary>
        private BrabevexUserObject componEmpreendimento;
        private BrabevexUserObject componEtapa;
        /// <summary>
        /// DataBase, TiposSeries and Visao share one component type, each backed by a drop-down
        /// list whose pairs are built in MontarCombos.
        /// </summary>
        private BrabevexAppObject componDataBase;
        /// <summary>
        /// The reference date has a text box and a default value handler that supplies the current
        /// day.
        /// </summary>
        private BrabevexDate componDataReferencia;
        private BrabevexAppObject componTiposSeries;
        private BrabevexAppObject componVisao;
        /// <summary>
        /// The residues flag is the only component bound to a CheckBox, and its Validating handler
        /// passes a bool, not text.
        /// </summary>
        private BrabevexBoolean componResiduos;
        //CUIDADO Handler Code End !!!!!!!



        // CUIDADO !!!!!!!
        // NÃO REMOVER COMENTÁRIO QUE IDENTIFICA O HANDLER - Início
        protected override void Dispose(bool disposing)
        {
            // The components container holds only what was added to it. It is disposed only on an
            // explicit dispose, never on finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes its own parts whether or not disposing is true. Only the
            // components container depends on the flag.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and adds it to the form in one layout pass, bracketed by
        /// SuspendLayout and ResumeLayout(false), so no layout runs while the properties are set.
        /// The filter rows sit inside cpoBrabevexRoot, 26 pixels apart: labels at y 10, 36, 62, 88,
        /// 114 and 140, then the checkbox at 171. The four action links are added to the form
        /// itself. This method reads this.Thread.Presentation.ImageList for the buttons, so it
        /// relies on the base constructor having stored the thread. The search buttons' Tag
        /// strings, "Empreendimento" and "Etapa", match the Name values given to their components
        /// in ConfigureComponentHandler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptInadimplenciaFaixaAtraso));
            // 
            this.components = new System.ComponentModel.Container();
            // 
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblEmpreendimento = new System.Windows.Forms.Label();
            this.cpoEmpreendimento = new System.Windows.Forms.TextBox();
            this.btnEmpreendimento = new System.Windows.Forms.Button();
            this.lblEmpreendimentoPF = new System.Windows.Forms.Label();
            this.lblEtapa = new System.Windows.Forms.Label();
            this.cpoEtapa = new System.Windows.Forms.TextBox();
            this.btnEtapa = new System.Windows.Forms.Button();
            this.lblEtapaPF = new System.Windows.Forms.Label();
            this.lblDataBase = new System.Windows.Forms.Label();
            this.cpoDataBase = new System.Windows.Forms.ComboBox();
            this.lblDataReferencia = new System.Windows.Forms.Label();
            this.cpoDataReferencia = new System.Windows.Forms.TextBox();
            this.lblTiposSeries = new System.Windows.Forms.Label();
            this.cpoTiposSeries = new System.Windows.Forms.ComboBox();
            this.lblVisao = new System.Windows.Forms.Label();
            this.cpoVisao = new System.Windows.Forms.ComboBox();
            this.cpoResiduos = new System.Windows.Forms.CheckBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 212);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblEmpreendimento
            // 
            this.lblEmpreendimento.Name = "lblEmpreendimento";
            this.lblEmpreendimento.Text = "Empreendimento";
            this.lblEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblEmpreendimento.Location = new System.Drawing.Point(10, 10);
            this.lblEmpreendimento.Size = new System.Drawing.Size(124, 17);
            this.lblEmpreendimento.TabIndex = 2;
            this.lblEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmpreendimento.TabStop = false;
            // 
            // cpoEmpreendimento
            // 
            this.cpoEmpreendimento.Name = "cpoEmpreendimento";
            this.cpoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoEmpreendimento.Location = new System.Drawing.Point(141, 10);
            this.cpoEmpreendimento.Size = new System.Drawing.Size(131, 21);
            this.cpoEmpreendimento.TabIndex = 3;
            this.cpoEmpreendimento.MaxLength = 17;
            this.cpoEmpreendimento.Multiline = false;
            this.cpoEmpreendimento.WordWrap = false;
            this.cpoEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoEmpreendimento, "Empreendimento");
            this.cpoEmpreendimento.TabStop = true;
            // 
            // btnEmpreendimento
            // 
            this.btnEmpreendimento.Name = "btnEmpreendimento";
            this.btnEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEmpreendimento.Location = new System.Drawing.Point(272, 10);
            this.btnEmpreendimento.Size = new System.Drawing.Size(21, 21);
            this.btnEmpreendimento.TabIndex = 4;
            this.btnEmpreendimento.FlatStyle = FlatStyle.Standard;
            this.btnEmpreendimento.ImageList = this.Thread.Presentation.ImageList;
            this.btnEmpreendimento.ImageIndex = 12;
            this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEmpreendimento.BackColor = System.Drawing.Color.Transparent;
            this.btnEmpreendimento.TabStop = false;
            this.btnEmpreendimento.Tag = "Empreendimento";
            // 
            // lblEmpreendimentoPF
            // 
            this.lblEmpreendimentoPF.Name = "lblEmpreendimentoPF";
            this.lblEmpreendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblEmpreendimentoPF.Location = new System.Drawing.Point(293, 10);
            this.lblEmpreendimentoPF.Size = new System.Drawing.Size(426, 21);
            this.lblEmpreendimentoPF.TabIndex = 5;
            this.lblEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEmpreendimentoPF.TabStop = false;
            // 
            // lblEtapa
            // 
            this.lblEtapa.Name = "lblEtapa";
            this.lblEtapa.Text = "Etapa de Lançamento";
            this.lblEtapa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblEtapa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblEtapa.Location = new System.Drawing.Point(10, 36);
            this.lblEtapa.Size = new System.Drawing.Size(124, 17);
            this.lblEtapa.TabIndex = 6;
            this.lblEtapa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtapa.TabStop = false;
            // 
            // cpoEtapa
            // 
            this.cpoEtapa.Name = "cpoEtapa";
            this.cpoEtapa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoEtapa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoEtapa.Location = new System.Drawing.Point(141, 36);
            this.cpoEtapa.Size = new System.Drawing.Size(179, 21);
            this.cpoEtapa.TabIndex = 7;
            this.cpoEtapa.MaxLength = 24;
            this.cpoEtapa.Multiline = false;
            this.cpoEtapa.WordWrap = false;
            this.cpoEtapa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoEtapa, "Etapa de Lançamento");
            this.cpoEtapa.TabStop = true;
            // 
            // btnEtapa
            // 
            this.btnEtapa.Name = "btnEtapa";
            this.btnEtapa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEtapa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEtapa.Location = new System.Drawing.Point(320, 36);
            this.btnEtapa.Size = new System.Drawing.Size(21, 21);
            this.btnEtapa.TabIndex = 8;
            this.btnEtapa.FlatStyle = FlatStyle.Standard;
            this.btnEtapa.ImageList = this.Thread.Presentation.ImageList;
            this.btnEtapa.ImageIndex = 12;
            this.btnEtapa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEtapa.BackColor = System.Drawing.Color.Transparent;
            this.btnEtapa.TabStop = false;
            this.btnEtapa.Tag = "Etapa";
            // 
            // lblEtapaPF
            // 
            this.lblEtapaPF.Name = "lblEtapaPF";
            this.lblEtapaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEtapaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblEtapaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblEtapaPF.Location = new System.Drawing.Point(341, 36);
            this.lblEtapaPF.Size = new System.Drawing.Size(442, 21);
            this.lblEtapaPF.TabIndex = 9;
            this.lblEtapaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtapaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEtapaPF.TabStop = false;
            // 
            // lblDataBase
            // 
            this.lblDataBase.Name = "lblDataBase";
            this.lblDataBase.Text = "Data Base";
            this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataBase.Location = new System.Drawing.Point(10, 62);
            this.lblDataBase.Size = new System.Drawing.Size(124, 17);
            this.lblDataBase.TabIndex = 10;
            this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataBase.TabStop = false;
            // 
            // cpoDataBase
            // 
            this.cpoDataBase.Name = "cpoDataBase";
            this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataBase.Location = new System.Drawing.Point(141, 62);
            this.cpoDataBase.Size = new System.Drawing.Size(151, 21);
            this.cpoDataBase.TabIndex = 11;
            this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoDataBase.DropDownWidth = 121;
            this.cpoDataBase.MaxDropDownItems = 10;
            this.cpoDataBase.Sorted = true;
            brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
            this.cpoDataBase.TabStop = true;
            // 
            // lblDataReferencia
            // 
            this.lblDataReferencia.Name = "lblDataReferencia";
            this.lblDataReferencia.Text = "Data de Referência";
            this.lblDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataReferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataReferencia.Location = new System.Drawing.Point(10, 88);
            this.lblDataReferencia.Size = new System.Drawing.Size(124, 17);
            this.lblDataReferencia.TabIndex = 12;
            this.lblDataReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataReferencia.TabStop = false;
            // 
            // cpoDataReferencia
            // 
            this.cpoDataReferencia.Name = "cpoDataReferencia";
            this.cpoDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataReferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataReferencia.Location = new System.Drawing.Point(141, 88);
            this.cpoDataReferencia.Size = new System.Drawing.Size(110, 21);
            this.cpoDataReferencia.TabIndex = 13;
            this.cpoDataReferencia.MaxLength = 10;
            this.cpoDataReferencia.Multiline = false;
            this.cpoDataReferencia.WordWrap = false;
            this.cpoDataReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoDataReferencia, "Data de Referência");
            this.cpoDataReferencia.TabStop = true;
            // 
            // lblTiposSeries
            // 
            this.lblTiposSeries.Name = "lblTiposSeries";
            this.lblTiposSeries.Text = "Tipos de Séries";
            this.lblTiposSeries.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTiposSeries.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTiposSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblTiposSeries.Location = new System.Drawing.Point(10, 114);
            this.lblTiposSeries.Size = new System.Drawing.Size(124, 17);
            this.lblTiposSeries.TabIndex = 14;
            this.lblTiposSeries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTiposSeries.TabStop = false;
            // 
            // cpoTiposSeries
            // 
            this.cpoTiposSeries.Name = "cpoTiposSeries";
            this.cpoTiposSeries.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTiposSeries.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoTiposSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoTiposSeries.Location = new System.Drawing.Point(141, 114);
            this.cpoTiposSeries.Size = new System.Drawing.Size(151, 21);
            this.cpoTiposSeries.TabIndex = 15;
            this.cpoTiposSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTiposSeries.DropDownWidth = 121;
            this.cpoTiposSeries.MaxDropDownItems = 10;
            this.cpoTiposSeries.Sorted = true;
            brabevexTip.SetToolTip(this.cpoTiposSeries, "Tipos de Séries");
            this.cpoTiposSeries.TabStop = true;
            // 
            // lblVisao
            // 
            this.lblVisao.Name = "lblVisao";
            this.lblVisao.Text = "Visão";
            this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblVisao.Location = new System.Drawing.Point(10, 140);
            this.lblVisao.Size = new System.Drawing.Size(124, 17);
            this.lblVisao.TabIndex = 16;
            this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVisao.TabStop = false;
            // 
            // cpoVisao
            // 
            this.cpoVisao.Name = "cpoVisao";
            this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoVisao.Location = new System.Drawing.Point(141, 140);
            this.cpoVisao.Size = new System.Drawing.Size(151, 21);
            this.cpoVisao.TabIndex = 17;
            this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoVisao.DropDownWidth = 121;
            this.cpoVisao.MaxDropDownItems = 10;
            this.cpoVisao.Sorted = true;
            brabevexTip.SetToolTip(this.cpoVisao, "Visão");
            this.cpoVisao.TabStop = true;
            // 
            // cpoResiduos
            // 
            this.cpoResiduos.Name = "cpoResiduos";
            this.cpoResiduos.Text = "Resíduos";
            this.cpoResiduos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoResiduos.Text = "Resíduos";
            this.cpoResiduos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cpoResiduos.Location = new System.Drawing.Point(10, 171);
            this.cpoResiduos.Size = new System.Drawing.Size(90, 21);
            this.cpoResiduos.TabIndex = 18;
            this.cpoResiduos.Checked = false;
            this.cpoResiduos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoResiduos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoResiduos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            brabevexTip.SetToolTip(this.cpoResiduos, "Resíduos");
            this.cpoResiduos.TabStop = true;
            // 
            // 
            // 
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblEmpreendimento,
            this.cpoEmpreendimento,
            this.btnEmpreendimento,
            this.lblEmpreendimentoPF,
            this.lblEtapa,
            this.cpoEtapa,
            this.btnEtapa,
            this.lblEtapaPF,
            this.lblDataBase,
            this.cpoDataBase,
            this.lblDataReferencia,
            this.cpoDataReferencia,
            this.lblTiposSeries,
            this.cpoTiposSeries,
            this.lblVisao,
            this.cpoVisao,
            this.cpoResiduos});
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 343);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 19;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.TabStop = false;
            // 
            // btnBrabevexVisualize
            // 
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Text = "Visualizar";
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 343);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
            this.btnBrabevexVisualize.TabIndex = 20;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
            this.btnBrabevexVisualize.TabStop = true;
            // 
            // btnBrabevexPrint
            // 
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Text = "Imprimir";
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 343);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexPrint.TabIndex = 21;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
            this.btnBrabevexPrint.TabStop = true;
            // 
            // btnBrabevexRptSave
            // 
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Text = "Salvar";
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 343);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
            this.btnBrabevexRptSave.TabIndex = 22;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
            this.btnBrabevexRptSave.TabStop = true;
            // 
            // RptInadimplenciaFaixaAtraso
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cpoBrabevexRoot,
            this.btnBrabevexClearCtrls,
            this.btnBrabevexVisualize,
            this.btnBrabevexPrint,
            this.btnBrabevexRptSave});
            this.Name = "RptInadimplenciaFaixaAtraso";
            this.Text = "Inadimplência por Faixa de Atraso";
            this.lblBrabevexFormLabel.Text = "Inadimplência por Faixa de Atraso";
            brabevexTip.SetToolTip(this, "Relatório de inadimplência por faixa de atraso.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }


        /// <summary>
        /// These explicit interface members only forward to the base form or to this form. They let
        /// the framework reach the standard parts through IFrmBrabevex and IFrmBrabevexNet.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get
            {
                // Each getter here returns the base form's part unchanged. No state is cached in
                // this class.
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
        /// <summary>
        /// The accept and cancel setters write straight to the base form, so a value assigned
        /// through the interface is what the base form and the getter see afterwards.
        /// </summary>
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

        /// <summary>
        /// This calls the Form method, not this interface member, because inside the class
        /// this.Hide() binds to the public Hide.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            this.Hide();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            this.Show();
        }

        /// <summary>
        /// Returns the result of Form.ShowDialog, which blocks until the form closes.
        /// </summary>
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

        /// <summary>
        /// The flag is passed straight through as ResumeLayout's performLayout argument, so false
        /// resumes without forcing an immediate layout.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
            this.ResumeLayout(a);
        }
        /// <summary>
        /// This and the following properties read and write the form's own Form properties, so a
        /// value set through the interface takes effect on the window immediately.
        /// </summary>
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
        Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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
        /// <summary>
        /// Setting MdiParent through the interface makes this form an MDI child of the given form,
        /// as with Form.MdiParent directly.
        /// </summary>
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
                // The three tool panels, footer and close, help and tip controls are all owned by
                // the base form. This class only exposes them through IFrmBrabevexNet.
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
        //CUIDADO Handler Code End !!!!!!!
        Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }
        /// <summary>
        /// Assigning Size through the interface replaces the size taken from the presentation
        /// settings in the constructor.
        /// </summary>
        Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
        // CUIDADO !!!!!!!
        // NÃO REMOVER COMENTÁRIO QUE IDENTIFICA O HANDLER - Início
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The report frame is prepared first, so the combo and field components have a
            // prepared container to work against.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // The combos are filled before the development is suggested. Each combo also receives
            // its default selection here.
            MontarCombos();
            // This runs last. A failed lookup here only leaves the development field empty,
            // because SugerirEmpreendimentoCorrente swallows the error.
            SugerirEmpreendimentoCorrente();
        }

        /// <summary>
        /// Only the frame is refreshed. The combos are not rebuilt and the current development is
        /// not suggested again, because those steps run only in Prepare.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Returns null after Dispose has run, because Dispose clears the field.
        /// </summary>
        public BrabevexReportForm FormCompon
        {
            get
            {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// The "as" cast yields null if the base thread is not a BrabevexThreadContext. Callers such
        /// as the error handlers dereference the result without checking.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Returns the manager created by the field initializer at the end of the class, which is
        /// built for this type's resources.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
           get
           {
               return resources;
           }
        }

        public void btnEmpreendimento_Click(object sender, EventArgs e) {

          }

        public void btnEtapa_Click(object sender, EventArgs e) {

          }

        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

          }

        /// <summary>
        /// This handler is also the frame's CloseHandler, so it runs both when the close control is
        /// used and when the frame requests a close. It ignores sender and e.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e) {
            try {
                    DialogResult dlgResult;
                    bool inMessage;

                    // ClosePre decides the dialog result and whether a message is in progress.
                    // Close and ClosePos must receive that outcome in this order.
                    componBrabevexFrm.ClosePre(out dlgResult, out inMessage);
                    componBrabevexFrm.Close( dlgResult, inMessage);
                    componBrabevexFrm.ClosePos();
                }
                catch (Exception e1)
                {
                    // An error number is recorded only when none is pending. An error the
                    // framework already raised keeps its own number and text; the generic
                    // "BrabevexCl" 36 wraps only exceptions that arrive unrecorded.
                    if (Thread.Exception.Number == 0) {
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
                    }
                    // The error is always shown to the user and never rethrown, so closing the
                    // form or filling the report never propagates an exception to the caller.
                    Thread.Presentation.ShowException();
                }
          }

        public void btnBrabevexHelp_Click(object sender, EventArgs e) {

          }

        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

          }

        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

          }

        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

          }

        public void cpoDataBase_GotFocus(object sender, EventArgs e) {
            componDataBase.GotFocus(sender, e);
          }

        /// <summary>
        /// Each Validating handler passes the control's current text to its component. For the
        /// combos, that text is the caption shown, not the code, which matches the caption strings
        /// used for the defaults in MontarCombos.
        /// </summary>
        public void cpoDataBase_Validating(object sender, CancelEventArgs e) {
              try{
                  componDataBase.Validate(cpoDataBase.Text);
                 }
              catch {
                     // Cancelling the Validating event keeps focus in the field until the
                     // component accepts its text. The same pattern applies to every field's
                     // Validating handler.
                     e.Cancel = true;}
          }

        /// <summary>
        /// Registered as the reference date's DValueHandler in ConfigureComponentHandler, and
        /// returns a DateTime boxed as object.
        /// </summary>
        private object cpoDataReferencia_GetDValue() {
            // This is evaluated on each request, so the default reference date is always the
            // current day, not the day the form was opened.
            object retVal = DateTime.Today;
            return retVal;
          }

        public void cpoDataReferencia_GotFocus(object sender, EventArgs e) {
            componDataReferencia.GotFocus(sender, e);
          }

        public void cpoDataReferencia_Validating(object sender, CancelEventArgs e) {
              try{
                  // The text box's MaxLength of 10 limits what can reach this call to ten
                  // characters typed by the user.
                  componDataReferencia.Validate(cpoDataReferencia.Text);
                 }
              catch {
                     e.Cancel = true;}
          }

        public void cpoEmpreendimento_GotFocus(object sender, EventArgs e) {
            componEmpreendimento.GotFocus(sender, e);
          }

        public void cpoEmpreendimento_Validating(object sender, CancelEventArgs e) {
              try{
                  // The same Validate call is also made by SugerirEmpreendimentoCorrente with the
                  // code returned by the server. Typed text is limited to 17 characters by the
                  // text box's MaxLength.
                  componEmpreendimento.Validate(cpoEmpreendimento.Text);
                 }
              catch {
                     e.Cancel = true;}
          }

        public void cpoEtapa_GotFocus(object sender, EventArgs e) {
            componEtapa.GotFocus(sender, e);
          }

        public void cpoEtapa_Validating(object sender, CancelEventArgs e) {
              try{
                  // The launch phase is not required, so an empty text box is passed here as it
                  // stands. Whether it is accepted is decided by the component.
                  componEtapa.Validate(cpoEtapa.Text);
                 }
              catch {
                     e.Cancel = true;}
          }

        private object cpoResiduos_GetDValue() {
            // The default is returned as the string "false", not as a bool. The Brabevex boolean
            // component receives it in that form.
            return "false";
          }

        public void cpoResiduos_GotFocus(object sender, EventArgs e) {
            // Like every GotFocus handler here, this only forwards the event to the bound
            // component, which receives it through the GotFocusHandler set in
            // ConfigureComponentHandler.
            componResiduos.GotFocus(sender, e);
          }

        public void cpoResiduos_Validating(object sender, CancelEventArgs e) {
              try{
                  // Unlike the text fields, the checkbox passes its Checked state, not its Text,
                  // because Text holds the fixed caption.
                  componResiduos.Validate(cpoResiduos.Checked);
                 }
              catch {
                     e.Cancel = true;}
          }

        public void cpoTiposSeries_GotFocus(object sender, EventArgs e) {
            componTiposSeries.GotFocus(sender, e);
          }

        public void cpoTiposSeries_Validating(object sender, CancelEventArgs e) {
              try{
                  // The series type combo is a DropDownList, so the text passed is always one of
                  // the captions added by MontarComboTiposSeries, or empty before a selection.
                  componTiposSeries.Validate(cpoTiposSeries.Text);
                 }
              catch {
                     e.Cancel = true;}
          }

        public void cpoVisao_GotFocus(object sender, EventArgs e) {
            componVisao.GotFocus(sender, e);
          }

        public void cpoVisao_Validating(object sender, CancelEventArgs e) {
              try{
                  // The view combo passes its selected caption, for example "Sintética", which the
                  // component maps back to its code.
                  componVisao.Validate(cpoVisao.Text);
                 }
              catch {
                     e.Cancel = true;}
          }

        /// <summary>
        /// Registered as the frame's FillHandler. The refreshing flag is passed unchanged to all
        /// three fill steps.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                    // The three fill steps run in a fixed order. If one throws, the later steps
                    // are skipped, and the error goes to the shared handler below.
                    componBrabevexFrm.FillObjectPre(refreshing);
                    componBrabevexFrm.FillObject(refreshing);
                    componBrabevexFrm.FillObjectPos(refreshing);
                }
                catch (Exception e1)
                {
                    // This is the same error rule as in the close handler: the generic error is
                    // raised only when the thread has no error number yet.
                    if (Thread.Exception.Number == 0) {
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
                    }
                    Thread.Presentation.ShowException();
                }
          }

        /// <summary>
        /// Calls a server operation through the frame and returns its single returned value as a
        /// string. It is called only from SugerirEmpreendimentoCorrente.
        /// </summary>
        private string ObterEmpreendimentoCorrente() {
            // The operation takes no inputs. The table only exists because MountParametersSet
            // needs a parameter set to build from.
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            // The data broker turns the parameter table into the DataSet form the operation
            // expects.
            DataSet rmParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);

            // The operation is named by its fixed string, and the frame's ProcessOperation sends
            // it with the mounted parameters.
            DataSet rmReturn = componBrabevexFrm.ProcessOperation("ObterEmpreendimentoCorrente2802", rmParameters);

            // Convert.ToString turns a null return value into an empty string, so the suggestion
            // step never receives null.
            string retVal = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(rmReturn));

            // The parameter objects are disposed only after the returned value has been read. An
            // exception thrown before this point skips the disposal.
            parameters.Dispose();
            parameters = null;
            rmParameters.Dispose();
            rmParameters = null;

            // An empty string here means the server returned no value. Validating it may then
            // throw, and the caller swallows that.
            return retVal;
        }

        /// <summary>
        /// Called only from Prepare, after MontarCombos, so the combos already hold their defaults
        /// whether or not this suggestion succeeds.
        /// </summary>
        private void SugerirEmpreendimentoCorrente() {
            try {
                    // Any exception is swallowed on purpose, whether it comes from the server call
                    // or from validating the returned code, including an empty one. The form still
                    // opens, and the user must fill the required development field by hand.
                    componEmpreendimento.Validate(ObterEmpreendimentoCorrente());
                }
            catch { }
        }

        /// <summary>
        /// Each step builds and selects only its own component, so the three steps share no state.
        /// Their order affects none of the results.
        /// </summary>
        private void MontarCombos() {
            MontarComboDataBase();
            MontarComboTiposSeries();
            MontarComboVisoes();
        }

        private void MontarComboDataBase() {
            // Codes and captions are paired by position: the code at index i goes with the caption
            // at index i. Adding an option means adding to both arrays at the same index.
            object[] tipoRelF = { "P", "V" };
            object[] tipoRel = { "Previsão", "Vencimento" };
            // The component field is passed by ref, so the helper may replace the instance stored
            // in the field. The later Validate call uses whatever the field then holds.
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componDataBase, tipoRelF, tipoRel);
            // The default is selected by its caption, not by its code. If the caption text changes
            // above, this string must change with it, or validation fails when the form is
            // prepared.
            componDataBase.Validate("Vencimento");
        }

        private void MontarComboTiposSeries() {
            object[] tipoRelF = { "I", "O", "T" };
            object[] tipoRel = { "Intermediação", "Outros", "Todos" };
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componTiposSeries, tipoRelF, tipoRel);
            componTiposSeries.Validate("Todos");
        }

        private void MontarComboVisoes() {
            // The codes are "D", "C" and "S", in the same order as their captions.
            object[] tipoRelF = { "D", "C", "S" };
            object[] tipoRel = { "Analítica por Documento", "Analítica por Contrato", "Sintética" };
            // The view's default is set here rather than through a default value handler, so
            // clearing the controls does not pass through this method.
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componVisao, tipoRelF, tipoRel);
            // This selects the last pair, "S", by its caption text. The combo is sorted, so the
            // display order does not follow the array order.
            componVisao.Validate("Sintética");
        }


        /// <summary>
        /// Creates the eight components, binds each one to its label, input control and handlers,
        /// and finally wires the frame to the form and its action links. Every component's
        /// Container is the frame created in the constructor, so this method must run after that
        /// frame exists and after InitializeComponent has created the controls.
        /// </summary>
        private void ConfigureComponentHandler() {
            this.componBrabevexPKey = new BrabevexNum();
            this.componEmpreendimento = new BrabevexUserObject();
            this.componEtapa = new BrabevexUserObject();
            this.componDataBase = new BrabevexAppObject();
            this.componDataReferencia = new BrabevexDate();
            this.componTiposSeries = new BrabevexAppObject();
            this.componVisao = new BrabevexAppObject();
            this.componResiduos = new BrabevexBoolean();
            // 
            // componBrabevexPKey
            // 
            this.componBrabevexPKey.Name = "BrabevexPKey";
            // Every component in this method uses the same string for Name and SourceName.
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            // This hidden key field is not required and has no control. It exists only so the
            // frame has a BrabevexPKey component to work with.
            this.componBrabevexPKey.Visible = false;
            // 
            // componEmpreendimento
            // 
            this.componEmpreendimento.Name = "Empreendimento";
            this.componEmpreendimento.SourceName = "Empreendimento";
            this.componEmpreendimento.Container = this.componBrabevexFrm;
            this.componEmpreendimento.LabelControl = this.lblEmpreendimento;
            this.componEmpreendimento.EKControl = this.cpoEmpreendimento;
            // The component calls back into this form's Validating and GotFocus handlers. The
            // handlers in turn call the component, so both halves must stay wired together.
            this.componEmpreendimento.ValidatingHandler = new CancelEventHandler( cpoEmpreendimento_Validating );
            this.componEmpreendimento.GotFocusHandler = new EventHandler( cpoEmpreendimento_GotFocus );
            // The search button and the bordered label to its right are bound here, and each
            // lookup field uses the same trio of text box, button and label.
            this.componEmpreendimento.SearchControl = this.btnEmpreendimento;
            this.componEmpreendimento.PFControl = this.lblEmpreendimentoPF;
            // The development is required. The launch phase below is optional and only narrows the
            // report.
            this.componEmpreendimento.Required = true;
            // The client providers are indexed from 0 and read in order. Etapa declares one more
            // provider than Empreendimento, at index 2.
            this.componEmpreendimento.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
            this.componEmpreendimento.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "" );
            // The server provider names the entity the code is validated against, and the search
            // provider names the selection form opened from the button.
            this.componEmpreendimento.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Empreendimento", "", "" );
            this.componEmpreendimento.SearchProvider = new BrabevexProviderInfo( "", "FrmEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "", "frm:4403", "Empreendimento" );
            // 
            // componEtapa
            // 
            this.componEtapa.Name = "Etapa";
            this.componEtapa.SourceName = "Etapa";
            this.componEtapa.Container = this.componBrabevexFrm;
            this.componEtapa.LabelControl = this.lblEtapa;
            this.componEtapa.EKControl = this.cpoEtapa;
            this.componEtapa.ValidatingHandler = new CancelEventHandler( cpoEtapa_Validating );
            this.componEtapa.GotFocusHandler = new EventHandler( cpoEtapa_GotFocus );
            this.componEtapa.SearchControl = this.btnEtapa;
            this.componEtapa.PFControl = this.lblEtapaPF;
            this.componEtapa.Required = false;
            this.componEtapa.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
            this.componEtapa.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "" );
            // This third client provider repeats the arguments of the second one exactly.
            this.componEtapa.ClientProviders[ 2 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "" );
            // The launch phase is validated against its own entity, separate from the development
            // entity above.
            this.componEtapa.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "EtapaLancamentoEmpreendimento", "", "" );
            this.componEtapa.SearchProvider = new BrabevexProviderInfo( "", "FrmEtapaLancamentoEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEtapaLancamentoEmpreendimento", "", "frm:4456", "Etapa de Lançamento" );
            // 
            // componDataBase
            // 
            this.componDataBase.Name = "DataBase";
            this.componDataBase.SourceName = "DataBase";
            this.componDataBase.Container = this.componBrabevexFrm;
            this.componDataBase.LabelControl = this.lblDataBase;
            this.componDataBase.EKControl = this.cpoDataBase;
            this.componDataBase.ValidatingHandler = new CancelEventHandler( cpoDataBase_Validating );
            this.componDataBase.GotFocusHandler = new EventHandler( cpoDataBase_GotFocus );
            // Like the other two combo fields, the base date is required but has no DValueHandler.
            // Its default comes from the Validate call in MontarComboDataBase.
            this.componDataBase.Required = true;
            // Custom is set only on the three combo-backed fields. Their values come from the
            // lists built in MontarCombos, not from a server provider.
            this.componDataBase.Custom = true;
            // 
            // componDataReferencia
            // 
            this.componDataReferencia.Name = "DataReferencia";
            this.componDataReferencia.SourceName = "DataReferencia";
            this.componDataReferencia.Container = this.componBrabevexFrm;
            this.componDataReferencia.LabelControl = this.lblDataReferencia;
            this.componDataReferencia.EKControl = this.cpoDataReferencia;
            this.componDataReferencia.ValidatingHandler = new CancelEventHandler( cpoDataReferencia_Validating );
            this.componDataReferencia.GotFocusHandler = new EventHandler( cpoDataReferencia_GotFocus );
            // The reference date is required, but a default is supplied through DValueHandler, so
            // an untouched form still has today's date.
            this.componDataReferencia.Required = true;
            // The handler is a delegate to a method of this form, so the default is computed each
            // time the component asks for it.
            this.componDataReferencia.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( cpoDataReferencia_GetDValue );
            // The date field declares a single client provider of the date primitive and no server
            // provider.
            this.componDataReferencia.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
            // 
            // componTiposSeries
            // 
            this.componTiposSeries.Name = "TiposSeries";
            this.componTiposSeries.SourceName = "TiposSeries";
            this.componTiposSeries.Container = this.componBrabevexFrm;
            this.componTiposSeries.LabelControl = this.lblTiposSeries;
            this.componTiposSeries.EKControl = this.cpoTiposSeries;
            this.componTiposSeries.ValidatingHandler = new CancelEventHandler( cpoTiposSeries_Validating );
            this.componTiposSeries.GotFocusHandler = new EventHandler( cpoTiposSeries_GotFocus );
            this.componTiposSeries.Required = true;
            this.componTiposSeries.Custom = true;
            // 
            // componVisao
            // 
            this.componVisao.Name = "Visao";
            this.componVisao.SourceName = "Visao";
            this.componVisao.Container = this.componBrabevexFrm;
            this.componVisao.LabelControl = this.lblVisao;
            this.componVisao.EKControl = this.cpoVisao;
            this.componVisao.ValidatingHandler = new CancelEventHandler( cpoVisao_Validating );
            this.componVisao.GotFocusHandler = new EventHandler( cpoVisao_GotFocus );
            this.componVisao.Required = true;
            this.componVisao.Custom = true;
            // 
            // componResiduos
            // 
            this.componResiduos.Name = "Residuos";
            this.componResiduos.SourceName = "Residuos";
            this.componResiduos.Container = this.componBrabevexFrm;
            // No LabelControl is set, because the checkbox carries its own caption in its Text.
            this.componResiduos.EKControl = this.cpoResiduos;
            this.componResiduos.ValidatingHandler = new CancelEventHandler( cpoResiduos_Validating );
            this.componResiduos.GotFocusHandler = new EventHandler( cpoResiduos_GotFocus );
            // Residuos is marked required, and its default "false" means it always has a value
            // even if the box is never touched.
            this.componResiduos.Required = true;
            // The default value handler returns the string "false", while Validating passes the
            // bool Checked state. Both forms reach the same component.
            this.componResiduos.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( cpoResiduos_GetDValue );
            // 
            // componBrabevexFrm
            // 
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            // The action controls are assigned before SetComplInfo and the fill and close
            // handlers, so the frame is fully wired when Prepare runs.
            this.componBrabevexFrm.SchType = BrabevexSchType.All;
            // The form is identified by the number "4880", the version string and its full type
            // name. The type name must match this class's namespace and name.
            this.componBrabevexFrm.SetComplInfo("4880", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Relatorios.RptInadimplenciaFaixaAtraso", false);
            // Filling is delegated back to brabevexObject_Fill, so the fill steps and their error
            // reporting live in this form.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            // Closing is routed through btnBrabevexClose_Click, so the close sequence and its error
            // reporting run in one place.
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
        }
        /// <summary>
        /// Stays null until InitializeComponent creates the container, which is why the protected
        /// Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The panel is placed at (10, 126) with a height of 212, so it ends at y 338, just above
        /// the action links.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblEmpreendimento;
        private System.Windows.Forms.TextBox cpoEmpreendimento;
        private System.Windows.Forms.Button btnEmpreendimento;
        private System.Windows.Forms.Label lblEmpreendimentoPF;
        private System.Windows.Forms.Label lblEtapa;
        private System.Windows.Forms.TextBox cpoEtapa;
        private System.Windows.Forms.Button btnEtapa;
        private System.Windows.Forms.Label lblEtapaPF;
        private System.Windows.Forms.Label lblDataBase;
        private System.Windows.Forms.ComboBox cpoDataBase;
        private System.Windows.Forms.Label lblDataReferencia;
        private System.Windows.Forms.TextBox cpoDataReferencia;
        private System.Windows.Forms.Label lblTiposSeries;
        private System.Windows.Forms.ComboBox cpoTiposSeries;
        private System.Windows.Forms.Label lblVisao;
        private System.Windows.Forms.ComboBox cpoVisao;
        private System.Windows.Forms.CheckBox cpoResiduos;
        /// <summary>
        /// The four action links are children of the form, not the panel, and sit at y 343, below
        /// the panel. Their tab indexes, 19 to 22, follow the filter controls.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
        //CUIDADO Handler Code End !!!!!!!
  private string FORM_VERSION = "7502591f-b030-45b2-8561-5ad50fbe6620";
  /// <summary>
  /// This field initializer runs before the constructor body, so Resources is available as soon as
  /// InitializeComponent runs.
  /// </summary>
  private ResourceManager resources = new ResourceManager(typeof(RptInadimplenciaFaixaAtraso));
    }
}
