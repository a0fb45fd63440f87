namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    partial class FrmSaidaProdutoAcabadoBitrem
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmSaidaProdutoAcabadoBitrem));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblVeiculo = new System.Windows.Forms.Label();
			this.cpoVeiculo = new System.Windows.Forms.TextBox();
			this.btnVeiculo = new System.Windows.Forms.Button();
			this.lblVeiculoPF = new System.Windows.Forms.Label();
			this.lblPlacaCavalo = new System.Windows.Forms.Label();
			this.cpoPlacaCavalo = new System.Windows.Forms.TextBox();
			this.lblTipoConjuntoVeiculo = new System.Windows.Forms.Label();
			this.cpoTipoConjuntoVeiculo = new System.Windows.Forms.TextBox();
			this.btnTipoConjuntoVeiculo = new System.Windows.Forms.Button();
			this.lblTipoConjuntoVeiculoPF = new System.Windows.Forms.Label();
			this.lblMotorista = new System.Windows.Forms.Label();
			this.cpoMotorista = new System.Windows.Forms.TextBox();
			this.btnMotorista = new System.Windows.Forms.Button();
			this.lblMotoristaPF = new System.Windows.Forms.Label();
			this.lblTransportador = new System.Windows.Forms.Label();
			this.cpoTransportador = new System.Windows.Forms.TextBox();
			this.btnTransportador = new System.Windows.Forms.Button();
			this.lblTransportadorPF = new System.Windows.Forms.Label();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblCodigoFrete = new System.Windows.Forms.Label();
			this.cpoCodigoFrete = new System.Windows.Forms.TextBox();
			this.btnCodigoFrete = new System.Windows.Forms.Button();
			this.lblCodigoFretePF = new System.Windows.Forms.Label();
			this.cpoGroupBoxSaida = new System.Windows.Forms.GroupBox();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoDadosPesagem = new System.Windows.Forms.TabPage();
			this.lblPesoNota = new System.Windows.Forms.Label();
			this.cpoPesoNota = new System.Windows.Forms.TextBox();
			this.lblDiferenca = new System.Windows.Forms.Label();
			this.cpoDiferenca = new System.Windows.Forms.TextBox();
			this.lblDataSaida = new System.Windows.Forms.Label();
			this.cpoDataSaida = new System.Windows.Forms.TextBox();
			this.lblHoraSaida = new System.Windows.Forms.Label();
			this.cpoHoraSaida = new System.Windows.Forms.TextBox();
			this.lblBalanceiroSaida = new System.Windows.Forms.Label();
			this.cpoBalanceiroSaida = new System.Windows.Forms.TextBox();
			this.btnBalanceiroSaida = new System.Windows.Forms.Button();
			this.lblBalanceiroSaidaPF = new System.Windows.Forms.Label();
			this.lblPesoBruto1 = new System.Windows.Forms.Label();
			this.cpoPesoBruto1 = new System.Windows.Forms.TextBox();
			this.lblPesoBruto2 = new System.Windows.Forms.Label();
			this.cpoPesoBruto2 = new System.Windows.Forms.TextBox();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.btnPararLeitura = new System.Windows.Forms.Button();
			this.cpoPesoSaidaAutomatico = new System.Windows.Forms.CheckBox();
			this.lblTara1 = new System.Windows.Forms.Label();
			this.cpoTara1 = new System.Windows.Forms.TextBox();
			this.lblTara2 = new System.Windows.Forms.Label();
			this.cpoTara2 = new System.Windows.Forms.TextBox();
			this.lblTara = new System.Windows.Forms.Label();
			this.cpoTara = new System.Windows.Forms.TextBox();
			this.lblPesoLiquido = new System.Windows.Forms.Label();
			this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblLote = new System.Windows.Forms.Label();
			this.cpoLote = new System.Windows.Forms.TextBox();
			this.btnLote = new System.Windows.Forms.Button();
			this.lblLotePF = new System.Windows.Forms.Label();
			this.lblProduto = new System.Windows.Forms.Label();
			this.cpoProduto = new System.Windows.Forms.TextBox();
			this.btnProduto = new System.Windows.Forms.Button();
			this.lblProdutoPF = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TabPage();
			this.lblObservacaoSaida = new System.Windows.Forms.Label();
			this.cpoObservacaoSaida = new System.Windows.Forms.TextBox();
			this.cpoTabAlarme = new System.Windows.Forms.TabPage();
			this.cpoAlarmado = new System.Windows.Forms.CheckBox();
			this.lblObservacaoAlarme = new System.Windows.Forms.Label();
			this.cpoObservacaoAlarme = new System.Windows.Forms.TextBox();
			this.lblGridAlarme = new System.Windows.Forms.LinkLabel();
			this.dgGridAlarme = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
			this.cpoNumero.TabStop = true;
			// 
			// lblVeiculo
			// 
			this.lblVeiculo.Name = "lblVeiculo";
			this.lblVeiculo.Text = "Veículo";
			this.lblVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblVeiculo.Location = new System.Drawing.Point(10, 53);
			this.lblVeiculo.Size = new System.Drawing.Size(55, 17);
			this.lblVeiculo.TabIndex = 4;
			this.lblVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculo.TabStop = false;
			// 
			// cpoVeiculo
			// 
			this.cpoVeiculo.Name = "cpoVeiculo";
			this.cpoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVeiculo.Location = new System.Drawing.Point(10, 70);
			this.cpoVeiculo.Size = new System.Drawing.Size(117, 21);
			this.cpoVeiculo.TabIndex = 5;
			this.cpoVeiculo.MaxLength = 10;
			this.cpoVeiculo.Multiline = false;
			this.cpoVeiculo.WordWrap = false;
			this.cpoVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoVeiculo, "Veículo");
			this.cpoVeiculo.TabStop = true;
			// 
			// btnVeiculo
			// 
			this.btnVeiculo.Name = "btnVeiculo";
			this.btnVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.Location = new System.Drawing.Point(127, 70);
			this.btnVeiculo.Size = new System.Drawing.Size(21, 21);
			this.btnVeiculo.TabIndex = 6;
			this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnVeiculo.ImageIndex = 12;
			this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculo.BackColor = System.Drawing.Color.Transparent;
			this.btnVeiculo.TabStop = false;
			this.btnVeiculo.Tag = "Veiculo";
			// 
			// lblVeiculoPF
			// 
			this.lblVeiculoPF.Name = "lblVeiculoPF";
			this.lblVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblVeiculoPF.Location = new System.Drawing.Point(148, 70);
			this.lblVeiculoPF.Size = new System.Drawing.Size(289, 21);
			this.lblVeiculoPF.TabIndex = 7;
			this.lblVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVeiculoPF.TabStop = false;
			// 
			// lblPlacaCavalo
			// 
			this.lblPlacaCavalo.Name = "lblPlacaCavalo";
			this.lblPlacaCavalo.Text = "Placa do Cavalo";
			this.lblPlacaCavalo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlacaCavalo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPlacaCavalo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPlacaCavalo.Location = new System.Drawing.Point(444, 53);
			this.lblPlacaCavalo.Size = new System.Drawing.Size(96, 17);
			this.lblPlacaCavalo.TabIndex = 8;
			this.lblPlacaCavalo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPlacaCavalo.TabStop = false;
			// 
			// cpoPlacaCavalo
			// 
			this.cpoPlacaCavalo.Name = "cpoPlacaCavalo";
			this.cpoPlacaCavalo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPlacaCavalo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPlacaCavalo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPlacaCavalo.Location = new System.Drawing.Point(444, 70);
			this.cpoPlacaCavalo.Size = new System.Drawing.Size(83, 21);
			this.cpoPlacaCavalo.TabIndex = 9;
			this.cpoPlacaCavalo.MaxLength = 10;
			this.cpoPlacaCavalo.Multiline = false;
			this.cpoPlacaCavalo.WordWrap = false;
			this.cpoPlacaCavalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoPlacaCavalo, "Placa do Cavalo.");
			this.cpoPlacaCavalo.TabStop = true;
			// 
			// lblTipoConjuntoVeiculo
			// 
			this.lblTipoConjuntoVeiculo.Name = "lblTipoConjuntoVeiculo";
			this.lblTipoConjuntoVeiculo.Text = "Tipo Veículo";
			this.lblTipoConjuntoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoConjuntoVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoConjuntoVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoConjuntoVeiculo.Location = new System.Drawing.Point(547, 53);
			this.lblTipoConjuntoVeiculo.Size = new System.Drawing.Size(81, 17);
			this.lblTipoConjuntoVeiculo.TabIndex = 10;
			this.lblTipoConjuntoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoConjuntoVeiculo.TabStop = false;
			// 
			// cpoTipoConjuntoVeiculo
			// 
			this.cpoTipoConjuntoVeiculo.Name = "cpoTipoConjuntoVeiculo";
			this.cpoTipoConjuntoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoConjuntoVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoConjuntoVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoConjuntoVeiculo.Location = new System.Drawing.Point(547, 70);
			this.cpoTipoConjuntoVeiculo.Size = new System.Drawing.Size(83, 21);
			this.cpoTipoConjuntoVeiculo.TabIndex = 11;
			this.cpoTipoConjuntoVeiculo.MaxLength = 10;
			this.cpoTipoConjuntoVeiculo.Multiline = false;
			this.cpoTipoConjuntoVeiculo.WordWrap = false;
			this.cpoTipoConjuntoVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipoConjuntoVeiculo, "Tipo conjunto do veículo.");
			this.cpoTipoConjuntoVeiculo.TabStop = true;
			// 
			// btnTipoConjuntoVeiculo
			// 
			this.btnTipoConjuntoVeiculo.Name = "btnTipoConjuntoVeiculo";
			this.btnTipoConjuntoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTipoConjuntoVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoConjuntoVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoConjuntoVeiculo.Location = new System.Drawing.Point(630, 70);
			this.btnTipoConjuntoVeiculo.Size = new System.Drawing.Size(21, 21);
			this.btnTipoConjuntoVeiculo.TabIndex = 12;
			this.btnTipoConjuntoVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoConjuntoVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnTipoConjuntoVeiculo.ImageIndex = 12;
			this.btnTipoConjuntoVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoConjuntoVeiculo.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoConjuntoVeiculo.TabStop = false;
			this.btnTipoConjuntoVeiculo.Tag = "TipoConjuntoVeiculo";
			// 
			// lblTipoConjuntoVeiculoPF
			// 
			this.lblTipoConjuntoVeiculoPF.Name = "lblTipoConjuntoVeiculoPF";
			this.lblTipoConjuntoVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoConjuntoVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoConjuntoVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoConjuntoVeiculoPF.Location = new System.Drawing.Point(651, 70);
			this.lblTipoConjuntoVeiculoPF.Size = new System.Drawing.Size(132, 21);
			this.lblTipoConjuntoVeiculoPF.TabIndex = 13;
			this.lblTipoConjuntoVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoConjuntoVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoConjuntoVeiculoPF.TabStop = false;
			// 
			// lblMotorista
			// 
			this.lblMotorista.Name = "lblMotorista";
			this.lblMotorista.Text = "Motorista";
			this.lblMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMotorista.Location = new System.Drawing.Point(10, 96);
			this.lblMotorista.Size = new System.Drawing.Size(67, 17);
			this.lblMotorista.TabIndex = 14;
			this.lblMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotorista.TabStop = false;
			// 
			// cpoMotorista
			// 
			this.cpoMotorista.Name = "cpoMotorista";
			this.cpoMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMotorista.Location = new System.Drawing.Point(10, 113);
			this.cpoMotorista.Size = new System.Drawing.Size(117, 21);
			this.cpoMotorista.TabIndex = 15;
			this.cpoMotorista.MaxLength = 9;
			this.cpoMotorista.Multiline = false;
			this.cpoMotorista.WordWrap = false;
			this.cpoMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoMotorista, "Motorista");
			this.cpoMotorista.TabStop = true;
			// 
			// btnMotorista
			// 
			this.btnMotorista.Name = "btnMotorista";
			this.btnMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMotorista.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.Location = new System.Drawing.Point(127, 113);
			this.btnMotorista.Size = new System.Drawing.Size(21, 21);
			this.btnMotorista.TabIndex = 16;
			this.btnMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotorista.ImageList = Thread.Presentation.ImageList;
			this.btnMotorista.ImageIndex = 12;
			this.btnMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotorista.BackColor = System.Drawing.Color.Transparent;
			this.btnMotorista.TabStop = false;
			this.btnMotorista.Tag = "Motorista";
			// 
			// lblMotoristaPF
			// 
			this.lblMotoristaPF.Name = "lblMotoristaPF";
			this.lblMotoristaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMotoristaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblMotoristaPF.Location = new System.Drawing.Point(148, 113);
			this.lblMotoristaPF.Size = new System.Drawing.Size(289, 21);
			this.lblMotoristaPF.TabIndex = 17;
			this.lblMotoristaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaPF.TabStop = false;
			// 
			// lblTransportador
			// 
			this.lblTransportador.Name = "lblTransportador";
			this.lblTransportador.Text = "Transportador";
			this.lblTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransportador.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTransportador.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTransportador.Location = new System.Drawing.Point(444, 96);
			this.lblTransportador.Size = new System.Drawing.Size(90, 17);
			this.lblTransportador.TabIndex = 18;
			this.lblTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportador.TabStop = false;
			// 
			// cpoTransportador
			// 
			this.cpoTransportador.Name = "cpoTransportador";
			this.cpoTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTransportador.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTransportador.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTransportador.Location = new System.Drawing.Point(444, 113);
			this.cpoTransportador.Size = new System.Drawing.Size(83, 21);
			this.cpoTransportador.TabIndex = 19;
			this.cpoTransportador.MaxLength = 17;
			this.cpoTransportador.Multiline = false;
			this.cpoTransportador.WordWrap = false;
			this.cpoTransportador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTransportador, "Transportador");
			this.cpoTransportador.TabStop = true;
			// 
			// btnTransportador
			// 
			this.btnTransportador.Name = "btnTransportador";
			this.btnTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransportador.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.Location = new System.Drawing.Point(527, 113);
			this.btnTransportador.Size = new System.Drawing.Size(21, 21);
			this.btnTransportador.TabIndex = 20;
			this.btnTransportador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportador.ImageList = Thread.Presentation.ImageList;
			this.btnTransportador.ImageIndex = 12;
			this.btnTransportador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportador.BackColor = System.Drawing.Color.Transparent;
			this.btnTransportador.TabStop = false;
			this.btnTransportador.Tag = "Transportador";
			// 
			// lblTransportadorPF
			// 
			this.lblTransportadorPF.Name = "lblTransportadorPF";
			this.lblTransportadorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransportadorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTransportadorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTransportadorPF.Location = new System.Drawing.Point(548, 113);
			this.lblTransportadorPF.Size = new System.Drawing.Size(235, 21);
			this.lblTransportadorPF.TabIndex = 21;
			this.lblTransportadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTransportadorPF.TabStop = false;
			// 
			// lblCliente
			// 
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCliente.Location = new System.Drawing.Point(10, 139);
			this.lblCliente.Size = new System.Drawing.Size(53, 17);
			this.lblCliente.TabIndex = 22;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;
			// 
			// cpoCliente
			// 
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCliente.Location = new System.Drawing.Point(10, 156);
			this.cpoCliente.Size = new System.Drawing.Size(117, 21);
			this.cpoCliente.TabIndex = 23;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;
			// 
			// btnCliente
			// 
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.Location = new System.Drawing.Point(127, 156);
			this.btnCliente.Size = new System.Drawing.Size(21, 21);
			this.btnCliente.TabIndex = 24;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			// 
			// lblClientePF
			// 
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblClientePF.Location = new System.Drawing.Point(148, 156);
			this.lblClientePF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePF.TabIndex = 25;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;
			// 
			// lblCodigoFrete
			// 
			this.lblCodigoFrete.Name = "lblCodigoFrete";
			this.lblCodigoFrete.Text = "Código do Frete";
			this.lblCodigoFrete.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCodigoFrete.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoFrete.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCodigoFrete.Location = new System.Drawing.Point(444, 139);
			this.lblCodigoFrete.Size = new System.Drawing.Size(97, 17);
			this.lblCodigoFrete.TabIndex = 26;
			this.lblCodigoFrete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigoFrete.TabStop = false;
			// 
			// cpoCodigoFrete
			// 
			this.cpoCodigoFrete.Name = "cpoCodigoFrete";
			this.cpoCodigoFrete.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCodigoFrete.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigoFrete.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigoFrete.Location = new System.Drawing.Point(444, 156);
			this.cpoCodigoFrete.Size = new System.Drawing.Size(83, 21);
			this.cpoCodigoFrete.TabIndex = 27;
			this.cpoCodigoFrete.MaxLength = 5;
			this.cpoCodigoFrete.Multiline = false;
			this.cpoCodigoFrete.WordWrap = false;
			this.cpoCodigoFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCodigoFrete, "Código do Frete");
			this.cpoCodigoFrete.TabStop = true;
			// 
			// btnCodigoFrete
			// 
			this.btnCodigoFrete.Name = "btnCodigoFrete";
			this.btnCodigoFrete.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCodigoFrete.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoFrete.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoFrete.Location = new System.Drawing.Point(527, 156);
			this.btnCodigoFrete.Size = new System.Drawing.Size(21, 21);
			this.btnCodigoFrete.TabIndex = 28;
			this.btnCodigoFrete.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCodigoFrete.ImageList = Thread.Presentation.ImageList;
			this.btnCodigoFrete.ImageIndex = 12;
			this.btnCodigoFrete.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCodigoFrete.BackColor = System.Drawing.Color.Transparent;
			this.btnCodigoFrete.TabStop = false;
			this.btnCodigoFrete.Tag = "CodigoFrete";
			// 
			// lblCodigoFretePF
			// 
			this.lblCodigoFretePF.Name = "lblCodigoFretePF";
			this.lblCodigoFretePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCodigoFretePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoFretePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCodigoFretePF.Location = new System.Drawing.Point(548, 156);
			this.lblCodigoFretePF.Size = new System.Drawing.Size(235, 21);
			this.lblCodigoFretePF.TabIndex = 29;
			this.lblCodigoFretePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigoFretePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCodigoFretePF.TabStop = false;
			// 
			// cpoGroupBoxSaida
			// 
			this.cpoGroupBoxSaida.Name = "cpoGroupBoxSaida";
			this.cpoGroupBoxSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoGroupBoxSaida.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoGroupBoxSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoGroupBoxSaida.Location = new System.Drawing.Point(10, 182);
			this.cpoGroupBoxSaida.Size = new System.Drawing.Size(773, 336);
			this.cpoGroupBoxSaida.TabIndex = 30;
			this.cpoGroupBoxSaida.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGroupBoxSaida.TabStop = false;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabs.Location = new System.Drawing.Point(11, 12);
			this.cpoTabs.Size = new System.Drawing.Size(753, 316);
			this.cpoTabs.TabIndex = 31;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			// 
			// cpoDadosPesagem
			// 
			this.cpoDadosPesagem.Name = "cpoDadosPesagem";
			this.cpoDadosPesagem.Text = "Dados da Pesagem";
			this.cpoDadosPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDadosPesagem.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoDadosPesagem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoDadosPesagem.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosPesagem.Size = new System.Drawing.Size(745, 287);
			this.cpoDadosPesagem.TabIndex = 32;
			this.cpoDadosPesagem.TabStop = true;
			this.cpoDadosPesagem.Tag = "";
			// 
			// lblPesoNota
			// 
			this.lblPesoNota.Name = "lblPesoNota";
			this.lblPesoNota.Text = "Peso Nota";
			this.lblPesoNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoNota.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesoNota.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPesoNota.Location = new System.Drawing.Point(11, 29);
			this.lblPesoNota.Size = new System.Drawing.Size(68, 17);
			this.lblPesoNota.TabIndex = 33;
			this.lblPesoNota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoNota.TabStop = false;
			// 
			// cpoPesoNota
			// 
			this.cpoPesoNota.Name = "cpoPesoNota";
			this.cpoPesoNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoNota.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoNota.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoNota.Location = new System.Drawing.Point(11, 46);
			this.cpoPesoNota.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoNota.TabIndex = 34;
			this.cpoPesoNota.MaxLength = 7;
			this.cpoPesoNota.Multiline = false;
			this.cpoPesoNota.WordWrap = false;
			this.cpoPesoNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoNota, "Peso Bruto total, a soma dos PesoBruto1 e PesoBruto2.");
			this.cpoPesoNota.TabStop = true;
			// 
			// lblDiferenca
			// 
			this.lblDiferenca.Name = "lblDiferenca";
			this.lblDiferenca.Text = "Diferenca";
			this.lblDiferenca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDiferenca.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDiferenca.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDiferenca.Location = new System.Drawing.Point(128, 29);
			this.lblDiferenca.Size = new System.Drawing.Size(70, 17);
			this.lblDiferenca.TabIndex = 35;
			this.lblDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiferenca.TabStop = false;
			// 
			// cpoDiferenca
			// 
			this.cpoDiferenca.Name = "cpoDiferenca";
			this.cpoDiferenca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDiferenca.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDiferenca.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDiferenca.Location = new System.Drawing.Point(128, 46);
			this.cpoDiferenca.Size = new System.Drawing.Size(110, 21);
			this.cpoDiferenca.TabIndex = 36;
			this.cpoDiferenca.MaxLength = 7;
			this.cpoDiferenca.Multiline = false;
			this.cpoDiferenca.WordWrap = false;
			this.cpoDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoDiferenca, "Peso Bruto total, a soma dos PesoBruto1 e PesoBruto2.");
			this.cpoDiferenca.TabStop = true;
			// 
			// lblDataSaida
			// 
			this.lblDataSaida.Name = "lblDataSaida";
			this.lblDataSaida.Text = "Data de Saída";
			this.lblDataSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataSaida.Location = new System.Drawing.Point(11, 72);
			this.lblDataSaida.Size = new System.Drawing.Size(89, 17);
			this.lblDataSaida.TabIndex = 37;
			this.lblDataSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataSaida.TabStop = false;
			// 
			// cpoDataSaida
			// 
			this.cpoDataSaida.Name = "cpoDataSaida";
			this.cpoDataSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataSaida.Location = new System.Drawing.Point(11, 89);
			this.cpoDataSaida.Size = new System.Drawing.Size(110, 21);
			this.cpoDataSaida.TabIndex = 38;
			this.cpoDataSaida.MaxLength = 10;
			this.cpoDataSaida.Multiline = false;
			this.cpoDataSaida.WordWrap = false;
			this.cpoDataSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataSaida, "Data de saída do caminhão");
			this.cpoDataSaida.TabStop = true;
			// 
			// lblHoraSaida
			// 
			this.lblHoraSaida.Name = "lblHoraSaida";
			this.lblHoraSaida.Text = "Hora da Saída";
			this.lblHoraSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoraSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblHoraSaida.Location = new System.Drawing.Point(128, 72);
			this.lblHoraSaida.Size = new System.Drawing.Size(90, 17);
			this.lblHoraSaida.TabIndex = 39;
			this.lblHoraSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraSaida.TabStop = false;
			// 
			// cpoHoraSaida
			// 
			this.cpoHoraSaida.Name = "cpoHoraSaida";
			this.cpoHoraSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoHoraSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraSaida.Location = new System.Drawing.Point(128, 89);
			this.cpoHoraSaida.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraSaida.TabIndex = 40;
			this.cpoHoraSaida.MaxLength = 8;
			this.cpoHoraSaida.Multiline = false;
			this.cpoHoraSaida.WordWrap = false;
			this.cpoHoraSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraSaida, "Hora da Saida");
			this.cpoHoraSaida.TabStop = true;
			// 
			// lblBalanceiroSaida
			// 
			this.lblBalanceiroSaida.Name = "lblBalanceiroSaida";
			this.lblBalanceiroSaida.Text = "Balanceiro da Saída";
			this.lblBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblBalanceiroSaida.Location = new System.Drawing.Point(245, 72);
			this.lblBalanceiroSaida.Size = new System.Drawing.Size(120, 17);
			this.lblBalanceiroSaida.TabIndex = 41;
			this.lblBalanceiroSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBalanceiroSaida.TabStop = false;
			// 
			// cpoBalanceiroSaida
			// 
			this.cpoBalanceiroSaida.Name = "cpoBalanceiroSaida";
			this.cpoBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBalanceiroSaida.Location = new System.Drawing.Point(245, 89);
			this.cpoBalanceiroSaida.Size = new System.Drawing.Size(110, 21);
			this.cpoBalanceiroSaida.TabIndex = 42;
			this.cpoBalanceiroSaida.MaxLength = 15;
			this.cpoBalanceiroSaida.Multiline = false;
			this.cpoBalanceiroSaida.WordWrap = false;
			this.cpoBalanceiroSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoBalanceiroSaida, "Balanceiro da Saída");
			this.cpoBalanceiroSaida.TabStop = true;
			// 
			// btnBalanceiroSaida
			// 
			this.btnBalanceiroSaida.Name = "btnBalanceiroSaida";
			this.btnBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnBalanceiroSaida.Location = new System.Drawing.Point(355, 89);
			this.btnBalanceiroSaida.Size = new System.Drawing.Size(21, 21);
			this.btnBalanceiroSaida.TabIndex = 43;
			this.btnBalanceiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroSaida.ImageList = Thread.Presentation.ImageList;
			this.btnBalanceiroSaida.ImageIndex = 12;
			this.btnBalanceiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroSaida.BackColor = System.Drawing.Color.Transparent;
			this.btnBalanceiroSaida.TabStop = false;
			this.btnBalanceiroSaida.Tag = "BalanceiroSaida";
			// 
			// lblBalanceiroSaidaPF
			// 
			this.lblBalanceiroSaidaPF.Name = "lblBalanceiroSaidaPF";
			this.lblBalanceiroSaidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroSaidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBalanceiroSaidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblBalanceiroSaidaPF.Location = new System.Drawing.Point(376, 89);
			this.lblBalanceiroSaidaPF.Size = new System.Drawing.Size(255, 21);
			this.lblBalanceiroSaidaPF.TabIndex = 44;
			this.lblBalanceiroSaidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBalanceiroSaidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalanceiroSaidaPF.TabStop = false;
			// 
			// lblPesoBruto1
			// 
			this.lblPesoBruto1.Name = "lblPesoBruto1";
			this.lblPesoBruto1.Text = "Pesto Bruto 1";
			this.lblPesoBruto1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto1.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesoBruto1.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPesoBruto1.Location = new System.Drawing.Point(11, 115);
			this.lblPesoBruto1.Size = new System.Drawing.Size(83, 17);
			this.lblPesoBruto1.TabIndex = 45;
			this.lblPesoBruto1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto1.TabStop = false;
			// 
			// cpoPesoBruto1
			// 
			this.cpoPesoBruto1.Name = "cpoPesoBruto1";
			this.cpoPesoBruto1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoBruto1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoBruto1.Location = new System.Drawing.Point(11, 132);
			this.cpoPesoBruto1.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoBruto1.TabIndex = 46;
			this.cpoPesoBruto1.MaxLength = 7;
			this.cpoPesoBruto1.Multiline = false;
			this.cpoPesoBruto1.WordWrap = false;
			this.cpoPesoBruto1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoBruto1, "Primeiro pesagem do peso bruto.");
			this.cpoPesoBruto1.TabStop = true;
			// 
			// lblPesoBruto2
			// 
			this.lblPesoBruto2.Name = "lblPesoBruto2";
			this.lblPesoBruto2.Text = "Peso Bruto 2";
			this.lblPesoBruto2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesoBruto2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPesoBruto2.Location = new System.Drawing.Point(128, 115);
			this.lblPesoBruto2.Size = new System.Drawing.Size(81, 17);
			this.lblPesoBruto2.TabIndex = 47;
			this.lblPesoBruto2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto2.TabStop = false;
			// 
			// cpoPesoBruto2
			// 
			this.cpoPesoBruto2.Name = "cpoPesoBruto2";
			this.cpoPesoBruto2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoBruto2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoBruto2.Location = new System.Drawing.Point(128, 132);
			this.cpoPesoBruto2.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoBruto2.TabIndex = 48;
			this.cpoPesoBruto2.MaxLength = 7;
			this.cpoPesoBruto2.Multiline = false;
			this.cpoPesoBruto2.WordWrap = false;
			this.cpoPesoBruto2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoBruto2, "Segunda pesagem do peso bruto.");
			this.cpoPesoBruto2.TabStop = true;
			// 
			// lblPesoBruto
			// 
			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Text = "PesoBruto";
			this.lblPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesoBruto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPesoBruto.Location = new System.Drawing.Point(245, 115);
			this.lblPesoBruto.Size = new System.Drawing.Size(68, 17);
			this.lblPesoBruto.TabIndex = 49;
			this.lblPesoBruto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto.TabStop = false;
			// 
			// cpoPesoBruto
			// 
			this.cpoPesoBruto.Name = "cpoPesoBruto";
			this.cpoPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoBruto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoBruto.Location = new System.Drawing.Point(245, 132);
			this.cpoPesoBruto.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoBruto.TabIndex = 50;
			this.cpoPesoBruto.MaxLength = 7;
			this.cpoPesoBruto.Multiline = false;
			this.cpoPesoBruto.WordWrap = false;
			this.cpoPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoBruto, "Peso Bruto total, a soma dos PesoBruto1 e PesoBruto2.");
			this.cpoPesoBruto.TabStop = true;
			// 
			// btnPararLeitura
			// 
			this.btnPararLeitura.Name = "btnPararLeitura";
			this.btnPararLeitura.Text = "Validar Leitura";
			this.btnPararLeitura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPararLeitura.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.btnPararLeitura.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.btnPararLeitura.Location = new System.Drawing.Point(362, 115);
			this.btnPararLeitura.Size = new System.Drawing.Size(110, 30);
			this.btnPararLeitura.TabIndex = 51;
			this.btnPararLeitura.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnPararLeitura, "Validar Leitura");
			this.btnPararLeitura.TabStop = true;
			// 
			// cpoPesoSaidaAutomatico
			// 
			this.cpoPesoSaidaAutomatico.Name = "cpoPesoSaidaAutomatico";
			this.cpoPesoSaidaAutomatico.Text = "Peso Saída Automático";
			this.cpoPesoSaidaAutomatico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoSaidaAutomatico.Text = "Peso Saída Automático";
			this.cpoPesoSaidaAutomatico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPesoSaidaAutomatico.Location = new System.Drawing.Point(11, 155);
			this.cpoPesoSaidaAutomatico.Size = new System.Drawing.Size(162, 21);
			this.cpoPesoSaidaAutomatico.TabIndex = 52;
			this.cpoPesoSaidaAutomatico.Checked = false;
			this.cpoPesoSaidaAutomatico.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPesoSaidaAutomatico.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPesoSaidaAutomatico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoPesoSaidaAutomatico, "Indica se o peso da saída foi automático");
			this.cpoPesoSaidaAutomatico.TabStop = true;
			// 
			// lblTara1
			// 
			this.lblTara1.Name = "lblTara1";
			this.lblTara1.Text = "Tara 1";
			this.lblTara1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTara1.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTara1.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTara1.Location = new System.Drawing.Point(11, 181);
			this.lblTara1.Size = new System.Drawing.Size(49, 17);
			this.lblTara1.TabIndex = 53;
			this.lblTara1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTara1.TabStop = false;
			// 
			// cpoTara1
			// 
			this.cpoTara1.Name = "cpoTara1";
			this.cpoTara1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTara1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTara1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTara1.Location = new System.Drawing.Point(11, 198);
			this.cpoTara1.Size = new System.Drawing.Size(110, 21);
			this.cpoTara1.TabIndex = 54;
			this.cpoTara1.MaxLength = 7;
			this.cpoTara1.Multiline = false;
			this.cpoTara1.WordWrap = false;
			this.cpoTara1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTara1, "Primeira pesagem tara.");
			this.cpoTara1.TabStop = true;
			// 
			// lblTara2
			// 
			this.lblTara2.Name = "lblTara2";
			this.lblTara2.Text = "Tara 2";
			this.lblTara2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTara2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTara2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTara2.Location = new System.Drawing.Point(128, 181);
			this.lblTara2.Size = new System.Drawing.Size(51, 17);
			this.lblTara2.TabIndex = 55;
			this.lblTara2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTara2.TabStop = false;
			// 
			// cpoTara2
			// 
			this.cpoTara2.Name = "cpoTara2";
			this.cpoTara2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTara2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTara2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTara2.Location = new System.Drawing.Point(128, 198);
			this.cpoTara2.Size = new System.Drawing.Size(110, 21);
			this.cpoTara2.TabIndex = 56;
			this.cpoTara2.MaxLength = 7;
			this.cpoTara2.Multiline = false;
			this.cpoTara2.WordWrap = false;
			this.cpoTara2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTara2, "Segunda pesgem tara.");
			this.cpoTara2.TabStop = true;
			// 
			// lblTara
			// 
			this.lblTara.Name = "lblTara";
			this.lblTara.Text = "Tara";
			this.lblTara.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTara.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTara.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTara.Location = new System.Drawing.Point(245, 181);
			this.lblTara.Size = new System.Drawing.Size(41, 17);
			this.lblTara.TabIndex = 57;
			this.lblTara.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTara.TabStop = false;
			// 
			// cpoTara
			// 
			this.cpoTara.Name = "cpoTara";
			this.cpoTara.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTara.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTara.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTara.Location = new System.Drawing.Point(245, 198);
			this.cpoTara.Size = new System.Drawing.Size(110, 21);
			this.cpoTara.TabIndex = 58;
			this.cpoTara.MaxLength = 7;
			this.cpoTara.Multiline = false;
			this.cpoTara.WordWrap = false;
			this.cpoTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTara, "Tara total, a soma da tara1 e tara2.");
			this.cpoTara.TabStop = true;
			// 
			// lblPesoLiquido
			// 
			this.lblPesoLiquido.Name = "lblPesoLiquido";
			this.lblPesoLiquido.Text = "Peso Líquido";
			this.lblPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoLiquido.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPesoLiquido.Location = new System.Drawing.Point(362, 181);
			this.lblPesoLiquido.Size = new System.Drawing.Size(81, 17);
			this.lblPesoLiquido.TabIndex = 59;
			this.lblPesoLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoLiquido.TabStop = false;
			// 
			// cpoPesoLiquido
			// 
			this.cpoPesoLiquido.Name = "cpoPesoLiquido";
			this.cpoPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoLiquido.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoLiquido.Location = new System.Drawing.Point(362, 198);
			this.cpoPesoLiquido.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoLiquido.TabIndex = 60;
			this.cpoPesoLiquido.MaxLength = 7;
			this.cpoPesoLiquido.Multiline = false;
			this.cpoPesoLiquido.WordWrap = false;
			this.cpoPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoLiquido, "Peso líquido");
			this.cpoPesoLiquido.TabStop = true;
			// 
			// lblLote
			// 
			this.lblLote.Name = "lblLote";
			this.lblLote.Text = "Lote";
			this.lblLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLote.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblLote.Location = new System.Drawing.Point(11, 224);
			this.lblLote.Size = new System.Drawing.Size(39, 17);
			this.lblLote.TabIndex = 61;
			this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLote.TabStop = false;
			// 
			// cpoLote
			// 
			this.cpoLote.Name = "cpoLote";
			this.cpoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoLote.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoLote.Location = new System.Drawing.Point(11, 241);
			this.cpoLote.Size = new System.Drawing.Size(83, 21);
			this.cpoLote.TabIndex = 62;
			this.cpoLote.MaxLength = 17;
			this.cpoLote.Multiline = false;
			this.cpoLote.WordWrap = false;
			this.cpoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoLote, "Lote");
			this.cpoLote.TabStop = true;
			// 
			// btnLote
			// 
			this.btnLote.Name = "btnLote";
			this.btnLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnLote.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnLote.Location = new System.Drawing.Point(94, 241);
			this.btnLote.Size = new System.Drawing.Size(21, 21);
			this.btnLote.TabIndex = 63;
			this.btnLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLote.ImageList = Thread.Presentation.ImageList;
			this.btnLote.ImageIndex = 12;
			this.btnLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLote.BackColor = System.Drawing.Color.Transparent;
			this.btnLote.TabStop = false;
			this.btnLote.Tag = "Lote";
			// 
			// lblLotePF
			// 
			this.lblLotePF.Name = "lblLotePF";
			this.lblLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLotePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblLotePF.Location = new System.Drawing.Point(115, 241);
			this.lblLotePF.Size = new System.Drawing.Size(289, 21);
			this.lblLotePF.TabIndex = 64;
			this.lblLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLotePF.TabStop = false;
			// 
			// lblProduto
			// 
			this.lblProduto.Name = "lblProduto";
			this.lblProduto.Text = "Produto";
			this.lblProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProduto.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProduto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblProduto.Location = new System.Drawing.Point(411, 224);
			this.lblProduto.Size = new System.Drawing.Size(56, 17);
			this.lblProduto.TabIndex = 65;
			this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProduto.TabStop = false;
			// 
			// cpoProduto
			// 
			this.cpoProduto.Name = "cpoProduto";
			this.cpoProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoProduto.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProduto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProduto.Location = new System.Drawing.Point(411, 241);
			this.cpoProduto.Size = new System.Drawing.Size(69, 21);
			this.cpoProduto.TabIndex = 66;
			this.cpoProduto.MaxLength = 8;
			this.cpoProduto.Multiline = false;
			this.cpoProduto.WordWrap = false;
			this.cpoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProduto, "Produto");
			this.cpoProduto.TabStop = true;
			// 
			// btnProduto
			// 
			this.btnProduto.Name = "btnProduto";
			this.btnProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnProduto.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.Location = new System.Drawing.Point(480, 241);
			this.btnProduto.Size = new System.Drawing.Size(21, 21);
			this.btnProduto.TabIndex = 67;
			this.btnProduto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProduto.ImageList = Thread.Presentation.ImageList;
			this.btnProduto.ImageIndex = 12;
			this.btnProduto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProduto.BackColor = System.Drawing.Color.Transparent;
			this.btnProduto.TabStop = false;
			this.btnProduto.Tag = "Produto";
			// 
			// lblProdutoPF
			// 
			this.lblProdutoPF.Name = "lblProdutoPF";
			this.lblProdutoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProdutoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProdutoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblProdutoPF.Location = new System.Drawing.Point(501, 241);
			this.lblProdutoPF.Size = new System.Drawing.Size(235, 21);
			this.lblProdutoPF.TabIndex = 68;
			this.lblProdutoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProdutoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProdutoPF.TabStop = false;
			this.cpoDadosPesagem.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPesoNota, this.cpoPesoNota, this.lblDiferenca, this.cpoDiferenca, this.lblDataSaida, this.cpoDataSaida, this.lblHoraSaida, this.cpoHoraSaida, this.lblBalanceiroSaida, this.cpoBalanceiroSaida, this.btnBalanceiroSaida, this.lblBalanceiroSaidaPF, this.lblPesoBruto1, this.cpoPesoBruto1, this.lblPesoBruto2, this.cpoPesoBruto2, this.lblPesoBruto, this.cpoPesoBruto, this.btnPararLeitura, this.cpoPesoSaidaAutomatico, this.lblTara1, this.cpoTara1, this.lblTara2, this.cpoTara2, this.lblTara, this.cpoTara, this.lblPesoLiquido, this.cpoPesoLiquido, this.lblLote, this.cpoLote, this.btnLote, this.lblLotePF, this.lblProduto, this.cpoProduto, this.btnProduto, this.lblProdutoPF });
			// 
			// cpoObservacao
			// 
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.Text = "Observações";
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoObservacao.Location = new System.Drawing.Point(0, 0);
			this.cpoObservacao.Size = new System.Drawing.Size(745, 287);
			this.cpoObservacao.TabIndex = 69;
			this.cpoObservacao.TabStop = true;
			this.cpoObservacao.Tag = "";
			// 
			// lblObservacaoSaida
			// 
			this.lblObservacaoSaida.Name = "lblObservacaoSaida";
			this.lblObservacaoSaida.Text = "Observação da Saída";
			this.lblObservacaoSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacaoSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblObservacaoSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblObservacaoSaida.Location = new System.Drawing.Point(10, 10);
			this.lblObservacaoSaida.Size = new System.Drawing.Size(126, 17);
			this.lblObservacaoSaida.TabIndex = 70;
			this.lblObservacaoSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacaoSaida.TabStop = false;
			// 
			// cpoObservacaoSaida
			// 
			this.cpoObservacaoSaida.Name = "cpoObservacaoSaida";
			this.cpoObservacaoSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacaoSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoObservacaoSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoObservacaoSaida.Location = new System.Drawing.Point(10, 27);
			this.cpoObservacaoSaida.Size = new System.Drawing.Size(725, 52);
			this.cpoObservacaoSaida.TabIndex = 71;
			this.cpoObservacaoSaida.MaxLength = 0;
			this.cpoObservacaoSaida.Multiline = true;
			this.cpoObservacaoSaida.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacaoSaida.WordWrap = true;
			this.cpoObservacaoSaida.AcceptsReturn = true;
			this.cpoObservacaoSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacaoSaida, "Observação da Saída");
			this.cpoObservacaoSaida.TabStop = true;
			this.cpoObservacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblObservacaoSaida, this.cpoObservacaoSaida });
			// 
			// cpoTabAlarme
			// 
			this.cpoTabAlarme.Name = "cpoTabAlarme";
			this.cpoTabAlarme.Text = "Alarme";
			this.cpoTabAlarme.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabAlarme.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAlarme.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAlarme.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAlarme.Size = new System.Drawing.Size(745, 287);
			this.cpoTabAlarme.TabIndex = 72;
			this.cpoTabAlarme.TabStop = true;
			this.cpoTabAlarme.Tag = "";
			// 
			// cpoAlarmado
			// 
			this.cpoAlarmado.Name = "cpoAlarmado";
			this.cpoAlarmado.Text = "Alarmado";
			this.cpoAlarmado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAlarmado.Text = "Alarmado";
			this.cpoAlarmado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoAlarmado.Location = new System.Drawing.Point(10, 15);
			this.cpoAlarmado.Size = new System.Drawing.Size(93, 21);
			this.cpoAlarmado.TabIndex = 73;
			this.cpoAlarmado.Checked = false;
			this.cpoAlarmado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAlarmado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAlarmado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoAlarmado, "Indica se o ticket foi alarmado.");
			this.cpoAlarmado.TabStop = true;
			// 
			// lblObservacaoAlarme
			// 
			this.lblObservacaoAlarme.Name = "lblObservacaoAlarme";
			this.lblObservacaoAlarme.Text = "Observação Alarme";
			this.lblObservacaoAlarme.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacaoAlarme.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblObservacaoAlarme.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblObservacaoAlarme.Location = new System.Drawing.Point(10, 41);
			this.lblObservacaoAlarme.Size = new System.Drawing.Size(117, 17);
			this.lblObservacaoAlarme.TabIndex = 74;
			this.lblObservacaoAlarme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacaoAlarme.TabStop = false;
			// 
			// cpoObservacaoAlarme
			// 
			this.cpoObservacaoAlarme.Name = "cpoObservacaoAlarme";
			this.cpoObservacaoAlarme.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacaoAlarme.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoObservacaoAlarme.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoObservacaoAlarme.Location = new System.Drawing.Point(10, 58);
			this.cpoObservacaoAlarme.Size = new System.Drawing.Size(725, 52);
			this.cpoObservacaoAlarme.TabIndex = 75;
			this.cpoObservacaoAlarme.MaxLength = 0;
			this.cpoObservacaoAlarme.Multiline = true;
			this.cpoObservacaoAlarme.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacaoAlarme.WordWrap = true;
			this.cpoObservacaoAlarme.AcceptsReturn = true;
			this.cpoObservacaoAlarme.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacaoAlarme, "Observação Alarme");
			this.cpoObservacaoAlarme.TabStop = true;
			// 
			// lblGridAlarme
			// 
			this.lblGridAlarme.Name = "lblGridAlarme";
			this.lblGridAlarme.Text = "GridAlarme";
			this.lblGridAlarme.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGridAlarme.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblGridAlarme.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblGridAlarme.Location = new System.Drawing.Point(10, 115);
			this.lblGridAlarme.Size = new System.Drawing.Size(83, 17);
			this.lblGridAlarme.TabIndex = 76;
			this.lblGridAlarme.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblGridAlarme.UseMnemonic = true;
			this.lblGridAlarme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			((System.Windows.Forms.Label)(this.lblGridAlarme)).TabStop = true;
			// 
			// dgGridAlarme
			// 
			this.dgGridAlarme.Name = "dgGridAlarme";
			this.dgGridAlarme.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgGridAlarme.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgGridAlarme.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgGridAlarme.Location = new System.Drawing.Point(10, 132);
			this.dgGridAlarme.Size = new System.Drawing.Size(725, 145);
			this.dgGridAlarme.TabIndex = 77;
			this.dgGridAlarme.TabStop = false;
			this.cpoTabAlarme.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoAlarmado, this.lblObservacaoAlarme, this.cpoObservacaoAlarme, this.lblGridAlarme, this.dgGridAlarme });
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoDadosPesagem, this.cpoObservacao, this.cpoTabAlarme });
			this.cpoGroupBoxSaida.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabs });
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumero, this.cpoNumero, this.lblVeiculo, this.cpoVeiculo, this.btnVeiculo, this.lblVeiculoPF, this.lblPlacaCavalo, this.cpoPlacaCavalo, this.lblTipoConjuntoVeiculo, this.cpoTipoConjuntoVeiculo, this.btnTipoConjuntoVeiculo, this.lblTipoConjuntoVeiculoPF, this.lblMotorista, this.cpoMotorista, this.btnMotorista, this.lblMotoristaPF, this.lblTransportador, this.cpoTransportador, this.btnTransportador, this.lblTransportadorPF, this.lblCliente, this.cpoCliente, this.btnCliente, this.lblClientePF, this.lblCodigoFrete, this.cpoCodigoFrete, this.btnCodigoFrete, this.lblCodigoFretePF, this.cpoGroupBoxSaida });
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoBrabevexRoot });
			this.Name = "FrmSaidaProdutoAcabadoBitrem";
			this.Text = "Saída  de Produto Acabado (Bitrem)";
			this.lblBrabevexFormLabel.Text = "Saída  de Produto Acabado (Bitrem)";
			this.brabevexTip.SetToolTip(this, "Tickets de produtos acabados");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

        }
    }
}
