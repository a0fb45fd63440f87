namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	partial class FrmTicketAntecipacao
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTicketAntecipacao));
            this.BrabevexViewCtrl = new System.Windows.Forms.Button();
            this.BrabevexPrinterCtrl = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkAtualizar = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BrabevexFooterSignCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // BrabevexViewCtrl
            // 
            this.BrabevexViewCtrl.Image = ((System.Drawing.Image)(resources.GetObject("BrabevexViewCtrl.Image")));
            this.BrabevexViewCtrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BrabevexViewCtrl.Location = new System.Drawing.Point(-280, 178);
            this.BrabevexViewCtrl.Name = "BrabevexViewCtrl";
            this.BrabevexViewCtrl.Size = new System.Drawing.Size(120, 29);
            this.BrabevexViewCtrl.TabIndex = 1;
            this.BrabevexViewCtrl.Text = "&Visão Geral";
            this.BrabevexViewCtrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BrabevexPrinterCtrl
            // 
            this.BrabevexPrinterCtrl.Image = ((System.Drawing.Image)(resources.GetObject("BrabevexPrinterCtrl.Image")));
            this.BrabevexPrinterCtrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BrabevexPrinterCtrl.Location = new System.Drawing.Point(-148, 178);
            this.BrabevexPrinterCtrl.Name = "BrabevexPrinterCtrl";
            this.BrabevexPrinterCtrl.Size = new System.Drawing.Size(120, 29);
            this.BrabevexPrinterCtrl.TabIndex = 1;
            this.BrabevexPrinterCtrl.Text = "&Impressão";
            this.BrabevexPrinterCtrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 367);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(720, 45);
            this.label2.Text = "Deverá ser emitido o ticket de balança para cada viagem de antecipação.\r\nO data d" +
                "o ticket é a data da viagem de descarga na aciaria.";
            // 
            // lnkAtualizar
            // 
            this.lnkAtualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAtualizar.Location = new System.Drawing.Point(3, 113);
            this.lnkAtualizar.Name = "lnkAtualizar";
            this.lnkAtualizar.Size = new System.Drawing.Size(96, 16);
            this.lnkAtualizar.TabIndex = 31;
            this.lnkAtualizar.Text = "Atualizar lista";
            // 
            // FrmTicketAntecipacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(241)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(750, 441);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmTicketAntecipacao";
            ((System.ComponentModel.ISupportInitialize)(this.BrabevexFooterSignCtrl)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        public System.Windows.Forms.Button BrabevexViewCtrl;
        public System.Windows.Forms.Button BrabevexPrinterCtrl;
        public System.Windows.Forms.Label lnkAtualizar;
        public System.Windows.Forms.Label label2;
    }
}
