using System;
using System.Drawing;
using System.Runtime;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using Brabevex;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Security;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmAproveitamentoCreditoPISCOFINS : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		#region Atributos de Classe

        #region Definition
		private string FORM_VERSION = "e52873f6-cbd6-4c04-a53d-677242562ded";
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblPeriodoAproveitador;
		private System.Windows.Forms.TextBox cpoPeriodoAproveitador;
		private System.Windows.Forms.Button btnPeriodoAproveitador;
		private System.Windows.Forms.Label lblPeriodoAproveitadorPF;
		private System.Windows.Forms.Label lblPeriodoAnterior;
		private System.Windows.Forms.TextBox cpoPeriodoAnterior;
		private System.Windows.Forms.Button btnPeriodoAnterior;
		private System.Windows.Forms.Label lblPeriodoAnteriorPF;
		private System.Windows.Forms.Label lblValorTotalCreditoAproveitado;
		private System.Windows.Forms.TextBox cpoValorTotalCreditoAproveitado;
		private System.Windows.Forms.Label lblTipoCreditoAproveitado;
		private System.Windows.Forms.ComboBox cpoTipoCreditoAproveitado;
		private System.Windows.Forms.Label lblImposto;
		private System.Windows.Forms.ComboBox cpoImposto;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodoAproveitador;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodoAnterior;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalCreditoAproveitado;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoCreditoAproveitado;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componImposto;
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		#endregion
		#endregion
		#region Destroy
		
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null) {
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			
			if (this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose();
		}
		#endregion

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAproveitamentoCreditoPISCOFINS));
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			//
			// lblPeriodoAproveitador
			//
			this.lblPeriodoAproveitador = new System.Windows.Forms.Label();
			this.lblPeriodoAproveitador.Name = "lblPeriodoAproveitador";
			this.lblPeriodoAproveitador.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPeriodoAproveitador.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPeriodoAproveitador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriodoAproveitador.Location = new System.Drawing.Point(10, 6);
			this.lblPeriodoAproveitador.Size = new System.Drawing.Size(144, 17);
			this.lblPeriodoAproveitador.TabIndex = 2;
			this.lblPeriodoAproveitador.Text = "Período Aproveitador";
			this.lblPeriodoAproveitador.TabStop = false;
			this.lblPeriodoAproveitador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoPeriodoAproveitador
			//
			this.cpoPeriodoAproveitador = new System.Windows.Forms.TextBox();
			this.cpoPeriodoAproveitador.Name = "cpoPeriodoAproveitador";
			this.cpoPeriodoAproveitador.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPeriodoAproveitador.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPeriodoAproveitador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPeriodoAproveitador.Location = new System.Drawing.Point(10, 23);
			this.cpoPeriodoAproveitador.Size = new System.Drawing.Size(158, 17);
			this.cpoPeriodoAproveitador.TabIndex = 3;
			this.cpoPeriodoAproveitador.Text = "";
			brabevexTip.SetToolTip(this.cpoPeriodoAproveitador, "Período que está aproveitando crédito dos períodos anteriores.");
			this.cpoPeriodoAproveitador.TabStop = true;
			this.cpoPeriodoAproveitador.MaxLength = 21;
			this.cpoPeriodoAproveitador.Multiline = false;
			this.cpoPeriodoAproveitador.WordWrap = false;
			this.cpoPeriodoAproveitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// btnPeriodoAproveitador
			//
			this.btnPeriodoAproveitador = new System.Windows.Forms.Button();
			this.btnPeriodoAproveitador.Name = "btnPeriodoAproveitador";
			this.btnPeriodoAproveitador.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodoAproveitador.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodoAproveitador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPeriodoAproveitador.Location = new System.Drawing.Point(178, 23);
			this.btnPeriodoAproveitador.Size = new System.Drawing.Size(22, 22);
			this.btnPeriodoAproveitador.TabIndex = 4;
			this.btnPeriodoAproveitador.Text = "";
			this.btnPeriodoAproveitador.TabStop = false;
			this.btnPeriodoAproveitador.Tag = "PeriodoAproveitador";
			this.btnPeriodoAproveitador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodoAproveitador.ImageList = Thread.Presentation.ImageList;
			this.btnPeriodoAproveitador.ImageIndex = 12;
			this.btnPeriodoAproveitador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodoAproveitador.BackColor = System.Drawing.Color.Transparent;
			//
			// lblPeriodoAproveitadorPF
			//
			this.lblPeriodoAproveitadorPF = new System.Windows.Forms.Label();
			this.lblPeriodoAproveitadorPF.Name = "lblPeriodoAproveitadorPF";
			this.lblPeriodoAproveitadorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPeriodoAproveitadorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPeriodoAproveitadorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriodoAproveitadorPF.Location = new System.Drawing.Point(210, 23);
			this.lblPeriodoAproveitadorPF.Size = new System.Drawing.Size(144, 21);
			this.lblPeriodoAproveitadorPF.TabIndex = 5;
			this.lblPeriodoAproveitadorPF.Text = "";
			this.lblPeriodoAproveitadorPF.TabStop = false;
			this.lblPeriodoAproveitadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPeriodoAproveitadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			//
			// lblPeriodoAnterior
			//
			this.lblPeriodoAnterior = new System.Windows.Forms.Label();
			this.lblPeriodoAnterior.Name = "lblPeriodoAnterior";
			this.lblPeriodoAnterior.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPeriodoAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPeriodoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriodoAnterior.Location = new System.Drawing.Point(10, 50);
			this.lblPeriodoAnterior.Size = new System.Drawing.Size(282, 17);
			this.lblPeriodoAnterior.TabIndex = 6;
			this.lblPeriodoAnterior.Text = "Período Anterior com Crédito Aproveitado";
			this.lblPeriodoAnterior.TabStop = false;
			this.lblPeriodoAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoPeriodoAnterior
			//
			this.cpoPeriodoAnterior = new System.Windows.Forms.TextBox();
			this.cpoPeriodoAnterior.Name = "cpoPeriodoAnterior";
			this.cpoPeriodoAnterior.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPeriodoAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPeriodoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPeriodoAnterior.Location = new System.Drawing.Point(10, 67);
			this.cpoPeriodoAnterior.Size = new System.Drawing.Size(158, 17);
			this.cpoPeriodoAnterior.TabIndex = 7;
			this.cpoPeriodoAnterior.Text = "";
			brabevexTip.SetToolTip(this.cpoPeriodoAnterior, "Período anterior cujo crédito será aproveitado pelo período aproveitador.");
			this.cpoPeriodoAnterior.TabStop = true;
			this.cpoPeriodoAnterior.MaxLength = 21;
			this.cpoPeriodoAnterior.Multiline = false;
			this.cpoPeriodoAnterior.WordWrap = false;
			this.cpoPeriodoAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// btnPeriodoAnterior
			//
			this.btnPeriodoAnterior = new System.Windows.Forms.Button();
			this.btnPeriodoAnterior.Name = "btnPeriodoAnterior";
			this.btnPeriodoAnterior.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodoAnterior.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPeriodoAnterior.Location = new System.Drawing.Point(178, 67);
			this.btnPeriodoAnterior.Size = new System.Drawing.Size(22, 22);
			this.btnPeriodoAnterior.TabIndex = 8;
			this.btnPeriodoAnterior.Text = "";
			this.btnPeriodoAnterior.TabStop = false;
			this.btnPeriodoAnterior.Tag = "PeriodoAnterior";
			this.btnPeriodoAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodoAnterior.ImageList = Thread.Presentation.ImageList;
			this.btnPeriodoAnterior.ImageIndex = 12;
			this.btnPeriodoAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodoAnterior.BackColor = System.Drawing.Color.Transparent;
			//
			// lblPeriodoAnteriorPF
			//
			this.lblPeriodoAnteriorPF = new System.Windows.Forms.Label();
			this.lblPeriodoAnteriorPF.Name = "lblPeriodoAnteriorPF";
			this.lblPeriodoAnteriorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPeriodoAnteriorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPeriodoAnteriorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriodoAnteriorPF.Location = new System.Drawing.Point(210, 67);
			this.lblPeriodoAnteriorPF.Size = new System.Drawing.Size(144, 21);
			this.lblPeriodoAnteriorPF.TabIndex = 9;
			this.lblPeriodoAnteriorPF.Text = "";
			this.lblPeriodoAnteriorPF.TabStop = false;
			this.lblPeriodoAnteriorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPeriodoAnteriorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			//
			// lblValorTotalCreditoAproveitado
			//
			this.lblValorTotalCreditoAproveitado = new System.Windows.Forms.Label();
			this.lblValorTotalCreditoAproveitado.Name = "lblValorTotalCreditoAproveitado";
			this.lblValorTotalCreditoAproveitado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorTotalCreditoAproveitado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorTotalCreditoAproveitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValorTotalCreditoAproveitado.Location = new System.Drawing.Point(10, 94);
			this.lblValorTotalCreditoAproveitado.Size = new System.Drawing.Size(137, 17);
			this.lblValorTotalCreditoAproveitado.TabIndex = 10;
			this.lblValorTotalCreditoAproveitado.Text = "Crédito Aproveitado";
			this.lblValorTotalCreditoAproveitado.TabStop = false;
			this.lblValorTotalCreditoAproveitado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoValorTotalCreditoAproveitado
			//
			this.cpoValorTotalCreditoAproveitado = new System.Windows.Forms.TextBox();
			this.cpoValorTotalCreditoAproveitado.Name = "cpoValorTotalCreditoAproveitado";
			this.cpoValorTotalCreditoAproveitado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorTotalCreditoAproveitado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorTotalCreditoAproveitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoValorTotalCreditoAproveitado.Location = new System.Drawing.Point(10, 111);
			this.cpoValorTotalCreditoAproveitado.Size = new System.Drawing.Size(103, 17);
			this.cpoValorTotalCreditoAproveitado.TabIndex = 11;
			this.cpoValorTotalCreditoAproveitado.Text = "";
			brabevexTip.SetToolTip(this.cpoValorTotalCreditoAproveitado, "Valor total do crédito do período anterior aproveitado.");
			this.cpoValorTotalCreditoAproveitado.TabStop = true;
			this.cpoValorTotalCreditoAproveitado.MaxLength = 13;
			this.cpoValorTotalCreditoAproveitado.Multiline = false;
			this.cpoValorTotalCreditoAproveitado.WordWrap = false;
			this.cpoValorTotalCreditoAproveitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// lblTipoCreditoAproveitado
			//
			this.lblTipoCreditoAproveitado = new System.Windows.Forms.Label();
			this.lblTipoCreditoAproveitado.Name = "lblTipoCreditoAproveitado";
			this.lblTipoCreditoAproveitado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoCreditoAproveitado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoCreditoAproveitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoCreditoAproveitado.Location = new System.Drawing.Point(10, 138);
			this.lblTipoCreditoAproveitado.Size = new System.Drawing.Size(110, 17);
			this.lblTipoCreditoAproveitado.TabIndex = 12;
			this.lblTipoCreditoAproveitado.Text = "Tipo de Crédito";
			this.lblTipoCreditoAproveitado.TabStop = false;
			this.lblTipoCreditoAproveitado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTipoCreditoAproveitado
			//
			this.cpoTipoCreditoAproveitado = new System.Windows.Forms.ComboBox();
			this.cpoTipoCreditoAproveitado.Name = "cpoTipoCreditoAproveitado";
			this.cpoTipoCreditoAproveitado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoCreditoAproveitado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoCreditoAproveitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoCreditoAproveitado.Location = new System.Drawing.Point(10, 155);
			this.cpoTipoCreditoAproveitado.Size = new System.Drawing.Size(753, 17);
			this.cpoTipoCreditoAproveitado.TabIndex = 13;
			this.cpoTipoCreditoAproveitado.Text = "";
			brabevexTip.SetToolTip(this.cpoTipoCreditoAproveitado, "Tipo de crédito que foi aproveitado.");
			this.cpoTipoCreditoAproveitado.TabStop = true;
			this.cpoTipoCreditoAproveitado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoCreditoAproveitado.DropDownWidth = 121;
			this.cpoTipoCreditoAproveitado.MaxDropDownItems = 10;
			this.cpoTipoCreditoAproveitado.Sorted = true;
			//
			// lblImposto
			//
			this.lblImposto = new System.Windows.Forms.Label();
			this.lblImposto.Name = "lblImposto";
			this.lblImposto.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblImposto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImposto.Location = new System.Drawing.Point(10, 182);
			this.lblImposto.Size = new System.Drawing.Size(55, 17);
			this.lblImposto.TabIndex = 14;
			this.lblImposto.Text = "Imposto";
			this.lblImposto.TabStop = false;
			this.lblImposto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoImposto
			//
			this.cpoImposto = new System.Windows.Forms.ComboBox();
			this.cpoImposto.Name = "cpoImposto";
			this.cpoImposto.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoImposto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoImposto.Location = new System.Drawing.Point(10, 199);
			this.cpoImposto.Size = new System.Drawing.Size(206, 17);
			this.cpoImposto.TabIndex = 15;
			this.cpoImposto.Text = "";
			brabevexTip.SetToolTip(this.cpoImposto, "Imposto: PIS ou COFINS.");
			this.cpoImposto.TabStop = true;
			this.cpoImposto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoImposto.DropDownWidth = 121;
			this.cpoImposto.MaxDropDownItems = 10;
			this.cpoImposto.Sorted = true;
			//
			// Panel onBottom
			//
			this.cpoBrabevexRoot.Controls.AddRange (new System.Windows.Forms.Control[] {
				this.lblPeriodoAproveitador ,
				this.cpoPeriodoAproveitador ,
				this.btnPeriodoAproveitador ,
				this.lblPeriodoAproveitadorPF ,
				this.lblPeriodoAnterior ,
				this.cpoPeriodoAnterior ,
				this.btnPeriodoAnterior ,
				this.lblPeriodoAnteriorPF ,
				this.lblValorTotalCreditoAproveitado ,
				this.cpoValorTotalCreditoAproveitado ,
				this.lblTipoCreditoAproveitado ,
				this.cpoTipoCreditoAproveitado ,
				this.lblImposto ,
				this.cpoImposto});
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			//
			// FrmAproveitamentoCreditoPISCOFINS
			//
			this.Name = "FrmAproveitamentoCreditoPISCOFINS";
			this.Text = "Aproveitamento de Crédito PIS/COFINS";
			this.lblBrabevexFormName.Text = "Aproveitamento de Crédito PIS/COFINS";
			brabevexTip.SetToolTip(this, "Aproveitamentos de créditos de períodos anteriores de PIS/COFINS, conforme SPED PIS/COFINS bloco 1 registro 1100.");
			this.ShowInTaskbar = false;

			this.ResumeLayout (false);
		}

		#region Event Handlers

		public void cpoPeriodoAproveitador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componPeriodoAproveitador.Validate(cpoPeriodoAproveitador.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPeriodoAproveitador_GotFocus(object sender, System.EventArgs e)
		{
			componPeriodoAproveitador.GotFocus(sender, e);
		}

		public void cpoPeriodoAnterior_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componPeriodoAnterior.Validate(cpoPeriodoAnterior.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPeriodoAnterior_GotFocus(object sender, System.EventArgs e)
		{
			componPeriodoAnterior.GotFocus(sender, e);
		}

		public void cpoValorTotalCreditoAproveitado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componValorTotalCreditoAproveitado.Validate(cpoValorTotalCreditoAproveitado.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoValorTotalCreditoAproveitado_GotFocus(object sender, System.EventArgs e)
		{
			componValorTotalCreditoAproveitado.GotFocus(sender, e);
		}

		public void cpoTipoCreditoAproveitado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componTipoCreditoAproveitado.Validate(cpoTipoCreditoAproveitado.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTipoCreditoAproveitado_GotFocus(object sender, System.EventArgs e)
		{
			componTipoCreditoAproveitado.GotFocus(sender, e);
		}

		public void cpoImposto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componImposto.Validate(cpoImposto.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoImposto_GotFocus(object sender, System.EventArgs e)
		{
			componImposto.GotFocus(sender, e);
		}

		public void btnPeriodoAproveitador_Click(object sender, System.EventArgs e)
		{
		}

		public void btnPeriodoAnterior_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Interface members, properties and methods

		#region Properties & Fields declarations
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get{ return this.BrabevexSearchCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get{ return this.BrabevexAdSearchCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get{ return this.BrabevexDeleteCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get{ return this.BrabevexSaveCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get{ return this.BrabevexEditCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get{ return this.BrabevexNewCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get{ return this.BrabevexUndoCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get{ return this.BrabevexLastCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get{ return this.BrabevexPreviousCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get{ return this.BrabevexNextCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get{ return this.BrabevexFirstCtrl;}
		}

		System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get{ return this.BrabevexNavLabelCtrl;}
		}

		System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get{ return this.BrabevexNavCtrl;}
		}

		string IFrmBrabevex.BrabevexFormName
		{
			get{ return this.BrabevexFormName;}
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get{ return this.BrabevexFormLabelCtrl;}
		}

		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get{ return this.BrabevexActionsCtrl;}
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get{ return this.BrabevexDescLineCtrl;}
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get{ return this.BrabevexStateCtrl;}
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get{ return this.BrabevexAcceptCtrl;}
			set{ this.BrabevexAcceptCtrl = value;}
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get{ return this.BrabevexCancelCtrl;}
			set{ this.BrabevexCancelCtrl = value;}
		}

		#endregion

		#region UI events declarations

		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog ();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get{ return this.StartPosition; }
			set{ this.StartPosition = value; }
		}
		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get{ return this.FormBorderStyle; }
			set{ this.FormBorderStyle = value; }
		}
		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get{ return this.Location; }
			set{ this.Location = value; }

		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get{ return this.MdiParent; }
			set{ this.MdiParent = value; }
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get{ return this.DialogResult; }
			set{ this.DialogResult = value; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get{ return this.BrabevexTools1Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get{ return this.BrabevexTools2Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get{ return this.BrabevexTools3Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get{ return this.BrabevexFooterCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get{ return this.BrabevexCloseCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get{ return this.BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get{ return this.BrabevexTipCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get{ return this.BrabevexFooterMsgCtrl; }
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get{ return this.BrabevexFooterSignCtrl; }
		}

		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get{ return this.FormControls; }
		}

		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get{ return this.Size; }
			set{ this.Size = value; }
		}

		#endregion

		#region Other methods

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) 
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		#endregion

		#region Handlers

		public void btnBrabevexClose_Click(object sender, System.EventArgs e) 
		{
			System.Windows.Forms.DialogResult closeBrabevexFormResult = new DialogResult();
			bool formClosed = false;
			try{
				componBrabevexFrm.ClosePre(out closeBrabevexFormResult, out formClosed);
				componBrabevexFrm.Close(closeBrabevexFormResult, formClosed);
				componBrabevexFrm.ClosePos();
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNew_Click(object sender, System.EventArgs e) 
		{
			try{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e) 
		{
			TELOSOBJECT_EVENT_TYPE refEvent = TELOSOBJECT_EVENT_TYPE.NONE_TELOSOBJECT_EVENT_TYPE;
			try{
				componBrabevexFrm.UndoObjectEventPre(out refEvent);
				componBrabevexFrm.UndoObjectEvent(ref refEvent);
				componBrabevexFrm.UndoObjectEventPos(refEvent);
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e) 
		{
			try{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e) 
		{
			try{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e) 
		{
			TELOSOBJECT_EVENT_TYPE refEvent = TELOSOBJECT_EVENT_TYPE.NONE_TELOSOBJECT_EVENT_TYPE;
			try{
				componBrabevexFrm.SaveObjectPre(out refEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(refEvent);
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e) 
		{
			try{
				componBrabevexFrm.SearchObject();
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) 
		{
			try{
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.RETURN_SELECTING_ACTION_EVENT_TYPE)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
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

		public void btnBrabevexLast_Click(object sender, System.EventArgs e) 
		{
		}

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e) 
		{
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e) 
		{
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) 
		{
		}

		public void brabevexObject_UpdateTree() 
		{
		}

		public void brabevexObject_LeaveExpansion() 
		{
		}

		public void brabevexDescLine_Refresh() 
		{
			try{
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing) 
		{
			try{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(System.Exception ex){
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
		}

        #endregion

        #endregion

        #region Metadados

        private void ConfigureComponentHandler()
        {
			componAutoId = new BrabevexAutoNum();
			componPeriodoAproveitador = new BrabevexUserObject();
			componPeriodoAnterior = new BrabevexUserObject();
			componValorTotalCreditoAproveitado = new BrabevexNum();
			componTipoCreditoAproveitado = new BrabevexAppObject();
			componImposto = new BrabevexAppObject();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;


			componPeriodoAproveitador.Name = "PeriodoAproveitador";
			componPeriodoAproveitador.SourceName = "PeriodoAproveitador";
			componPeriodoAproveitador.Container = componBrabevexFrm;
			componPeriodoAproveitador.LabelControl = lblPeriodoAproveitador;
			componPeriodoAproveitador.EKControl = cpoPeriodoAproveitador;
			componPeriodoAproveitador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPeriodoAproveitador_Validating);
			componPeriodoAproveitador.GotFocusHandler = new System.EventHandler(this.cpoPeriodoAproveitador_GotFocus);
			componPeriodoAproveitador.SearchControl = btnPeriodoAproveitador;
			componPeriodoAproveitador.PFControl = lblPeriodoAproveitadorPF;
			componPeriodoAproveitador.Required = true;

			componPeriodoAproveitador.ClientProviders [0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPeriodoAproveitador.ClientProviders [1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPeriodoAproveitador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
			componPeriodoAproveitador.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelPeriodoApuracaoPISCOFINS", "", "Período Aproveitador");
			componPeriodoAproveitador.ExpandProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPeriodoApuracaoPISCOFINS", "", "Período Aproveitador");

			componPeriodoAnterior.Name = "PeriodoAnterior";
			componPeriodoAnterior.SourceName = "PeriodoAnterior";
			componPeriodoAnterior.Container = componBrabevexFrm;
			componPeriodoAnterior.LabelControl = lblPeriodoAnterior;
			componPeriodoAnterior.EKControl = cpoPeriodoAnterior;
			componPeriodoAnterior.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPeriodoAnterior_Validating);
			componPeriodoAnterior.GotFocusHandler = new System.EventHandler(this.cpoPeriodoAnterior_GotFocus);
			componPeriodoAnterior.SearchControl = btnPeriodoAnterior;
			componPeriodoAnterior.PFControl = lblPeriodoAnteriorPF;
			componPeriodoAnterior.Required = true;

			componPeriodoAnterior.ClientProviders [0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPeriodoAnterior.ClientProviders [1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPeriodoAnterior.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
			componPeriodoAnterior.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelPeriodoApuracaoPISCOFINS", "", "Período Anterior com Crédito Aproveitado");
			componPeriodoAnterior.ExpandProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPeriodoApuracaoPISCOFINS", "", "Período Anterior com Crédito Aproveitado");

			componValorTotalCreditoAproveitado.Name = "ValorTotalCreditoAproveitado";
			componValorTotalCreditoAproveitado.SourceName = "ValorTotalCreditoAproveitado";
			componValorTotalCreditoAproveitado.Container = componBrabevexFrm;
			componValorTotalCreditoAproveitado.LabelControl = lblValorTotalCreditoAproveitado;
			componValorTotalCreditoAproveitado.EKControl = cpoValorTotalCreditoAproveitado;
			componValorTotalCreditoAproveitado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalCreditoAproveitado_Validating);
			componValorTotalCreditoAproveitado.GotFocusHandler = new System.EventHandler(this.cpoValorTotalCreditoAproveitado_GotFocus);
			componValorTotalCreditoAproveitado.Required = true;

			componValorTotalCreditoAproveitado.ClientProviders [0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componTipoCreditoAproveitado.Name = "TipoCreditoAproveitado";
			componTipoCreditoAproveitado.SourceName = "TipoCreditoAproveitado";
			componTipoCreditoAproveitado.Container = componBrabevexFrm;
			componTipoCreditoAproveitado.LabelControl = lblTipoCreditoAproveitado;
			componTipoCreditoAproveitado.EKControl = cpoTipoCreditoAproveitado;
			componTipoCreditoAproveitado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCreditoAproveitado_Validating);
			componTipoCreditoAproveitado.GotFocusHandler = new System.EventHandler(this.cpoTipoCreditoAproveitado_GotFocus);
			componTipoCreditoAproveitado.Required = true;

			componTipoCreditoAproveitado.ClientProviders [0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,3", "");
			componTipoCreditoAproveitado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCreditoPISCOFINS", "", "");

			componImposto.Name = "Imposto";
			componImposto.SourceName = "Imposto";
			componImposto.Container = componBrabevexFrm;
			componImposto.LabelControl = lblImposto;
			componImposto.EKControl = cpoImposto;
			componImposto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoImposto_Validating);
			componImposto.GotFocusHandler = new System.EventHandler(this.cpoImposto_GotFocus);
			componImposto.Required = true;

			componImposto.ClientProviders [0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,6", "");
			componImposto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "QualificadorImposto", "", "");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons [0] = componPeriodoAproveitador;
			componBrabevexFrm.DescLineCompons [1] = componPeriodoAnterior;
			componBrabevexFrm.PKCompons [0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelAproveitamentoCreditoPISCOFINS", "", "");
			componBrabevexFrm.SetComplInfo("3965", FORM_VERSION, "AproveitamentoCreditoPISCOFINS", "PelsaZa.SGE.Entidade.AproveitamentoCreditoPISCOFINS", false);
			componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }
		#endregion
	}
}
