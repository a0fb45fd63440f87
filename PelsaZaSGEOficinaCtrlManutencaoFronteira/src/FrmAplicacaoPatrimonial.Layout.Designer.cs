namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
    using Brabevex.Client.Presentation.Forms;

    public partial class FrmAplicacaoPatrimonial : FrmBrabevexDataEntry
    {
        private void InitializeComponent()
        {
            new System.Resources.ResourceManager(typeof(FrmAplicacaoPatrimonial));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.cpoDados = new System.Windows.Forms.TabControl();
            this.cpoTabAplicacao = new System.Windows.Forms.TabPage();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.cpoCodigo = new System.Windows.Forms.TextBox();
            this.lblAplicacaoPai = new System.Windows.Forms.Label();
            this.cpoAplicacaoPai = new System.Windows.Forms.TextBox();
            this.btnAplicacaoPai = new System.Windows.Forms.Button();
            this.lblAplicacaoPaiPF = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cpoDescricao = new System.Windows.Forms.TextBox();
            this.lblNumeroPatrimonio = new System.Windows.Forms.Label();
            this.cpoNumeroPatrimonio = new System.Windows.Forms.TextBox();
            this.btnNumeroPatrimonio = new System.Windows.Forms.Button();
            this.lblNumeroPatrimonioPF = new System.Windows.Forms.Label();
            this.lblNumeroSerie = new System.Windows.Forms.Label();
            this.cpoNumeroSerie = new System.Windows.Forms.TextBox();
            this.lblTipoAplicacao = new System.Windows.Forms.Label();
            this.cpoTipoAplicacao = new System.Windows.Forms.TextBox();
            this.btnTipoAplicacao = new System.Windows.Forms.Button();
            this.lblTipoAplicacaoPF = new System.Windows.Forms.Label();
            this.lblCentroResultado = new System.Windows.Forms.Label();
            this.cpoCentroResultado = new System.Windows.Forms.TextBox();
            this.btnCentroResultado = new System.Windows.Forms.Button();
            this.lblCentroResultadoPF = new System.Windows.Forms.Label();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.cpoCategoria = new System.Windows.Forms.TextBox();
            this.btnCategoria = new System.Windows.Forms.Button();
            this.lblCategoriaPF = new System.Windows.Forms.Label();
            this.lblNaturezaAplicacaoPatrimonial = new System.Windows.Forms.Label();
            this.cpoNaturezaAplicacaoPatrimonial = new System.Windows.Forms.TextBox();
            this.btnNaturezaAplicacaoPatrimonial = new System.Windows.Forms.Button();
            this.lblNaturezaAplicacaoPatrimonialPF = new System.Windows.Forms.Label();
            this.lblFabricanteAplicacao = new System.Windows.Forms.Label();
            this.cpoFabricanteAplicacao = new System.Windows.Forms.TextBox();
            this.btnFabricanteAplicacao = new System.Windows.Forms.Button();
            this.lblFabricanteAplicacaoPF = new System.Windows.Forms.Label();
            this.lblModeloAplicacao = new System.Windows.Forms.Label();
            this.cpoModeloAplicacao = new System.Windows.Forms.TextBox();
            this.btnModeloAplicacao = new System.Windows.Forms.Button();
            this.lblModeloAplicacaoPF = new System.Windows.Forms.Label();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.cpoPlaca = new System.Windows.Forms.TextBox();
            this.lblAnoModelo = new System.Windows.Forms.Label();
            this.cpoAnoModelo = new System.Windows.Forms.TextBox();
            this.lblLocalizacao = new System.Windows.Forms.Label();
            this.cpoLocalizacao = new System.Windows.Forms.TextBox();
            this.btnLocalizacao = new System.Windows.Forms.Button();
            this.lblLocalizacaoPF = new System.Windows.Forms.Label();
            this.cpoTabPropriedades = new System.Windows.Forms.TabPage();
            this.lblPropriedades = new System.Windows.Forms.LinkLabel();
            this.dgPropriedades = new System.Windows.Forms.ListView();
            this.cpoTabPontoControle = new System.Windows.Forms.TabPage();
            this.lblPontosControleAplicacao = new System.Windows.Forms.LinkLabel();
            this.dgPontosControleAplicacao = new System.Windows.Forms.ListView();
            this.cpoTabAcervoTecnico = new System.Windows.Forms.TabPage();
            this.lblAcervoTecnico = new System.Windows.Forms.LinkLabel();
            this.dgAcervoTecnico = new System.Windows.Forms.ListView();
            this.cpoTabDistribuidor = new System.Windows.Forms.TabPage();
            this.lblDistribuidor = new System.Windows.Forms.LinkLabel();
            this.dgDistribuidor = new System.Windows.Forms.ListView();
            this.cpoTabGarantia = new System.Windows.Forms.TabPage();
            this.lblGarantia = new System.Windows.Forms.Label();
            this.cpoGarantia = new System.Windows.Forms.TextBox();
            this.lblDataAquisicao = new System.Windows.Forms.Label();
            this.cpoDataAquisicao = new System.Windows.Forms.TextBox();
            this.lblDataImplantacao = new System.Windows.Forms.Label();
            this.cpoDataImplantacao = new System.Windows.Forms.TextBox();
            this.lblTempoVidaUtil = new System.Windows.Forms.Label();
            this.cpoTempoVidaUtil = new System.Windows.Forms.TextBox();
            this.lblTempoOperacionalDia = new System.Windows.Forms.Label();
            this.cpoTempoOperacionalDia = new System.Windows.Forms.TextBox();
            this.cpoTabObservacao = new System.Windows.Forms.TabPage();
            this.lblObervarcao = new System.Windows.Forms.Label();
            this.cpoObervarcao = new System.Windows.Forms.TextBox();
            this.cpoTabAgrupamento = new System.Windows.Forms.TabPage();
            this.lblArvoreSubAplicacao = new System.Windows.Forms.LinkLabel();
            this.cpoArvoreSubAplicacao = new System.Windows.Forms.TreeView();
            this.SuspendLayout();

            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(( 10  ) , ( 112  ))  ;
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(( 793  ) , ( 528  ))  ;
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;

            // 
            // cpoDados
            // 
            this.cpoDados.Name = "cpoDados";
            this.cpoDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoDados.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.cpoDados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoDados.Location = new System.Drawing.Point(( 10  ) , ( 10  ))  ;
            this.cpoDados.Size = new System.Drawing.Size(( 773  ) , ( 508  ))  ;
            this.cpoDados.TabIndex = 2;
            this.cpoDados.SelectedIndex = 0;
            this.cpoDados.TabStop = true;

            // 
            // cpoTabAplicacao
            // 
            this.cpoTabAplicacao.Name = "cpoTabAplicacao";
            this.cpoTabAplicacao.Text = @"Aplicação";
            this.cpoTabAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabAplicacao.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabAplicacao.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabAplicacao.TabIndex = 3;
            this.cpoTabAplicacao.TabStop = true;
            this.cpoTabAplicacao.Tag = @"";

            // 
            // lblCodigo
            // 
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = @"Código";
            this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblCodigo.Location = new System.Drawing.Point(( 10  ) , ( 10  ))  ;
            this.lblCodigo.Size = new System.Drawing.Size(( 52  ) , ( 17  ))  ;
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblCodigo.TabStop = false;

            // 
            // cpoCodigo
            // 
            this.cpoCodigo.Name = "cpoCodigo";
            this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCodigo.Location = new System.Drawing.Point(( 10  ) , ( 27  ))  ;
            this.cpoCodigo.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoCodigo.TabIndex = 5;
            this.cpoCodigo.MaxLength = 10;
            this.cpoCodigo.Multiline = false;
            this.cpoCodigo.WordWrap = false;
            this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoCodigo ,"Código da aplicação");
            this.cpoCodigo.TabStop = true;

            // 
            // lblAplicacaoPai
            // 
            this.lblAplicacaoPai.Name = "lblAplicacaoPai";
            this.lblAplicacaoPai.Text = @"Aplicação superior";
            this.lblAplicacaoPai.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblAplicacaoPai.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAplicacaoPai.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblAplicacaoPai.Location = new System.Drawing.Point(( 100  ) , ( 10  ))  ;
            this.lblAplicacaoPai.Size = new System.Drawing.Size(( 114  ) , ( 17  ))  ;
            this.lblAplicacaoPai.TabIndex = 6;
            this.lblAplicacaoPai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblAplicacaoPai.TabStop = false;

            // 
            // cpoAplicacaoPai
            // 
            this.cpoAplicacaoPai.Name = "cpoAplicacaoPai";
            this.cpoAplicacaoPai.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoAplicacaoPai.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoAplicacaoPai.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoAplicacaoPai.Location = new System.Drawing.Point(( 100  ) , ( 27  ))  ;
            this.cpoAplicacaoPai.Size = new System.Drawing.Size(( 158  ) , ( 21  ))  ;
            this.cpoAplicacaoPai.TabIndex = 7;
            this.cpoAplicacaoPai.MaxLength = 21;
            this.cpoAplicacaoPai.Multiline = false;
            this.cpoAplicacaoPai.WordWrap = false;
            this.cpoAplicacaoPai.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoAplicacaoPai ,@"Aplicação superior");
            this.cpoAplicacaoPai.TabStop = true;

            // 
            // btnAplicacaoPai
            // 
            this.btnAplicacaoPai.Name = "btnAplicacaoPai";
            this.btnAplicacaoPai.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnAplicacaoPai.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnAplicacaoPai.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnAplicacaoPai.Location = new System.Drawing.Point(( 258  ) , ( 27  ))  ;
            this.btnAplicacaoPai.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnAplicacaoPai.TabIndex = 8;
            this.btnAplicacaoPai.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAplicacaoPai.ImageList = Thread.Presentation.ImageList;
            this.btnAplicacaoPai.ImageIndex = 12 ;
            this.btnAplicacaoPai.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAplicacaoPai.BackColor = System.Drawing.Color.Transparent;
            this.btnAplicacaoPai.TabStop = false;
            this.btnAplicacaoPai.Tag = @"AplicacaoPai";

            // 
            // lblAplicacaoPaiPF
            // 
            this.lblAplicacaoPaiPF.Name = "lblAplicacaoPaiPF";
            this.lblAplicacaoPaiPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblAplicacaoPaiPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAplicacaoPaiPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblAplicacaoPaiPF.Location = new System.Drawing.Point(( 279  ) , ( 27  ))  ;
            this.lblAplicacaoPaiPF.Size = new System.Drawing.Size(( 158  ) , ( 21  ))  ;
            this.lblAplicacaoPaiPF.TabIndex = 9;
            this.lblAplicacaoPaiPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAplicacaoPaiPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAplicacaoPaiPF.TabStop = false;

            // 
            // lblDescricao
            // 
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = @"Descrição";
            this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDescricao.Location = new System.Drawing.Point(( 10  ) , ( 53  ))  ;
            this.lblDescricao.Size = new System.Drawing.Size(( 69  ) , ( 17  ))  ;
            this.lblDescricao.TabIndex = 10;
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblDescricao.TabStop = false;

            // 
            // cpoDescricao
            // 
            this.cpoDescricao.Name = "cpoDescricao";
            this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDescricao.Location = new System.Drawing.Point(( 10  ) , ( 70  ))  ;
            this.cpoDescricao.Size = new System.Drawing.Size(( 745  ) , ( 52  ))  ;
            this.cpoDescricao.TabIndex = 11;
            this.cpoDescricao.MaxLength = 0;
            this.cpoDescricao.Multiline = true;
            this.cpoDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoDescricao.WordWrap = true;
            this.cpoDescricao.AcceptsReturn = true;
            this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDescricao ,"Descrição da aplicação");
            this.cpoDescricao.TabStop = true;

            // 
            // lblNumeroPatrimonio
            // 
            this.lblNumeroPatrimonio.Name = "lblNumeroPatrimonio";
            this.lblNumeroPatrimonio.Text = @"Número de Patrimônio";
            this.lblNumeroPatrimonio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblNumeroPatrimonio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumeroPatrimonio.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNumeroPatrimonio.Location = new System.Drawing.Point(( 10  ) , ( 127  ))  ;
            this.lblNumeroPatrimonio.Size = new System.Drawing.Size(( 130  ) , ( 17  ))  ;
            this.lblNumeroPatrimonio.TabIndex = 12;
            this.lblNumeroPatrimonio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblNumeroPatrimonio.TabStop = false;

            // 
            // cpoNumeroPatrimonio
            // 
            this.cpoNumeroPatrimonio.Name = "cpoNumeroPatrimonio";
            this.cpoNumeroPatrimonio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoNumeroPatrimonio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumeroPatrimonio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumeroPatrimonio.Location = new System.Drawing.Point(( 10  ) , ( 144  ))  ;
            this.cpoNumeroPatrimonio.Size = new System.Drawing.Size(( 158  ) , ( 21  ))  ;
            this.cpoNumeroPatrimonio.TabIndex = 13;
            this.cpoNumeroPatrimonio.MaxLength = 21;
            this.cpoNumeroPatrimonio.Multiline = false;
            this.cpoNumeroPatrimonio.WordWrap = false;
            this.cpoNumeroPatrimonio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNumeroPatrimonio ,@"Número de Patrimônio");
            this.cpoNumeroPatrimonio.TabStop = true;

            // 
            // btnNumeroPatrimonio
            // 
            this.btnNumeroPatrimonio.Name = "btnNumeroPatrimonio";
            this.btnNumeroPatrimonio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnNumeroPatrimonio.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnNumeroPatrimonio.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnNumeroPatrimonio.Location = new System.Drawing.Point(( 168  ) , ( 144  ))  ;
            this.btnNumeroPatrimonio.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnNumeroPatrimonio.TabIndex = 14;
            this.btnNumeroPatrimonio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNumeroPatrimonio.ImageList = Thread.Presentation.ImageList;
            this.btnNumeroPatrimonio.ImageIndex = 12 ;
            this.btnNumeroPatrimonio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNumeroPatrimonio.BackColor = System.Drawing.Color.Transparent;
            this.btnNumeroPatrimonio.TabStop = false;
            this.btnNumeroPatrimonio.Tag = @"NumeroPatrimonio";

            // 
            // lblNumeroPatrimonioPF
            // 
            this.lblNumeroPatrimonioPF.Name = "lblNumeroPatrimonioPF";
            this.lblNumeroPatrimonioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblNumeroPatrimonioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumeroPatrimonioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNumeroPatrimonioPF.Location = new System.Drawing.Point(( 189  ) , ( 144  ))  ;
            this.lblNumeroPatrimonioPF.Size = new System.Drawing.Size(( 76  ) , ( 21  ))  ;
            this.lblNumeroPatrimonioPF.TabIndex = 15;
            this.lblNumeroPatrimonioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumeroPatrimonioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNumeroPatrimonioPF.TabStop = false;

            // 
            // lblNumeroSerie
            // 
            this.lblNumeroSerie.Name = "lblNumeroSerie";
            this.lblNumeroSerie.Text = @"Número de série";
            this.lblNumeroSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblNumeroSerie.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumeroSerie.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNumeroSerie.Location = new System.Drawing.Point(( 272  ) , ( 127  ))  ;
            this.lblNumeroSerie.Size = new System.Drawing.Size(( 101  ) , ( 17  ))  ;
            this.lblNumeroSerie.TabIndex = 16;
            this.lblNumeroSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblNumeroSerie.TabStop = false;

            // 
            // cpoNumeroSerie
            // 
            this.cpoNumeroSerie.Name = "cpoNumeroSerie";
            this.cpoNumeroSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoNumeroSerie.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumeroSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumeroSerie.Location = new System.Drawing.Point(( 272  ) , ( 144  ))  ;
            this.cpoNumeroSerie.Size = new System.Drawing.Size(( 234  ) , ( 21  ))  ;
            this.cpoNumeroSerie.TabIndex = 17;
            this.cpoNumeroSerie.MaxLength = 32;
            this.cpoNumeroSerie.Multiline = false;
            this.cpoNumeroSerie.WordWrap = false;
            this.cpoNumeroSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNumeroSerie ,@"Número de série");
            this.cpoNumeroSerie.TabStop = true;

            // 
            // lblTipoAplicacao
            // 
            this.lblTipoAplicacao.Name = "lblTipoAplicacao";
            this.lblTipoAplicacao.Text = @"Tipo de Aplicação";
            this.lblTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblTipoAplicacao.Location = new System.Drawing.Point(( 10  ) , ( 170  ))  ;
            this.lblTipoAplicacao.Size = new System.Drawing.Size(( 109  ) , ( 17  ))  ;
            this.lblTipoAplicacao.TabIndex = 18;
            this.lblTipoAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblTipoAplicacao.TabStop = false;

            // 
            // cpoTipoAplicacao
            // 
            this.cpoTipoAplicacao.Name = "cpoTipoAplicacao";
            this.cpoTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTipoAplicacao.Location = new System.Drawing.Point(( 10  ) , ( 187  ))  ;
            this.cpoTipoAplicacao.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoTipoAplicacao.TabIndex = 19;
            this.cpoTipoAplicacao.MaxLength = 5;
            this.cpoTipoAplicacao.Multiline = false;
            this.cpoTipoAplicacao.WordWrap = false;
            this.cpoTipoAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoTipoAplicacao ,"Tipo da Aplicação");
            this.cpoTipoAplicacao.TabStop = true;

            // 
            // btnTipoAplicacao
            // 
            this.btnTipoAplicacao.Name = "btnTipoAplicacao";
            this.btnTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnTipoAplicacao.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnTipoAplicacao.Location = new System.Drawing.Point(( 93  ) , ( 187  ))  ;
            this.btnTipoAplicacao.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnTipoAplicacao.TabIndex = 20;
            this.btnTipoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoAplicacao.ImageList = Thread.Presentation.ImageList;
            this.btnTipoAplicacao.ImageIndex = 12 ;
            this.btnTipoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoAplicacao.BackColor = System.Drawing.Color.Transparent;
            this.btnTipoAplicacao.TabStop = false;
            this.btnTipoAplicacao.Tag = @"TipoAplicacao";

            // 
            // lblTipoAplicacaoPF
            // 
            this.lblTipoAplicacaoPF.Name = "lblTipoAplicacaoPF";
            this.lblTipoAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblTipoAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblTipoAplicacaoPF.Location = new System.Drawing.Point(( 114  ) , ( 187  ))  ;
            this.lblTipoAplicacaoPF.Size = new System.Drawing.Size(( 641  ) , ( 21  ))  ;
            this.lblTipoAplicacaoPF.TabIndex = 21;
            this.lblTipoAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTipoAplicacaoPF.TabStop = false;

            // 
            // lblCentroResultado
            // 
            this.lblCentroResultado.Name = "lblCentroResultado";
            this.lblCentroResultado.Text = @"Centro Resultado";
            this.lblCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblCentroResultado.Location = new System.Drawing.Point(( 10  ) , ( 213  ))  ;
            this.lblCentroResultado.Size = new System.Drawing.Size(( 103  ) , ( 17  ))  ;
            this.lblCentroResultado.TabIndex = 22;
            this.lblCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblCentroResultado.TabStop = false;

            // 
            // cpoCentroResultado
            // 
            this.cpoCentroResultado.Name = "cpoCentroResultado";
            this.cpoCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCentroResultado.Location = new System.Drawing.Point(( 10  ) , ( 230  ))  ;
            this.cpoCentroResultado.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoCentroResultado.TabIndex = 23;
            this.cpoCentroResultado.MaxLength = 39;
            this.cpoCentroResultado.Multiline = false;
            this.cpoCentroResultado.WordWrap = false;
            this.cpoCentroResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoCentroResultado ,"Centro Resultado");
            this.cpoCentroResultado.TabStop = true;

            // 
            // btnCentroResultado
            // 
            this.btnCentroResultado.Name = "btnCentroResultado";
            this.btnCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnCentroResultado.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnCentroResultado.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnCentroResultado.Location = new System.Drawing.Point(( 93  ) , ( 230  ))  ;
            this.btnCentroResultado.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnCentroResultado.TabIndex = 24;
            this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCentroResultado.ImageList = Thread.Presentation.ImageList;
            this.btnCentroResultado.ImageIndex = 12 ;
            this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCentroResultado.BackColor = System.Drawing.Color.Transparent;
            this.btnCentroResultado.TabStop = false;
            this.btnCentroResultado.Tag = @"CentroResultado";

            // 
            // lblCentroResultadoPF
            // 
            this.lblCentroResultadoPF.Name = "lblCentroResultadoPF";
            this.lblCentroResultadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblCentroResultadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCentroResultadoPF.Location = new System.Drawing.Point(( 114  ) , ( 230  ))  ;
            this.lblCentroResultadoPF.Size = new System.Drawing.Size(( 641  ) , ( 21  ))  ;
            this.lblCentroResultadoPF.TabIndex = 25;
            this.lblCentroResultadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCentroResultadoPF.TabStop = false;

            // 
            // lblCategoria
            // 
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Text = @"Categoria";
            this.lblCategoria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblCategoria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCategoria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblCategoria.Location = new System.Drawing.Point(( 10  ) , ( 256  ))  ;
            this.lblCategoria.Size = new System.Drawing.Size(( 67  ) , ( 17  ))  ;
            this.lblCategoria.TabIndex = 26;
            this.lblCategoria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblCategoria.TabStop = false;

            // 
            // cpoCategoria
            // 
            this.cpoCategoria.Name = "cpoCategoria";
            this.cpoCategoria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoCategoria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCategoria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCategoria.Location = new System.Drawing.Point(( 10  ) , ( 273  ))  ;
            this.cpoCategoria.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoCategoria.TabIndex = 27;
            this.cpoCategoria.MaxLength = 5;
            this.cpoCategoria.Multiline = false;
            this.cpoCategoria.WordWrap = false;
            this.cpoCategoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoCategoria ,"Categoria");
            this.cpoCategoria.TabStop = true;

            // 
            // btnCategoria
            // 
            this.btnCategoria.Name = "btnCategoria";
            this.btnCategoria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnCategoria.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnCategoria.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnCategoria.Location = new System.Drawing.Point(( 93  ) , ( 273  ))  ;
            this.btnCategoria.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnCategoria.TabIndex = 28;
            this.btnCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCategoria.ImageList = Thread.Presentation.ImageList;
            this.btnCategoria.ImageIndex = 12 ;
            this.btnCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCategoria.BackColor = System.Drawing.Color.Transparent;
            this.btnCategoria.TabStop = false;
            this.btnCategoria.Tag = @"Categoria";

            // 
            // lblCategoriaPF
            // 
            this.lblCategoriaPF.Name = "lblCategoriaPF";
            this.lblCategoriaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblCategoriaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCategoriaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCategoriaPF.Location = new System.Drawing.Point(( 114  ) , ( 273  ))  ;
            this.lblCategoriaPF.Size = new System.Drawing.Size(( 454  ) , ( 21  ))  ;
            this.lblCategoriaPF.TabIndex = 29;
            this.lblCategoriaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCategoriaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCategoriaPF.TabStop = false;

            // 
            // lblNaturezaAplicacaoPatrimonial
            // 
            this.lblNaturezaAplicacaoPatrimonial.Name = "lblNaturezaAplicacaoPatrimonial";
            this.lblNaturezaAplicacaoPatrimonial.Text = @"Natureza Aplicação Patrimonial";
            this.lblNaturezaAplicacaoPatrimonial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblNaturezaAplicacaoPatrimonial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNaturezaAplicacaoPatrimonial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNaturezaAplicacaoPatrimonial.Location = new System.Drawing.Point(( 10  ) , ( 299  ))  ;
            this.lblNaturezaAplicacaoPatrimonial.Size = new System.Drawing.Size(( 180  ) , ( 17  ))  ;
            this.lblNaturezaAplicacaoPatrimonial.TabIndex = 30;
            this.lblNaturezaAplicacaoPatrimonial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblNaturezaAplicacaoPatrimonial.TabStop = false;

            // 
            // cpoNaturezaAplicacaoPatrimonial
            // 
            this.cpoNaturezaAplicacaoPatrimonial.Name = "cpoNaturezaAplicacaoPatrimonial";
            this.cpoNaturezaAplicacaoPatrimonial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoNaturezaAplicacaoPatrimonial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNaturezaAplicacaoPatrimonial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNaturezaAplicacaoPatrimonial.Location = new System.Drawing.Point(( 10  ) , ( 316  ))  ;
            this.cpoNaturezaAplicacaoPatrimonial.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoNaturezaAplicacaoPatrimonial.TabIndex = 31;
            this.cpoNaturezaAplicacaoPatrimonial.MaxLength = 5;
            this.cpoNaturezaAplicacaoPatrimonial.Multiline = false;
            this.cpoNaturezaAplicacaoPatrimonial.WordWrap = false;
            this.cpoNaturezaAplicacaoPatrimonial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNaturezaAplicacaoPatrimonial ,"Define a Natureza de Aplicação para a Aplicação Patrimonial");
            this.cpoNaturezaAplicacaoPatrimonial.TabStop = true;

            // 
            // btnNaturezaAplicacaoPatrimonial
            // 
            this.btnNaturezaAplicacaoPatrimonial.Name = "btnNaturezaAplicacaoPatrimonial";
            this.btnNaturezaAplicacaoPatrimonial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnNaturezaAplicacaoPatrimonial.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnNaturezaAplicacaoPatrimonial.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnNaturezaAplicacaoPatrimonial.Location = new System.Drawing.Point(( 93  ) , ( 316  ))  ;
            this.btnNaturezaAplicacaoPatrimonial.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnNaturezaAplicacaoPatrimonial.TabIndex = 32;
            this.btnNaturezaAplicacaoPatrimonial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNaturezaAplicacaoPatrimonial.ImageList = Thread.Presentation.ImageList;
            this.btnNaturezaAplicacaoPatrimonial.ImageIndex = 12 ;
            this.btnNaturezaAplicacaoPatrimonial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNaturezaAplicacaoPatrimonial.BackColor = System.Drawing.Color.Transparent;
            this.btnNaturezaAplicacaoPatrimonial.TabStop = false;
            this.btnNaturezaAplicacaoPatrimonial.Tag = @"NaturezaAplicacaoPatrimonial";

            // 
            // lblNaturezaAplicacaoPatrimonialPF
            // 
            this.lblNaturezaAplicacaoPatrimonialPF.Name = "lblNaturezaAplicacaoPatrimonialPF";
            this.lblNaturezaAplicacaoPatrimonialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblNaturezaAplicacaoPatrimonialPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNaturezaAplicacaoPatrimonialPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNaturezaAplicacaoPatrimonialPF.Location = new System.Drawing.Point(( 114  ) , ( 316  ))  ;
            this.lblNaturezaAplicacaoPatrimonialPF.Size = new System.Drawing.Size(( 261  ) , ( 21  ))  ;
            this.lblNaturezaAplicacaoPatrimonialPF.TabIndex = 33;
            this.lblNaturezaAplicacaoPatrimonialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNaturezaAplicacaoPatrimonialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNaturezaAplicacaoPatrimonialPF.TabStop = false;

            // 
            // lblFabricanteAplicacao
            // 
            this.lblFabricanteAplicacao.Name = "lblFabricanteAplicacao";
            this.lblFabricanteAplicacao.Text = @"Fabricante";
            this.lblFabricanteAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblFabricanteAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFabricanteAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblFabricanteAplicacao.Location = new System.Drawing.Point(( 10  ) , ( 342  ))  ;
            this.lblFabricanteAplicacao.Size = new System.Drawing.Size(( 72  ) , ( 17  ))  ;
            this.lblFabricanteAplicacao.TabIndex = 34;
            this.lblFabricanteAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblFabricanteAplicacao.TabStop = false;

            // 
            // cpoFabricanteAplicacao
            // 
            this.cpoFabricanteAplicacao.Name = "cpoFabricanteAplicacao";
            this.cpoFabricanteAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoFabricanteAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoFabricanteAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoFabricanteAplicacao.Location = new System.Drawing.Point(( 10  ) , ( 359  ))  ;
            this.cpoFabricanteAplicacao.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoFabricanteAplicacao.TabIndex = 35;
            this.cpoFabricanteAplicacao.MaxLength = 10;
            this.cpoFabricanteAplicacao.Multiline = false;
            this.cpoFabricanteAplicacao.WordWrap = false;
            this.cpoFabricanteAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoFabricanteAplicacao ,@"Fabricante da aplicação");
            this.cpoFabricanteAplicacao.TabStop = true;

            // 
            // btnFabricanteAplicacao
            // 
            this.btnFabricanteAplicacao.Name = "btnFabricanteAplicacao";
            this.btnFabricanteAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnFabricanteAplicacao.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnFabricanteAplicacao.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnFabricanteAplicacao.Location = new System.Drawing.Point(( 93  ) , ( 359  ))  ;
            this.btnFabricanteAplicacao.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnFabricanteAplicacao.TabIndex = 36;
            this.btnFabricanteAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFabricanteAplicacao.ImageList = Thread.Presentation.ImageList;
            this.btnFabricanteAplicacao.ImageIndex = 12 ;
            this.btnFabricanteAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFabricanteAplicacao.BackColor = System.Drawing.Color.Transparent;
            this.btnFabricanteAplicacao.TabStop = false;
            this.btnFabricanteAplicacao.Tag = @"FabricanteAplicacao";

            // 
            // lblFabricanteAplicacaoPF
            // 
            this.lblFabricanteAplicacaoPF.Name = "lblFabricanteAplicacaoPF";
            this.lblFabricanteAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblFabricanteAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFabricanteAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblFabricanteAplicacaoPF.Location = new System.Drawing.Point(( 114  ) , ( 359  ))  ;
            this.lblFabricanteAplicacaoPF.Size = new System.Drawing.Size(( 151  ) , ( 21  ))  ;
            this.lblFabricanteAplicacaoPF.TabIndex = 37;
            this.lblFabricanteAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFabricanteAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFabricanteAplicacaoPF.TabStop = false;

            // 
            // lblModeloAplicacao
            // 
            this.lblModeloAplicacao.Name = "lblModeloAplicacao";
            this.lblModeloAplicacao.Text = @"Modelo da Aplicação";
            this.lblModeloAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblModeloAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblModeloAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblModeloAplicacao.Location = new System.Drawing.Point(( 272  ) , ( 342  ))  ;
            this.lblModeloAplicacao.Size = new System.Drawing.Size(( 123  ) , ( 17  ))  ;
            this.lblModeloAplicacao.TabIndex = 38;
            this.lblModeloAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblModeloAplicacao.TabStop = false;

            // 
            // cpoModeloAplicacao
            // 
            this.cpoModeloAplicacao.Name = "cpoModeloAplicacao";
            this.cpoModeloAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoModeloAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoModeloAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoModeloAplicacao.Location = new System.Drawing.Point(( 272  ) , ( 359  ))  ;
            this.cpoModeloAplicacao.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoModeloAplicacao.TabIndex = 39;
            this.cpoModeloAplicacao.MaxLength = 5;
            this.cpoModeloAplicacao.Multiline = false;
            this.cpoModeloAplicacao.WordWrap = false;
            this.cpoModeloAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoModeloAplicacao ,"Modelo da Aplicação");
            this.cpoModeloAplicacao.TabStop = true;

            // 
            // btnModeloAplicacao
            // 
            this.btnModeloAplicacao.Name = "btnModeloAplicacao";
            this.btnModeloAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnModeloAplicacao.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnModeloAplicacao.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnModeloAplicacao.Location = new System.Drawing.Point(( 355  ) , ( 359  ))  ;
            this.btnModeloAplicacao.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnModeloAplicacao.TabIndex = 40;
            this.btnModeloAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnModeloAplicacao.ImageList = Thread.Presentation.ImageList;
            this.btnModeloAplicacao.ImageIndex = 12 ;
            this.btnModeloAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnModeloAplicacao.BackColor = System.Drawing.Color.Transparent;
            this.btnModeloAplicacao.TabStop = false;
            this.btnModeloAplicacao.Tag = @"ModeloAplicacao";

            // 
            // lblModeloAplicacaoPF
            // 
            this.lblModeloAplicacaoPF.Name = "lblModeloAplicacaoPF";
            this.lblModeloAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblModeloAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblModeloAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblModeloAplicacaoPF.Location = new System.Drawing.Point(( 376  ) , ( 359  ))  ;
            this.lblModeloAplicacaoPF.Size = new System.Drawing.Size(( 379  ) , ( 21  ))  ;
            this.lblModeloAplicacaoPF.TabIndex = 41;
            this.lblModeloAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModeloAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblModeloAplicacaoPF.TabStop = false;

            // 
            // lblPlaca
            // 
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Text = @"Placa";
            this.lblPlaca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblPlaca.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPlaca.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblPlaca.Location = new System.Drawing.Point(( 10  ) , ( 385  ))  ;
            this.lblPlaca.Size = new System.Drawing.Size(( 44  ) , ( 17  ))  ;
            this.lblPlaca.TabIndex = 42;
            this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblPlaca.TabStop = false;

            // 
            // cpoPlaca
            // 
            this.cpoPlaca.Name = "cpoPlaca";
            this.cpoPlaca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoPlaca.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoPlaca.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoPlaca.Location = new System.Drawing.Point(( 10  ) , ( 402  ))  ;
            this.cpoPlaca.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoPlaca.TabIndex = 43;
            this.cpoPlaca.MaxLength = 8;
            this.cpoPlaca.Multiline = false;
            this.cpoPlaca.WordWrap = false;
            this.cpoPlaca.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoPlaca ,"Placa, caso a aplicação seja um veículo.");
            this.cpoPlaca.TabStop = true;

            // 
            // lblAnoModelo
            // 
            this.lblAnoModelo.Name = "lblAnoModelo";
            this.lblAnoModelo.Text = @"Ano Modelo/Fabricação";
            this.lblAnoModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblAnoModelo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAnoModelo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblAnoModelo.Location = new System.Drawing.Point(( 100  ) , ( 385  ))  ;
            this.lblAnoModelo.Size = new System.Drawing.Size(( 140  ) , ( 17  ))  ;
            this.lblAnoModelo.TabIndex = 44;
            this.lblAnoModelo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblAnoModelo.TabStop = false;

            // 
            // cpoAnoModelo
            // 
            this.cpoAnoModelo.Name = "cpoAnoModelo";
            this.cpoAnoModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoAnoModelo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoAnoModelo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoAnoModelo.Location = new System.Drawing.Point(( 100  ) , ( 402  ))  ;
            this.cpoAnoModelo.Size = new System.Drawing.Size(( 83  ) , ( 21  ))  ;
            this.cpoAnoModelo.TabIndex = 45;
            this.cpoAnoModelo.MaxLength = 8;
            this.cpoAnoModelo.Multiline = false;
            this.cpoAnoModelo.WordWrap = false;
            this.cpoAnoModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoAnoModelo ,"Ano do modelo e/ou de fabricação.");
            this.cpoAnoModelo.TabStop = true;

            // 
            // lblLocalizacao
            // 
            this.lblLocalizacao.Name = "lblLocalizacao";
            this.lblLocalizacao.Text = @"Localização";
            this.lblLocalizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblLocalizacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblLocalizacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblLocalizacao.Location = new System.Drawing.Point(( 247  ) , ( 385  ))  ;
            this.lblLocalizacao.Size = new System.Drawing.Size(( 78  ) , ( 17  ))  ;
            this.lblLocalizacao.TabIndex = 46;
            this.lblLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblLocalizacao.TabStop = false;

            // 
            // cpoLocalizacao
            // 
            this.cpoLocalizacao.Name = "cpoLocalizacao";
            this.cpoLocalizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoLocalizacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoLocalizacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoLocalizacao.Location = new System.Drawing.Point(( 247  ) , ( 402  ))  ;
            this.cpoLocalizacao.Size = new System.Drawing.Size(( 412  ) , ( 21  ))  ;
            this.cpoLocalizacao.TabIndex = 47;
            this.cpoLocalizacao.MaxLength = 58;
            this.cpoLocalizacao.Multiline = false;
            this.cpoLocalizacao.WordWrap = false;
            this.cpoLocalizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoLocalizacao ,"Localização da aplicação. Corresponde ao último movimento da aplicação patrimonial.");
            this.cpoLocalizacao.TabStop = true;

            // 
            // btnLocalizacao
            // 
            this.btnLocalizacao.Name = "btnLocalizacao";
            this.btnLocalizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.btnLocalizacao.BackColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnLocalizacao.ForeColor = System.Drawing.Color.FromArgb((((((0)|(0))|(0))|(0))));
            this.btnLocalizacao.Location = new System.Drawing.Point(( 659  ) , ( 402  ))  ;
            this.btnLocalizacao.Size = new System.Drawing.Size(( 21  ) , ( 21  ))  ;
            this.btnLocalizacao.TabIndex = 48;
            this.btnLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLocalizacao.ImageList = Thread.Presentation.ImageList;
            this.btnLocalizacao.ImageIndex = 12 ;
            this.btnLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLocalizacao.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalizacao.TabStop = false;
            this.btnLocalizacao.Tag = @"Localizacao";

            // 
            // lblLocalizacaoPF
            // 
            this.lblLocalizacaoPF.Name = "lblLocalizacaoPF";
            this.lblLocalizacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblLocalizacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblLocalizacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblLocalizacaoPF.Location = new System.Drawing.Point(( 680  ) , ( 402  ))  ;
            this.lblLocalizacaoPF.Size = new System.Drawing.Size(( 75  ) , ( 21  ))  ;
            this.lblLocalizacaoPF.TabIndex = 49;
            this.lblLocalizacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocalizacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLocalizacaoPF.TabStop = false;
            this.cpoTabAplicacao.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblCodigo ,
                        this.cpoCodigo ,
                        this.lblAplicacaoPai ,
                        this.cpoAplicacaoPai ,
                        this.btnAplicacaoPai ,
                        this.lblAplicacaoPaiPF ,
                        this.lblDescricao ,
                        this.cpoDescricao ,
                        this.lblNumeroPatrimonio ,
                        this.cpoNumeroPatrimonio ,
                        this.btnNumeroPatrimonio ,
                        this.lblNumeroPatrimonioPF ,
                        this.lblNumeroSerie ,
                        this.cpoNumeroSerie ,
                        this.lblTipoAplicacao ,
                        this.cpoTipoAplicacao ,
                        this.btnTipoAplicacao ,
                        this.lblTipoAplicacaoPF ,
                        this.lblCentroResultado ,
                        this.cpoCentroResultado ,
                        this.btnCentroResultado ,
                        this.lblCentroResultadoPF ,
                        this.lblCategoria ,
                        this.cpoCategoria ,
                        this.btnCategoria ,
                        this.lblCategoriaPF ,
                        this.lblNaturezaAplicacaoPatrimonial ,
                        this.cpoNaturezaAplicacaoPatrimonial ,
                        this.btnNaturezaAplicacaoPatrimonial ,
                        this.lblNaturezaAplicacaoPatrimonialPF ,
                        this.lblFabricanteAplicacao ,
                        this.cpoFabricanteAplicacao ,
                        this.btnFabricanteAplicacao ,
                        this.lblFabricanteAplicacaoPF ,
                        this.lblModeloAplicacao ,
                        this.cpoModeloAplicacao ,
                        this.btnModeloAplicacao ,
                        this.lblModeloAplicacaoPF ,
                        this.lblPlaca ,
                        this.cpoPlaca ,
                        this.lblAnoModelo ,
                        this.cpoAnoModelo ,
                        this.lblLocalizacao ,
                        this.cpoLocalizacao ,
                        this.btnLocalizacao ,
                        this.lblLocalizacaoPF                         }
            );

            // 
            // cpoTabPropriedades
            // 
            this.cpoTabPropriedades.Name = "cpoTabPropriedades";
            this.cpoTabPropriedades.Text = @"Propriedades";
            this.cpoTabPropriedades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabPropriedades.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabPropriedades.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabPropriedades.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabPropriedades.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabPropriedades.TabIndex = 50;
            this.cpoTabPropriedades.TabStop = true;
            this.cpoTabPropriedades.Tag = @"";

            // 
            // lblPropriedades
            // 
            this.lblPropriedades.Name = "lblPropriedades";
            this.lblPropriedades.Text = @"Propriedades";
            this.lblPropriedades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblPropriedades.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPropriedades.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblPropriedades.Location = new System.Drawing.Point(( 11  ) , ( 12  ))  ;
            this.lblPropriedades.Size = new System.Drawing.Size(( 96  ) , ( 17  ))  ;
            this.lblPropriedades.TabIndex = 51;
            this.lblPropriedades.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
            this.lblPropriedades.UseMnemonic = true;
            this.lblPropriedades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblPropriedades.TabStop = true;

            // 
            // dgPropriedades
            // 
            this.dgPropriedades.Name = "dgPropriedades";
            this.dgPropriedades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.dgPropriedades.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgPropriedades.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgPropriedades.Location = new System.Drawing.Point(( 11  ) , ( 29  ))  ;
            this.dgPropriedades.Size = new System.Drawing.Size(( 745  ) , ( 442  ))  ;
            this.dgPropriedades.TabIndex = 52;
            this.dgPropriedades.TabStop = false;
            this.cpoTabPropriedades.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblPropriedades ,
                        this.dgPropriedades                         }
            );

            // 
            // cpoTabPontoControle
            // 
            this.cpoTabPontoControle.Name = "cpoTabPontoControle";
            this.cpoTabPontoControle.Text = @"Pontos de Controle";
            this.cpoTabPontoControle.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabPontoControle.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabPontoControle.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabPontoControle.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabPontoControle.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabPontoControle.TabIndex = 57;
            this.cpoTabPontoControle.TabStop = true;
            this.cpoTabPontoControle.Tag = @"";

            // 
            // lblPontosControleAplicacao
            // 
            this.lblPontosControleAplicacao.Name = "lblPontosControleAplicacao";
            this.lblPontosControleAplicacao.Text = @"Pontos de Controle";
            this.lblPontosControleAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblPontosControleAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPontosControleAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblPontosControleAplicacao.Location = new System.Drawing.Point(( 11  ) , ( 12  ))  ;
            this.lblPontosControleAplicacao.Size = new System.Drawing.Size(( 138  ) , ( 17  ))  ;
            this.lblPontosControleAplicacao.TabIndex = 58;
            this.lblPontosControleAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
            this.lblPontosControleAplicacao.UseMnemonic = true;
            this.lblPontosControleAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblPontosControleAplicacao.TabStop = true;

            // 
            // dgPontosControleAplicacao
            // 
            this.dgPontosControleAplicacao.Name = "dgPontosControleAplicacao";
            this.dgPontosControleAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.dgPontosControleAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgPontosControleAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgPontosControleAplicacao.Location = new System.Drawing.Point(( 11  ) , ( 29  ))  ;
            this.dgPontosControleAplicacao.Size = new System.Drawing.Size(( 745  ) , ( 442  ))  ;
            this.dgPontosControleAplicacao.TabIndex = 59;
            this.dgPontosControleAplicacao.TabStop = false;
            this.cpoTabPontoControle.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblPontosControleAplicacao ,
                        this.dgPontosControleAplicacao                         }
            );

            // 
            // cpoTabAcervoTecnico
            // 
            this.cpoTabAcervoTecnico.Name = "cpoTabAcervoTecnico";
            this.cpoTabAcervoTecnico.Text = @"Acervo Técnico";
            this.cpoTabAcervoTecnico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabAcervoTecnico.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabAcervoTecnico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabAcervoTecnico.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabAcervoTecnico.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabAcervoTecnico.TabIndex = 63;
            this.cpoTabAcervoTecnico.TabStop = true;
            this.cpoTabAcervoTecnico.Tag = @"";

            // 
            // lblAcervoTecnico
            // 
            this.lblAcervoTecnico.Name = "lblAcervoTecnico";
            this.lblAcervoTecnico.Text = @"Acervo Técnico";
            this.lblAcervoTecnico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblAcervoTecnico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAcervoTecnico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblAcervoTecnico.Location = new System.Drawing.Point(( 11  ) , ( 12  ))  ;
            this.lblAcervoTecnico.Size = new System.Drawing.Size(( 110  ) , ( 17  ))  ;
            this.lblAcervoTecnico.TabIndex = 64;
            this.lblAcervoTecnico.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
            this.lblAcervoTecnico.UseMnemonic = true;
            this.lblAcervoTecnico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblAcervoTecnico.TabStop = true;

            // 
            // dgAcervoTecnico
            // 
            this.dgAcervoTecnico.Name = "dgAcervoTecnico";
            this.dgAcervoTecnico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.dgAcervoTecnico.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgAcervoTecnico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgAcervoTecnico.Location = new System.Drawing.Point(( 11  ) , ( 29  ))  ;
            this.dgAcervoTecnico.Size = new System.Drawing.Size(( 745  ) , ( 442  ))  ;
            this.dgAcervoTecnico.TabIndex = 65;
            this.dgAcervoTecnico.TabStop = false;
            this.cpoTabAcervoTecnico.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblAcervoTecnico ,
                        this.dgAcervoTecnico                         }
            );

            // 
            // cpoTabDistribuidor
            // 
            this.cpoTabDistribuidor.Name = "cpoTabDistribuidor";
            this.cpoTabDistribuidor.Text = @"Distribuidor";
            this.cpoTabDistribuidor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabDistribuidor.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabDistribuidor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabDistribuidor.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabDistribuidor.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabDistribuidor.TabIndex = 68;
            this.cpoTabDistribuidor.TabStop = true;
            this.cpoTabDistribuidor.Tag = @"";

            // 
            // lblDistribuidor
            // 
            this.lblDistribuidor.Name = "lblDistribuidor";
            this.lblDistribuidor.Text = @"Distribuidor";
            this.lblDistribuidor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblDistribuidor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDistribuidor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDistribuidor.Location = new System.Drawing.Point(( 11  ) , ( 12  ))  ;
            this.lblDistribuidor.Size = new System.Drawing.Size(( 96  ) , ( 17  ))  ;
            this.lblDistribuidor.TabIndex = 69;
            this.lblDistribuidor.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
            this.lblDistribuidor.UseMnemonic = true;
            this.lblDistribuidor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblDistribuidor.TabStop = true;

            // 
            // dgDistribuidor
            // 
            this.dgDistribuidor.Name = "dgDistribuidor";
            this.dgDistribuidor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.dgDistribuidor.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgDistribuidor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgDistribuidor.Location = new System.Drawing.Point(( 11  ) , ( 29  ))  ;
            this.dgDistribuidor.Size = new System.Drawing.Size(( 745  ) , ( 442  ))  ;
            this.dgDistribuidor.TabIndex = 70;
            this.dgDistribuidor.TabStop = false;
            this.cpoTabDistribuidor.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblDistribuidor ,
                        this.dgDistribuidor                         }
            );

            // 
            // cpoTabGarantia
            // 
            this.cpoTabGarantia.Name = "cpoTabGarantia";
            this.cpoTabGarantia.Text = @"Garantia";
            this.cpoTabGarantia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabGarantia.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabGarantia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabGarantia.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabGarantia.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabGarantia.TabIndex = 75;
            this.cpoTabGarantia.TabStop = true;
            this.cpoTabGarantia.Tag = @"";

            // 
            // lblGarantia
            // 
            this.lblGarantia.Name = "lblGarantia";
            this.lblGarantia.Text = @"Garantia";
            this.lblGarantia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblGarantia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblGarantia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblGarantia.Location = new System.Drawing.Point(( 10  ) , ( 10  ))  ;
            this.lblGarantia.Size = new System.Drawing.Size(( 62  ) , ( 17  ))  ;
            this.lblGarantia.TabIndex = 76;
            this.lblGarantia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblGarantia.TabStop = false;

            // 
            // cpoGarantia
            // 
            this.cpoGarantia.Name = "cpoGarantia";
            this.cpoGarantia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoGarantia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoGarantia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoGarantia.Location = new System.Drawing.Point(( 10  ) , ( 27  ))  ;
            this.cpoGarantia.Size = new System.Drawing.Size(( 220  ) , ( 21  ))  ;
            this.cpoGarantia.TabIndex = 77;
            this.cpoGarantia.MaxLength = 30;
            this.cpoGarantia.Multiline = false;
            this.cpoGarantia.WordWrap = false;
            this.cpoGarantia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoGarantia ,"Garantia");
            this.cpoGarantia.TabStop = true;

            // 
            // lblDataAquisicao
            // 
            this.lblDataAquisicao.Name = "lblDataAquisicao";
            this.lblDataAquisicao.Text = @"Data Aquisição";
            this.lblDataAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblDataAquisicao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataAquisicao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDataAquisicao.Location = new System.Drawing.Point(( 10  ) , ( 53  ))  ;
            this.lblDataAquisicao.Size = new System.Drawing.Size(( 95  ) , ( 17  ))  ;
            this.lblDataAquisicao.TabIndex = 78;
            this.lblDataAquisicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblDataAquisicao.TabStop = false;

            // 
            // cpoDataAquisicao
            // 
            this.cpoDataAquisicao.Name = "cpoDataAquisicao";
            this.cpoDataAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoDataAquisicao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataAquisicao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataAquisicao.Location = new System.Drawing.Point(( 10  ) , ( 70  ))  ;
            this.cpoDataAquisicao.Size = new System.Drawing.Size(( 110  ) , ( 21  ))  ;
            this.cpoDataAquisicao.TabIndex = 79;
            this.cpoDataAquisicao.MaxLength = 10;
            this.cpoDataAquisicao.Multiline = false;
            this.cpoDataAquisicao.WordWrap = false;
            this.cpoDataAquisicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataAquisicao ,"Data da Aquisição da Aplicação");
            this.cpoDataAquisicao.TabStop = true;

            // 
            // lblDataImplantacao
            // 
            this.lblDataImplantacao.Name = "lblDataImplantacao";
            this.lblDataImplantacao.Text = @"Data Implantação";
            this.lblDataImplantacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblDataImplantacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataImplantacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDataImplantacao.Location = new System.Drawing.Point(( 10  ) , ( 96  ))  ;
            this.lblDataImplantacao.Size = new System.Drawing.Size(( 107  ) , ( 17  ))  ;
            this.lblDataImplantacao.TabIndex = 80;
            this.lblDataImplantacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblDataImplantacao.TabStop = false;

            // 
            // cpoDataImplantacao
            // 
            this.cpoDataImplantacao.Name = "cpoDataImplantacao";
            this.cpoDataImplantacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoDataImplantacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataImplantacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataImplantacao.Location = new System.Drawing.Point(( 10  ) , ( 113  ))  ;
            this.cpoDataImplantacao.Size = new System.Drawing.Size(( 110  ) , ( 21  ))  ;
            this.cpoDataImplantacao.TabIndex = 81;
            this.cpoDataImplantacao.MaxLength = 10;
            this.cpoDataImplantacao.Multiline = false;
            this.cpoDataImplantacao.WordWrap = false;
            this.cpoDataImplantacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataImplantacao ,"Data da Implantação");
            this.cpoDataImplantacao.TabStop = true;

            // 
            // lblTempoVidaUtil
            // 
            this.lblTempoVidaUtil.Name = "lblTempoVidaUtil";
            this.lblTempoVidaUtil.Text = @"Tempo Vida Util";
            this.lblTempoVidaUtil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblTempoVidaUtil.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTempoVidaUtil.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTempoVidaUtil.Location = new System.Drawing.Point(( 10  ) , ( 139  ))  ;
            this.lblTempoVidaUtil.Size = new System.Drawing.Size(( 98  ) , ( 17  ))  ;
            this.lblTempoVidaUtil.TabIndex = 82;
            this.lblTempoVidaUtil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblTempoVidaUtil.TabStop = false;

            // 
            // cpoTempoVidaUtil
            // 
            this.cpoTempoVidaUtil.Name = "cpoTempoVidaUtil";
            this.cpoTempoVidaUtil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTempoVidaUtil.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTempoVidaUtil.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTempoVidaUtil.Location = new System.Drawing.Point(( 10  ) , ( 156  ))  ;
            this.cpoTempoVidaUtil.Size = new System.Drawing.Size(( 69  ) , ( 21  ))  ;
            this.cpoTempoVidaUtil.TabIndex = 83;
            this.cpoTempoVidaUtil.MaxLength = 8;
            this.cpoTempoVidaUtil.Multiline = false;
            this.cpoTempoVidaUtil.WordWrap = false;
            this.cpoTempoVidaUtil.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoTempoVidaUtil ,"Tempo de Vida Util");
            this.cpoTempoVidaUtil.TabStop = true;

            // 
            // lblTempoOperacionalDia
            // 
            this.lblTempoOperacionalDia.Name = "lblTempoOperacionalDia";
            this.lblTempoOperacionalDia.Text = @"Tempo Operacional dia";
            this.lblTempoOperacionalDia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblTempoOperacionalDia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTempoOperacionalDia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTempoOperacionalDia.Location = new System.Drawing.Point(( 10  ) , ( 182  ))  ;
            this.lblTempoOperacionalDia.Size = new System.Drawing.Size(( 135  ) , ( 17  ))  ;
            this.lblTempoOperacionalDia.TabIndex = 84;
            this.lblTempoOperacionalDia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblTempoOperacionalDia.TabStop = false;

            // 
            // cpoTempoOperacionalDia
            // 
            this.cpoTempoOperacionalDia.Name = "cpoTempoOperacionalDia";
            this.cpoTempoOperacionalDia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTempoOperacionalDia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTempoOperacionalDia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTempoOperacionalDia.Location = new System.Drawing.Point(( 10  ) , ( 199  ))  ;
            this.cpoTempoOperacionalDia.Size = new System.Drawing.Size(( 110  ) , ( 21  ))  ;
            this.cpoTempoOperacionalDia.TabIndex = 85;
            this.cpoTempoOperacionalDia.MaxLength = 8;
            this.cpoTempoOperacionalDia.Multiline = false;
            this.cpoTempoOperacionalDia.WordWrap = false;
            this.cpoTempoOperacionalDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoTempoOperacionalDia ,"Tempo Operacional");
            this.cpoTempoOperacionalDia.TabStop = true;
            this.cpoTabGarantia.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblGarantia ,
                        this.cpoGarantia ,
                        this.lblDataAquisicao ,
                        this.cpoDataAquisicao ,
                        this.lblDataImplantacao ,
                        this.cpoDataImplantacao ,
                        this.lblTempoVidaUtil ,
                        this.cpoTempoVidaUtil ,
                        this.lblTempoOperacionalDia ,
                        this.cpoTempoOperacionalDia                         }
            );

            // 
            // cpoTabObservacao
            // 
            this.cpoTabObservacao.Name = "cpoTabObservacao";
            this.cpoTabObservacao.Text = @"Observação";
            this.cpoTabObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabObservacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabObservacao.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabObservacao.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabObservacao.TabIndex = 86;
            this.cpoTabObservacao.TabStop = true;
            this.cpoTabObservacao.Tag = @"";

            // 
            // lblObervarcao
            // 
            this.lblObervarcao.Name = "lblObervarcao";
            this.lblObervarcao.Text = @"Observações";
            this.lblObervarcao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblObervarcao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblObervarcao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblObervarcao.Location = new System.Drawing.Point(( 10  ) , ( 10  ))  ;
            this.lblObervarcao.Size = new System.Drawing.Size(( 83  ) , ( 17  ))  ;
            this.lblObervarcao.TabIndex = 87;
            this.lblObervarcao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblObervarcao.TabStop = false;

            // 
            // cpoObervarcao
            // 
            this.cpoObervarcao.Name = "cpoObervarcao";
            this.cpoObervarcao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoObervarcao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoObervarcao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoObervarcao.Location = new System.Drawing.Point(( 10  ) , ( 27  ))  ;
            this.cpoObervarcao.Size = new System.Drawing.Size(( 745  ) , ( 433  ))  ;
            this.cpoObervarcao.TabIndex = 88;
            this.cpoObervarcao.MaxLength = 0;
            this.cpoObervarcao.Multiline = true;
            this.cpoObervarcao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoObervarcao.WordWrap = true;
            this.cpoObervarcao.AcceptsReturn = true;
            this.cpoObervarcao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoObervarcao ,"Observações");
            this.cpoObervarcao.TabStop = true;
            this.cpoTabObservacao.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblObervarcao ,
                        this.cpoObervarcao                         }
            );

            // 
            // cpoTabAgrupamento
            // 
            this.cpoTabAgrupamento.Name = "cpoTabAgrupamento";
            this.cpoTabAgrupamento.Text = @"Agrupamento de Aplicações";
            this.cpoTabAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoTabAgrupamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabAgrupamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabAgrupamento.Location = new System.Drawing.Point(( 0  ) , ( 0  ))  ;
            this.cpoTabAgrupamento.Size = new System.Drawing.Size(( 765  ) , ( 479  ))  ;
            this.cpoTabAgrupamento.TabIndex = 89;
            this.cpoTabAgrupamento.TabStop = true;
            this.cpoTabAgrupamento.Tag = @"";

            // 
            // lblArvoreSubAplicacao
            // 
            this.lblArvoreSubAplicacao.Name = "lblArvoreSubAplicacao";
            this.lblArvoreSubAplicacao.Text = @"Árvore de Aplicações Filhas";
            this.lblArvoreSubAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.lblArvoreSubAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblArvoreSubAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblArvoreSubAplicacao.Location = new System.Drawing.Point(( 11  ) , ( 30  ))  ;
            this.lblArvoreSubAplicacao.Size = new System.Drawing.Size(( 199  ) , ( 17  ))  ;
            this.lblArvoreSubAplicacao.TabIndex = 90;
            this.lblArvoreSubAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
            this.lblArvoreSubAplicacao.UseMnemonic = true;
            this.lblArvoreSubAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
            this.lblArvoreSubAplicacao.TabStop = false;

            // 
            // cpoArvoreSubAplicacao
            // 
            this.cpoArvoreSubAplicacao.Name = "cpoArvoreSubAplicacao";
            this.cpoArvoreSubAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F,  System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0))  );
            this.cpoArvoreSubAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoArvoreSubAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoArvoreSubAplicacao.Location = new System.Drawing.Point(( 11  ) , ( 47  ))  ;
            this.cpoArvoreSubAplicacao.Size = new System.Drawing.Size(( 745  ) , ( 407  ))  ;
            this.cpoArvoreSubAplicacao.TabIndex = 91;
            this.cpoArvoreSubAplicacao.ImageIndex= -1;
            this.cpoArvoreSubAplicacao.SelectedImageIndex= -1;
            this.cpoArvoreSubAplicacao.TabStop = false;
            this.cpoTabAgrupamento.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.lblArvoreSubAplicacao ,
                        this.cpoArvoreSubAplicacao                         }
            );
            this.cpoDados.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.cpoTabAplicacao ,
                        this.cpoTabPropriedades ,
                        this.cpoTabPontoControle ,
                        this.cpoTabAcervoTecnico ,
                        this.cpoTabDistribuidor ,
                        this.cpoTabGarantia ,
                        this.cpoTabObservacao ,
                        this.cpoTabAgrupamento                         }
            );
            this.cpoBrabevexRoot.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.cpoDados                         }
            );
            this.Controls.AddRange(
                        new System.Windows.Forms.Control[] { 
                        this.cpoBrabevexRoot                         }
            );
            this.Name = "FrmAplicacaoPatrimonial";
            this.Text = @"Aplicação Patrimonial";
            this.lblBrabevexFormLabel.Text = @"Aplicação Patrimonial";
            this.brabevexTip.SetToolTip(this ,@"teste");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

    }
}
