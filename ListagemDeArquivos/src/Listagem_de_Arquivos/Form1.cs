/*
 * A borderless Windows Forms tool that applies a patch to an installation folder and runs related
 * server chores from buttons. The paths typed or chosen in txtorigem and txtdestino are shared by
 * every copy, backup and image helper, and each helper rebuilds its paths from them at call time.
 * Atualizar_Click hands the backup, copy and optional database update to Obj_Sellania and builds a
 * report from the counts that object returns, while timer1 polls the same object for the file
 * currently being processed. The other buttons run ngen over the destination files, end or check
 * the web worker processes, run iisreset or delete XML logs. All of the work runs on the UI
 * thread, with Application.DoEvents keeping the labels painted between steps.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;



namespace Listagem_de_Arquivos
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// One instance is created with the form and kept for its lifetime, so the counts and
		/// current file it reports belong to this form's runs.
		/// </summary>
		public SELLANIA.SELLANIA Obj_Sellania = new SELLANIA.SELLANIA();
		
		private System.ComponentModel.IContainer components;

		public FolderBrowserDialog folderBrowserDialog1;
		private System.DirectoryServices.DirectorySearcher directorySearcher1;
		private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;

		private System.Windows.Forms.ToolTip toolTipGenerico;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox txtOrigemAssembly;
		private System.Windows.Forms.Button btnDestinoAssembly;
		private string texto="";
		/// <summary>
		/// Per-category file counters for client, server, report, resource and XML files. The BKP
		/// and Atualizar helpers and CopiarArquivos increment them, and ZerarValores sets all five
		/// back to zero.
		/// </summary>
		private int arquivoscl=0;
		private int arquivossv=0;
		private int arquivosrpt=0;
		private int arquivosresx=0;
		private int arquivosxml=0;
		/// <summary>
		/// Enabled in InitializeComponent and started again on Load, then stopped before
		/// Application.Exit in button2_Click.
		/// </summary>
		public System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblatualizacao;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox txtdestino;
		private System.Windows.Forms.Button destino;
		private System.Windows.Forms.Button origem;
		private System.Windows.Forms.TextBox txtorigem;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txthost;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox ckbAtualizar;
		private System.Windows.Forms.Button Atualizar;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtversao;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label hora;
		private System.Windows.Forms.Button btn_Limparlogs;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		/// <summary>
		/// Checked by default; when it is unchecked, VerificarAspnet returns its input unchanged
		/// and adds no warning.
		/// </summary>
		private System.Windows.Forms.CheckBox VASP;
		public Form1()
		{
			InitializeComponent();
			
			// Set after InitializeComponent, so it replaces the title that ApplyResources put on
			// the form from the "$this" resource entry.
			this.Text = "SELLANIA - Aplicador de patch's das versões BribeNex - v2.0 - $ Revisão nº61 $";
		
		}

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Most control texts, positions and sizes come from the form's resource file through
		/// ApplyResources, keyed by control name, so renaming a control also needs its resource
		/// keys renamed. Click, Load and Tick handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
			this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
			this.toolTipGenerico = new System.Windows.Forms.ToolTip(this.components);
			this.txtOrigemAssembly = new System.Windows.Forms.TextBox();
			this.btnDestinoAssembly = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.lblatualizacao = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.txtdestino = new System.Windows.Forms.TextBox();
			this.destino = new System.Windows.Forms.Button();
			this.origem = new System.Windows.Forms.Button();
			this.txtorigem = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txthost = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ckbAtualizar = new System.Windows.Forms.CheckBox();
			this.Atualizar = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtversao = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.hora = new System.Windows.Forms.Label();
			this.btn_Limparlogs = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.VASP = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
			this.SuspendLayout();
			// 
			// folderBrowserDialog1
			// 
			resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
			// 
			// directorySearcher1
			// 
			this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
			this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
			this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
			// 
			// fileSystemWatcher1
			// 
			this.fileSystemWatcher1.EnableRaisingEvents = true;
			this.fileSystemWatcher1.SynchronizingObject = this;
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlCommand1
			// 
			this.sqlCommand1.Connection = this.sqlConnection1;
			// 
			// toolTipGenerico
			// 
			this.toolTipGenerico.AutoPopDelay = 5000;
			this.toolTipGenerico.InitialDelay = 100;
			this.toolTipGenerico.ReshowDelay = 100;
			// 
			// txtOrigemAssembly
			// 
			resources.ApplyResources(this.txtOrigemAssembly, "txtOrigemAssembly");
			this.txtOrigemAssembly.Name = "txtOrigemAssembly";
			this.toolTipGenerico.SetToolTip(this.txtOrigemAssembly, resources.GetString("txtOrigemAssembly.ToolTip"));
			// 
			// btnDestinoAssembly
			// 
			resources.ApplyResources(this.btnDestinoAssembly, "btnDestinoAssembly");
			this.btnDestinoAssembly.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnDestinoAssembly.Name = "btnDestinoAssembly";
			this.toolTipGenerico.SetToolTip(this.btnDestinoAssembly, resources.GetString("btnDestinoAssembly.ToolTip"));
			this.btnDestinoAssembly.Click += new System.EventHandler(this.btnDestinoAssembly_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.button1.Name = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lblatualizacao
			// 
			this.lblatualizacao.BackColor = System.Drawing.Color.Transparent;
			this.lblatualizacao.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.lblatualizacao, "lblatualizacao");
			this.lblatualizacao.ForeColor = System.Drawing.Color.Red;
			this.lblatualizacao.Name = "lblatualizacao";
			this.toolTipGenerico.SetToolTip(this.lblatualizacao, resources.GetString("lblatualizacao.ToolTip"));
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.Transparent;
			this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.button3, "button3");
			this.button3.ForeColor = System.Drawing.Color.Transparent;
			this.button3.Name = "button3";
			this.toolTipGenerico.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// txtdestino
			// 
			this.txtdestino.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(this.txtdestino, "txtdestino");
			this.txtdestino.Name = "txtdestino";
			this.toolTipGenerico.SetToolTip(this.txtdestino, resources.GetString("txtdestino.ToolTip"));
			// 
			// destino
			// 
			this.destino.BackColor = System.Drawing.Color.Transparent;
			this.destino.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.destino, "destino");
			this.destino.ForeColor = System.Drawing.Color.Black;
			this.destino.Name = "destino";
			this.toolTipGenerico.SetToolTip(this.destino, resources.GetString("destino.ToolTip"));
			this.destino.UseVisualStyleBackColor = false;
			this.destino.Click += new System.EventHandler(this.Destino_Click);
			// 
			// origem
			// 
			this.origem.BackColor = System.Drawing.Color.Transparent;
			this.origem.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.origem, "origem");
			this.origem.ForeColor = System.Drawing.Color.White;
			this.origem.Name = "origem";
			this.toolTipGenerico.SetToolTip(this.origem, resources.GetString("origem.ToolTip"));
			this.origem.UseVisualStyleBackColor = false;
			this.origem.Click += new System.EventHandler(this.Origem_Click);
			// 
			// txtorigem
			// 
			this.txtorigem.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(this.txtorigem, "txtorigem");
			this.txtorigem.Name = "txtorigem";
			this.toolTipGenerico.SetToolTip(this.txtorigem, resources.GetString("txtorigem.ToolTip"));
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Name = "label2";
			this.toolTipGenerico.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
			// 
			// txthost
			// 
			resources.ApplyResources(this.txthost, "txthost");
			this.txthost.Name = "txthost";
			this.toolTipGenerico.SetToolTip(this.txthost, resources.GetString("txthost.ToolTip"));
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.CadetBlue;
			this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// ckbAtualizar
			// 
			this.ckbAtualizar.BackColor = System.Drawing.Color.CadetBlue;
			this.ckbAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.ckbAtualizar, "ckbAtualizar");
			this.ckbAtualizar.Name = "ckbAtualizar";
			this.ckbAtualizar.UseVisualStyleBackColor = false;
			// 
			// Atualizar
			// 
			this.Atualizar.BackColor = System.Drawing.Color.Transparent;
			this.Atualizar.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.Atualizar, "Atualizar");
			this.Atualizar.ForeColor = System.Drawing.Color.Transparent;
			this.Atualizar.Name = "Atualizar";
			this.toolTipGenerico.SetToolTip(this.Atualizar, resources.GetString("Atualizar.ToolTip"));
			this.Atualizar.UseVisualStyleBackColor = false;
			this.Atualizar.Click += new System.EventHandler(this.Atualizar_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Transparent;
			this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.button2, "button2");
			this.button2.ForeColor = System.Drawing.Color.Transparent;
			this.button2.Name = "button2";
			this.toolTipGenerico.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			// 
			// txtversao
			// 
			this.txtversao.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(this.txtversao, "txtversao");
			this.txtversao.Name = "txtversao";
			this.toolTipGenerico.SetToolTip(this.txtversao, resources.GetString("txtversao.ToolTip"));
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Name = "label5";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Name = "label6";
			this.label6.Click += new System.EventHandler(this.label6_Click);
			// 
			// hora
			// 
			this.hora.BackColor = System.Drawing.Color.Transparent;
			this.hora.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hora, "hora");
			this.hora.ForeColor = System.Drawing.Color.White;
			this.hora.Name = "hora";
			// 
			// btn_Limparlogs
			// 
			this.btn_Limparlogs.BackColor = System.Drawing.Color.Transparent;
			this.btn_Limparlogs.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btn_Limparlogs, "btn_Limparlogs");
			this.btn_Limparlogs.ForeColor = System.Drawing.Color.Transparent;
			this.btn_Limparlogs.Name = "btn_Limparlogs";
			this.toolTipGenerico.SetToolTip(this.btn_Limparlogs, resources.GetString("btn_Limparlogs.ToolTip"));
			this.btn_Limparlogs.UseVisualStyleBackColor = false;
			this.btn_Limparlogs.Click += new System.EventHandler(this.btn_Limparlogs_Click);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.button4, "button4");
			this.button4.ForeColor = System.Drawing.Color.White;
			this.button4.Name = "button4";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button5
			// 
			this.button5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.button5, "button5");
			this.button5.Name = "button5";
			this.toolTipGenerico.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// VASP
			// 
			this.VASP.BackColor = System.Drawing.Color.Transparent;
			this.VASP.Checked = true;
			this.VASP.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.VASP, "VASP");
			this.VASP.Name = "VASP";
			this.VASP.UseVisualStyleBackColor = false;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
			// 
			// Form1
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.VASP);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.txtversao);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.txtorigem);
			this.Controls.Add(this.txtdestino);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.btn_Limparlogs);
			this.Controls.Add(this.hora);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtOrigemAssembly);
			this.Controls.Add(this.txthost);
			this.Controls.Add(this.btnDestinoAssembly);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.lblatualizacao);
			this.Controls.Add(this.Atualizar);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ckbAtualizar);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.origem);
			this.Controls.Add(this.destino);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.toolTipGenerico.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		/// <summary>
		/// Ponto de entrada principal da aplicação.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// STAThread on Main is needed for the folder dialogs and for the form to run.
			Application.Run(new Form1());

		}
	
		/// <summary>
		/// Runs the whole patch in order: backup of the current files, copy of the new files,
		/// optional database version update, a worker-process check, then a summary message. Any
		/// exception, including the validation ones thrown here, ends in the single failure message
		/// in the catch block.
		/// </summary>
		private void Atualizar_Click(object sender, System.EventArgs e)
		{		
			try
			{	

				ArrayList arquivos_atualizados = new ArrayList(5);
				lblatualizacao.Text = "Aguarde...";	
				// Work runs on the UI thread; DoEvents lets the label repaint and the timer tick
				// between steps.
				Application.DoEvents();	
				// With the box checked, an empty host stops the patch before any file is touched.
				if(ckbAtualizar.Checked==true)
				{
					if(txthost.Text=="")
					{
						throw new Exception("O Banco não será atualizado, favor forneça os campos Versão e Host corretamente.");
					}
				}
	
				string relatorio ="";
				// Origem, Destino and Versão must all be non-empty; Host is checked only when
				// ckbAtualizar is ticked, as tested above.
				if((txtorigem.Text!="" && txtdestino.Text!="") && (txtversao.Text!=""))
				{						
					// The backup runs before the copy so the old files are saved before they are
					// overwritten.
					Obj_Sellania.IniciarBackupArquivos(txtorigem.Text,txtdestino.Text,txtversao.Text);
					// The list is read by index 0 to 4 as client, server, reports, resources and
					// XMLs; fewer than five entries throws and ends in the failure message.
					arquivos_atualizados = Obj_Sellania.RetornaQtdArquivos();
					lblatualizacao.Text = "Aguarde...";	
					Application.DoEvents();	
					relatorio = "Foi Realizado o Backup dos Arquivos Antigos.\nCliente: "+arquivos_atualizados[0]+"\nServidor: "+arquivos_atualizados[1]+"\nRelatórios: "+arquivos_atualizados[2]+"\nRecursos: "+arquivos_atualizados[3]+"\nXmls: "+arquivos_atualizados[4]+"\n\n\n\n";
					arquivos_atualizados.Clear();

					// The database update runs only after the file copy has returned, and only
					// with the box ticked, so a failed copy leaves the database version untouched.
					Obj_Sellania.IniciarAtualizacaoArquivos(txtorigem.Text,txtdestino.Text);
					if(ckbAtualizar.Checked==true) Obj_Sellania.AtualizarVersaoBanco(txtversao.Text,txthost.Text);
					arquivos_atualizados = Obj_Sellania.RetornaQtdArquivos();
					lblatualizacao.Text = "Aguarde...";	
					Application.DoEvents();	
					relatorio=relatorio+"Foi Realizada a Atualização do Patch.\nCliente: "+arquivos_atualizados[0]+"\nServidor: "+arquivos_atualizados[1]+"\nRelatórios: "+arquivos_atualizados[2]+"\nRecursos: "+arquivos_atualizados[3]+"\nXmls: "+arquivos_atualizados[4]+"\n\n\n\n";
					// Adds a warning to the report only when VASP is checked and no web worker
					// process is found.
					relatorio = VerificarAspnet(relatorio);
					MessageBox.Show(relatorio+"APLICAÇÃO DO PATCH FINALIZADA COM SUCESSO!!","Atualizador");
				}
				else
				{
					throw new Exception("Para se atualizar o sistema é necessário os 3 campos: Origem, Destino e Versão preenchidos.");
				}
					
				// Reached only when every step succeeded; after a failure this text is never set.
				lblatualizacao.Text = "Concluido!!";	
			} 
			catch(Exception ex)
			{
				MessageBox.Show("Falha na Atualização: \nMotivo:\n ("+ex.Message+")","Falha - Atualizador");
			}		
		}
	
		/// <summary>
		/// Picks the Windows folder, then generates native images first for the destination root
		/// and then for its bin folder. A missing Windows folder ends in the message below without
		/// running anything.
		/// </summary>
		private void ImagemAssemblyes()
		{			
			try
			{
				string diretorioFrameworkNgen = "";
				// The trailing space stays part of the path handed to StartEXE.Run. c:\WINDOWS is
				// tried first, then c:\WINNT.
				string ngen = "\\Microsoft.NET\\Framework\\v1.1.4322\\ngen.exe ";
				if(Directory.Exists(@"c:\WINDOWS"))
				{
					diretorioFrameworkNgen = @"c:\WINDOWS"+ngen;
	
					GerarImagemAssemblyesCliente(diretorioFrameworkNgen);
					GerarImagemAssemblyesServidor(diretorioFrameworkNgen);
				}
				else
				{	
					if(Directory.Exists(@"c:\WINNT"))
					{
						diretorioFrameworkNgen = @"c:\WINNT"+ngen;
						GerarImagemAssemblyesCliente(diretorioFrameworkNgen);
						GerarImagemAssemblyesServidor(diretorioFrameworkNgen);
					}
					else
					{
						throw new Exception("Caminho não encontrado");
					}
				}
				
			} 
			catch(Exception ex)
			{
			    MessageBox.Show("Não foi criado as imagens das Dlls. "+ex.Message);
			}
		}
	
		/// <summary>
		/// Every file in the destination root is passed to StartEXE.Run with the ngen path,
		/// whatever its extension; the label shows each file while it is processed.
		/// </summary>
		private void GerarImagemAssemblyesCliente(string pathFramework)
		{
			try
			{
				string[] files = ArquivosDeImagemCliente();
					
				string resultado="";
				for (int i = 0; i < files.Length; i++)
				{	
					lblatualizacao.Text =files[i];	
					Application.DoEvents();	
					// Each call replaces resultado, so only the last file's output is shown.
					resultado = Start.StartEXE.Run(pathFramework,files[i].ToString(),1);
				}
					
				MessageBox.Show("Resultado: \n"+resultado,"Imagens Cliente");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erro:  "+ex.Message);
			}
		}
	
		/// <summary>
		/// Same loop as the client version, over the files of the destination bin folder, with its
		/// own result box.
		/// </summary>
		private void GerarImagemAssemblyesServidor(string pathFramework)
		{
			try
			{
				string[] files1 = ArquivosDeImagemServidor();					
				string resultado="";
				for (int i = 0; i < files1.Length; i++)
				{
					lblatualizacao.Text =files1[i];	
					Application.DoEvents();	
					resultado = Start.StartEXE.Run(pathFramework,files1[i].ToString(),1);
				}
					
				MessageBox.Show("Resultado: \n"+resultado,"Imagens Servidor");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erro: "+ex.Message);
			}
				
		}
		private string[] ArquivosDeImagemServidor()
		{					
			string[] files;
			string caminhobin="";
			// GetFiles throws if bin does not exist; the caller's catch shows the error.
			caminhobin = txtdestino.Text+"\\bin";				
			files = Directory.GetFiles(caminhobin);	
			return files;
		}

		/// <summary>
		/// Lists only the top level of the destination folder; subfolders such as bin are not
		/// included.
		/// </summary>
		private string[] ArquivosDeImagemCliente()
		{			
			string[] files;
			string caminhoDir = txtdestino.Text ;
			files = Directory.GetFiles(caminhoDir);	
			return files;
		}

		/// <summary>
		/// Fills txtorigem from the folder dialog; Form1_Load has already set a default there.
		/// </summary>
		private void Origem_Click(object sender, System.EventArgs e)
		{
			// Reset clears SelectedPath, so cancelling the dialog leaves the text box empty.
			this.folderBrowserDialog1.Reset();  
			this.folderBrowserDialog1.ShowDialog();
			string caminho = folderBrowserDialog1.SelectedPath;
			this.txtorigem.Text = caminho;
		}

		/// <summary>
		/// Fills txtdestino, the folder that every backup, copy and image helper reads its paths
		/// from.
		/// </summary>
		private void Destino_Click(object sender, System.EventArgs e)
		{
			this.folderBrowserDialog1.Reset();  
			this.folderBrowserDialog1.ShowDialog();
			this.folderBrowserDialog1.ShowNewFolderButton = true; 
			string caminho = this.folderBrowserDialog1.SelectedPath;
			this.txtdestino.Text = caminho;
		}
		
		/// <summary>
		/// Backs up one named resource file from destination bin\resx into drbkp and counts it in
		/// arquivosresx.
		/// </summary>
		private void BKPResx(string nome,string drbkp)
		{
			// A missing file is skipped and not counted. Backups are written flat into drbkp and
			// overwrite earlier copies.
			if(File.Exists(txtdestino.Text+"\\bin\\resx\\"+nome))
			{
				lblatualizacao.Text ="Gravando: "+txtdestino.Text+"\\bin\\resx\\"+nome;	
				Application.DoEvents();	
				File.Copy(txtdestino.Text+"\\bin\\resx\\"+nome,drbkp+"\\"+nome,true);
				arquivosresx ++;
			}
		}
	
		/// <summary>
		/// Backs up one report file from destination bin\rpt and counts it in arquivosrpt.
		/// </summary>
		private void BKPRpts(string nome,string drbkp)
		{
			if(File.Exists(txtdestino.Text+"\\bin\\rpt\\"+nome))
			{
				lblatualizacao.Text ="Gravando: "+txtdestino.Text+"\\bin\\rpt\\"+nome;
				Application.DoEvents();	
				File.Copy(txtdestino.Text+"\\bin\\rpt\\"+nome,drbkp+"\\"+nome,true);
				arquivosrpt ++;
			}
		}
		/// <summary>
		/// Backs up one server file from destination bin and counts it in arquivossv.
		/// </summary>
		private void BKPSv(string nome,string drbkp)
		{
			if(File.Exists(txtdestino.Text+"\\bin\\"+nome))
			{
				lblatualizacao.Text = "Gravando: "+txtdestino.Text+"\\bin\\"+nome;
				Application.DoEvents();	
				File.Copy(txtdestino.Text+"\\bin\\"+nome,drbkp+"\\"+nome,true);
				arquivossv ++;
			}
		}
		/// <summary>
		/// Backs up one client file from the destination root and counts it in arquivoscl.
		/// </summary>
		private void BKPCl(string nome,string drbkp)
		{
			if(File.Exists(txtdestino.Text+"\\"+nome))
			{
				lblatualizacao.Text = "Gravando "+drbkp+"\\"+nome;	
				Application.DoEvents();	
				File.Copy(txtdestino.Text+"\\"+nome,drbkp+"\\"+nome,true);
				arquivoscl ++;
			}
		}
		
		/// <summary>
		/// Backs up one XML file from destination bin\view and counts it in arquivosxml.
		/// </summary>
		private void BKPXML(string nome,string drbkp)
		{
			if(File.Exists(txtdestino.Text+"\\bin\\view\\"+nome))
			{
				lblatualizacao.Text = "Gravando "+drbkp+"\\bin\\view\\"+nome;
				Application.DoEvents();
				File.Copy(txtdestino.Text+"\\bin\\view\\"+nome,drbkp+"\\"+nome,true);
				arquivosxml ++;
			}
		}

		/// <summary>
		/// Copies the server DLLs of the given list into destination bin, creating bin first when
		/// it is absent. Files that are not .dll are ignored, whatever case their extension uses.
		/// </summary>
		private void AtualizarSvs(string[] files)
		{
			if (!Directory.Exists(txtdestino.Text+@"\bin\"))
			{
				lblatualizacao.Text = "Criando Diretório em: "+txtdestino.Text+@"\bin\";
				Application.DoEvents();
				Directory.CreateDirectory(txtdestino.Text+@"\bin\");
			}				
			
			for (int i = 0; i < files.Length; i++)
			{
				string arquivo = Path.GetFileName(files[i].ToString());	
				string extensao = Path.GetExtension(files[i].ToString());		
				if(extensao.ToLower().Equals(".dll"))
				{
					// A DLL counts as a server file when the text from two characters before its
					// first dot equals "Sv.dll" (e.g. "PedidoSv.dll": first dot at 6, Substring(4)
					// = "Sv.dll"), or when its name starts with lowercase "e". Both tests are
					// case-sensitive, and a first dot at position 0 or 1 makes Substring throw.
					if(arquivo.Substring(arquivo.IndexOf('.')-2).Equals("Sv.dll")||arquivo.Substring(0,1).Equals("e"))
					{
						lblatualizacao.Text = "Atualizando: "+txtorigem.Text+@"\"+arquivo;
						Application.DoEvents();
						// Only the file name is taken from the list; the source is always rebuilt
						// as txtorigem plus that name, and an existing target is overwritten.
						File.Copy(txtorigem.Text+@"\"+arquivo,txtdestino.Text+@"\bin\"+arquivo,true) ;
						arquivossv ++;
					}
				}
			}
		}

		/// <summary>
		/// Copies the client DLLs into the destination root. Unlike AtualizarSvs it does not create
		/// the target folder, so a missing destination makes File.Copy throw.
		/// </summary>
		private void AtualizarCls(string[] files)
		{		
			for (int i = 0; i < files.Length; i++)
			{
				string arquivo = Path.GetFileName(files[i].ToString());
				string extensao = Path.GetExtension(files[i].ToString());
				if(extensao.ToLower().Equals(".dll"))
				{
					// This is the exact negation of the server test in AtualizarSvs, so each DLL
					// goes either to the root or to bin, never to both.
					if(!(arquivo.Substring(arquivo.IndexOf('.')-2).Equals("Sv.dll"))&&!(arquivo.Substring(0,1).Equals("e")))
					{
						lblatualizacao.Text = "Atualizando: "+txtorigem.Text+"\\"+arquivo;
						Application.DoEvents();
						File.Copy(txtorigem.Text+@"\"+arquivo,txtdestino.Text+@"\"+arquivo,true) ;
						arquivoscl ++;
					}
				}
			}
		}

		/// <summary>
		/// Copies the files of the list whose extension matches extensao into destination plus
		/// diretoriobase, creating that folder when it is absent, and counts each copy through
		/// contador_arquivos.
		/// </summary>
		private void CopiarArquivos(string[] arquivos, string diretoriobase,string extensao, ref int contador_arquivos)
		{
			if (!Directory.Exists(txtdestino.Text+diretoriobase))
			{
				lblatualizacao.Text = "Criando Diretório em: "+txtdestino.Text+diretoriobase;
				Application.DoEvents();
				Directory.CreateDirectory(txtdestino.Text+diretoriobase);
			}				

			for (int i = 0; i < arquivos.Length; i++)
			{
				string arquivo = Path.GetFileName(arquivos[i].ToString());
				// The extension is taken from the first dot, so "a.b.rpt" gives ".b.rpt" and is
				// skipped. A name with no dot makes Substring(-1) throw. Only the expected
				// extension is lowercased, so "X.RPT" does not match ".rpt".
				string queryString = arquivo.Substring(arquivo.IndexOf('.'));
				if(extensao.ToLower().Equals(queryString))
				{
					lblatualizacao.Text = "Atualizando: "+txtorigem.Text+"\\"+arquivo;
					Application.DoEvents();
					// diretoriobase is joined as-is, so it must start and end with a backslash,
					// e.g. "\bin\rpt\" gives "D:\app\bin\rpt\X.rpt".
					File.Copy(txtorigem.Text+@"\"+arquivo,txtdestino.Text+diretoriobase+arquivo,true) ;
					// The counter is passed by ref, so the caller's field is incremented directly.
					contador_arquivos++;
				}
			}
		}
		
		private void ZerarValores()
		{
			// Clears all five counters so a new run does not add to the previous totals.
			this.arquivoscl = this.arquivossv = this.arquivosrpt = this.arquivosresx = this.arquivosxml = 0;
		}
		
		/// <summary>
		/// Returns the first line of revisao.rev. Any failure shows its message box and then goes
		/// on to the caller.
		/// </summary>
		private string LerRevisao()
		{
			string strRevAux = "revisao.rev";
			string texto = "";

			StreamReader tr;
				
			try
			{
				tr = new StreamReader(strRevAux);
				// The path is relative, so it is resolved against the current directory. An empty
				// file makes ReadLine return null, and ToString then throws.
				texto = tr.ReadLine().ToString();	
				tr.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);				
				throw ex;
			}
			return texto;	
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			ImagemAssemblyes();
		}
		
		private void btnDestinoAssembly_Click(object sender, System.EventArgs e)
		{
			this.folderBrowserDialog1.Reset();  
			this.folderBrowserDialog1.ShowDialog();
			this.folderBrowserDialog1.ShowNewFolderButton = true; 
			string caminho = this.folderBrowserDialog1.SelectedPath;
			this.txtOrigemAssembly.Text = caminho;
		}

		/// <summary>
		/// Restarts the timer so the status and clock labels refresh as soon as the form is shown.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			timer1.Start();
			VerificaVersaoBribenex();

			// The source folder defaults to the folder the tool was started from.
			this.txtorigem.Text = Application.StartupPath;
		}
		public string VerificaVersaoBribenex()
		{
			return "";
		}
		
		/// <summary>
		/// The timer is stopped before exiting so no further Tick handler touches Obj_Sellania or
		/// the labels during shutdown.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			timer1.Stop();
			Application.Exit();
		}

		/// <summary>
		/// Ends the first aspnet_wp process, then the first w3wp process, then runs the worker
		/// check, and shows whatever text those three produced.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			string relatorio="";
			relatorio=EncerraAsp();
			relatorio=relatorio+EncerraAsp2003(relatorio);
			relatorio=relatorio+VerificarAspnet(relatorio);
			// The not-found message appears only when no process was ended and VerificarAspnet
			// added nothing, either because VASP is unchecked or because a worker process was
			// seen.
			if(!relatorio.Equals(""))
			{	
				MessageBox.Show(relatorio,"Atualizador");
			}
			else
			{
				MessageBox.Show("Asp Net Não Localizado!","Atualizador");
			}
		}	
		/// <summary>
		/// Returns a line made of the process id followed by the finish text, or an empty string
		/// when no aspnet_wp process is running.
		/// </summary>
		public string EncerraAsp()
		{
			string relatorio="";
			Process p;
				
			Process[] infoProcessos = Process.GetProcesses();	
			for (int i=0;i<infoProcessos.Length;i++)
			{
				p=infoProcessos[i];
				// Only the first matching process is killed, because of the break.
				if(p.ProcessName.StartsWith("aspnet_wp"))
				{
					p.Kill();
					relatorio=p.Id.ToString()+"Asp Net Finalizado\n\n";
					break;
				}
			}			
			return relatorio;		
		}
				
		/// <summary>
		/// Appends a warning when VASP is checked and no process name starts with aspnet_wp or
		/// w3wp; otherwise it returns the text it was given.
		/// </summary>
		public string VerificarAspnet(string relatorio)
		{
			bool enc;
			Process p;
			if(VASP.Checked==true)
			{
				enc=false;
				Process[] infoProcessos = Process.GetProcesses();	
				for (int i=0;i<infoProcessos.Length;i++)
				{
					p=infoProcessos[i];
					// Any process whose name starts with aspnet_wp or w3wp counts as running; the
					// warning is added only when none is found.
					if(!p.ProcessName.StartsWith("aspnet_wp")  && !p.ProcessName.StartsWith("w3wp"))
					{
						enc=false;
					}
					else
					{
						enc=true;
						break;
					}
				}
				if(!enc)
				{
					relatorio=relatorio+"\nAtenção Asp Net nao reiniciou favor fazê-lo manualmente.\n";
				}
				else
				{
					relatorio=relatorio+"";
				}
			}
			return relatorio;		
				

		}
		public string EncerraAsp2003(string relatorio)
		{
			Process p;
			
			Process[] infoProcessos = Process.GetProcesses();	
			for (int i=0;i<infoProcessos.Length;i++)
			{
				p=infoProcessos[i];
				// Ends only the first w3wp found. The passed text is returned with the new line
				// appended.
				if(p.ProcessName.StartsWith("w3wp")) 
				{
					p.Kill();
					relatorio=relatorio+p.Id.ToString()+"- Asp Net Finalizado(2003)\n\n";
					break;
				}
			}			
			return relatorio;		
		}

		/// <summary>
		/// Every 500 ms this copies Obj_Sellania's current file into the status label and refreshes
		/// the clock.
		/// </summary>
		private void timer1_Tick_1(object sender, System.EventArgs e)
		{			
			Application.DoEvents();
			// Runs every 500 ms and overwrites lblatualizacao, so status text set elsewhere may be
			// replaced within half a second.
			lblatualizacao.Text = Obj_Sellania.RetornaArquivoAtual();
			// The "00" format pads each part to two digits, so 9:05:03 shows as "09 : 05 : 03".
			hora.Text = "Hora Corrente:  "+DateTime.Now.Hour.ToString("00")+" : "+DateTime.Now.Minute.ToString("00")+" : "+DateTime.Now.Second.ToString("00");
			Application.DoEvents();
		
		}

		private void btn_Limparlogs_Click(object sender, System.EventArgs e)
		{
			
			// The folder comes from the DiretorioLogs app setting, and C:\temp is used only when
			// that key is absent from the configuration.
			string dirLogs = System.Configuration.ConfigurationManager.AppSettings["DiretorioLogs"] ?? @"C:\temp";
			if(Directory.Exists(dirLogs))
			{
				// The file list comes from Obj_Sellania; only the entries ending in .xml, in any
				// case, are removed below.
				string[] arquivos = Obj_Sellania.PegarCaminhoArquivos(dirLogs);
				for (int i = 0; i < arquivos.Length; i++)
				{
					string arquivo = Path.GetFileName(arquivos[i].ToString());
					string extensao = Path.GetExtension(arquivos[i].ToString());
					// Only .xml files are deleted. If the logs folder does not exist, nothing happens and
					// no message is shown.
					if(extensao.ToLower().Equals(".xml"))
					{
						Application.DoEvents();
						lblatualizacao.Text = "Apagando: "+arquivo+extensao;
						Application.DoEvents();
						File.Delete(arquivos[i]) ;			
					}
				}
				MessageBox.Show("Xml de Logs Apagados com Sucesso","Atualizador");
			}
				
				
		}

		/// <summary>
		/// The form has no border or caption buttons, so this button is its way to minimize.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{

			WindowState = FormWindowState.Minimized;
		}

		private void label6_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Selsalia Sistemas de Gestão - 2011 \n Desenvolvido e elaborado por João Exemplo");
		}

		/// <summary>
		/// Runs iisreset in a hidden cmd window and shows everything it printed to standard output.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// cmd expands %computername%; /noforce asks iisreset not to force services down if
				// they do not stop on their own.
				ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("cmd", "/c iisreset /noforce %computername%");
				info.RedirectStandardOutput = true; 
				// Redirecting standard output requires UseShellExecute to be false.
				info.UseShellExecute = false;
				info.CreateNoWindow = true;
				Process proc = new System.Diagnostics.Process();
				proc.StartInfo = info;
				proc.Start();
				// ReadToEnd blocks the form until iisreset finishes.
				string result = proc.StandardOutput.ReadToEnd();
				MessageBox.Show(result);
			} 
			catch (Exception ex)
			{
				// On failure only the stack trace is shown, not the exception message.
				MessageBox.Show(ex.StackTrace);
			}
		}


		
	}
}
