namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAgendamentoVendaAtendimento
	{
		/// <summary>Plain layout of the screen (in no part): its declared controls tab by tab, each field a label over its box.</summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblTipoAgendamento = new System.Windows.Forms.Label();
			this.cpoTipoAgendamento = new System.Windows.Forms.ComboBox();
			this.lblDataAgendamento = new System.Windows.Forms.Label();
			this.cpoDataAgendamento = new System.Windows.Forms.TextBox();
			this.lblHoraAgendamento = new System.Windows.Forms.Label();
			this.cpoHoraAgendamento = new System.Windows.Forms.TextBox();
			this.cpoAgendamentoConfirmado = new System.Windows.Forms.CheckBox();
			this.cpoVisitaConfirmada = new System.Windows.Forms.CheckBox();
			this.lblCorretor = new System.Windows.Forms.Label();
			this.cpoCorretor = new System.Windows.Forms.TextBox();
			this.btnCorretor = new System.Windows.Forms.Button();
			this.lblCorretorPF = new System.Windows.Forms.Label();
			this.lblResponsavelAgendamento = new System.Windows.Forms.Label();
			this.cpoResponsavelAgendamento = new System.Windows.Forms.TextBox();
			this.btnResponsavelAgendamento = new System.Windows.Forms.Button();
			this.lblResponsavelAgendamentoPF = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.lblTipoAgendamento.Name = "lblTipoAgendamento";
			this.lblTipoAgendamento.Location = new System.Drawing.Point(10, 10);
			this.lblTipoAgendamento.Size = new System.Drawing.Size(300, 17);
			this.lblTipoAgendamento.Text = "Tipo do Agendamento";
			this.cpoTipoAgendamento.Name = "cpoTipoAgendamento";
			this.cpoTipoAgendamento.Location = new System.Drawing.Point(10, 27);
			this.cpoTipoAgendamento.Size = new System.Drawing.Size(200, 21);
			this.cpoTipoAgendamento.TabIndex = 1;
			this.cpoTipoAgendamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblDataAgendamento.Name = "lblDataAgendamento";
			this.lblDataAgendamento.Location = new System.Drawing.Point(391, 10);
			this.lblDataAgendamento.Size = new System.Drawing.Size(300, 17);
			this.lblDataAgendamento.Text = "Data do Agendamento";
			this.cpoDataAgendamento.Name = "cpoDataAgendamento";
			this.cpoDataAgendamento.Location = new System.Drawing.Point(391, 27);
			this.cpoDataAgendamento.Size = new System.Drawing.Size(120, 21);
			this.cpoDataAgendamento.TabIndex = 2;
			this.lblHoraAgendamento.Name = "lblHoraAgendamento";
			this.lblHoraAgendamento.Location = new System.Drawing.Point(10, 56);
			this.lblHoraAgendamento.Size = new System.Drawing.Size(300, 17);
			this.lblHoraAgendamento.Text = "Hora do Agendamento";
			this.cpoHoraAgendamento.Name = "cpoHoraAgendamento";
			this.cpoHoraAgendamento.Location = new System.Drawing.Point(10, 73);
			this.cpoHoraAgendamento.Size = new System.Drawing.Size(120, 21);
			this.cpoHoraAgendamento.TabIndex = 3;
			this.cpoAgendamentoConfirmado.Name = "cpoAgendamentoConfirmado";
			this.cpoAgendamentoConfirmado.Location = new System.Drawing.Point(391, 56);
			this.cpoAgendamentoConfirmado.Size = new System.Drawing.Size(300, 21);
			this.cpoAgendamentoConfirmado.TabIndex = 4;
			this.cpoAgendamentoConfirmado.Text = "Agendamento Confirmado";
			this.cpoVisitaConfirmada.Name = "cpoVisitaConfirmada";
			this.cpoVisitaConfirmada.Location = new System.Drawing.Point(10, 102);
			this.cpoVisitaConfirmada.Size = new System.Drawing.Size(300, 21);
			this.cpoVisitaConfirmada.TabIndex = 5;
			this.cpoVisitaConfirmada.Text = "Visita Confirmada";
			this.lblCorretor.Name = "lblCorretor";
			this.lblCorretor.Location = new System.Drawing.Point(10, 128);
			this.lblCorretor.Size = new System.Drawing.Size(300, 17);
			this.lblCorretor.Text = "Corretor";
			this.cpoCorretor.Name = "cpoCorretor";
			this.cpoCorretor.Location = new System.Drawing.Point(10, 145);
			this.cpoCorretor.Size = new System.Drawing.Size(117, 21);
			this.cpoCorretor.TabIndex = 6;
			this.btnCorretor.Name = "btnCorretor";
			this.btnCorretor.Location = new System.Drawing.Point(127, 145);
			this.btnCorretor.Size = new System.Drawing.Size(21, 21);
			this.btnCorretor.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorretor.ImageIndex = 12;
			this.btnCorretor.TabStop = false;
			this.lblCorretorPF.Name = "lblCorretorPF";
			this.lblCorretorPF.Location = new System.Drawing.Point(148, 145);
			this.lblCorretorPF.Size = new System.Drawing.Size(585, 21);
			this.lblResponsavelAgendamento.Name = "lblResponsavelAgendamento";
			this.lblResponsavelAgendamento.Location = new System.Drawing.Point(10, 174);
			this.lblResponsavelAgendamento.Size = new System.Drawing.Size(300, 17);
			this.lblResponsavelAgendamento.Text = "Responsável";
			this.cpoResponsavelAgendamento.Name = "cpoResponsavelAgendamento";
			this.cpoResponsavelAgendamento.Location = new System.Drawing.Point(10, 191);
			this.cpoResponsavelAgendamento.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelAgendamento.TabIndex = 7;
			this.btnResponsavelAgendamento.Name = "btnResponsavelAgendamento";
			this.btnResponsavelAgendamento.Location = new System.Drawing.Point(127, 191);
			this.btnResponsavelAgendamento.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAgendamento.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelAgendamento.ImageIndex = 12;
			this.btnResponsavelAgendamento.TabStop = false;
			this.lblResponsavelAgendamentoPF.Name = "lblResponsavelAgendamentoPF";
			this.lblResponsavelAgendamentoPF.Location = new System.Drawing.Point(148, 191);
			this.lblResponsavelAgendamentoPF.Size = new System.Drawing.Size(585, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTipoAgendamento, this.cpoTipoAgendamento, this.lblDataAgendamento, this.cpoDataAgendamento, this.lblHoraAgendamento, this.cpoHoraAgendamento, this.cpoAgendamentoConfirmado, this.cpoVisitaConfirmada, this.lblCorretor, this.cpoCorretor, this.btnCorretor, this.lblCorretorPF, this.lblResponsavelAgendamento, this.cpoResponsavelAgendamento, this.btnResponsavelAgendamento, this.lblResponsavelAgendamentoPF });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmAgendamentoVendaAtendimento";
			this.Text = "Agendamento";
			this.lblBrabevexFormLabel.Text = "Agendamento";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
