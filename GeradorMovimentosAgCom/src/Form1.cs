/*
 * Generates commercial agent current-account movements in one database transaction, taking them
 * from one of three sources chosen in a combo box: sales invoices, every receipt, or only the last
 * receipt of each document. The button handler builds the framework's application, session and
 * thread contexts from the user, password and company boxes, logs in, and opens a connection and a
 * transaction. It then loads the filtered records and hands each one to
 * ControleContaCorrenteAgenteComercial.GerarMovimento. The transaction is committed on success and
 * rolled back otherwise, and an exception that escapes a UI event is shown in full in a message
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Context;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE;

namespace GeradorMovimentosAgCom
{
	/// <summary>
	/// Descrição resumida de Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox cpoUsuario;
		private System.Windows.Forms.TextBox cpoSenha;
		private System.Windows.Forms.TextBox cpoEmpresa;
		/// <summary>
		/// The chosen item's text decides which source GerarMovimentos uses. With the DropDownList
		/// style the user cannot type other text, so the text is one of the three items or empty.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoFonte;
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Subscribes to the static Application.ThreadException before Main starts the message
		/// loop, so exceptions rethrown from button1_Click are routed to
		/// Application_ThreadException.
		/// </summary>
		public Form1()
		{
			//
			// Necessário para dar suporte ao Windows Forms Designer
			//
			InitializeComponent();

			//tratamento de excessões
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(this.Application_ThreadException);
		}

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

		#region Código gerado pelo Windows Forms Designer
		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.cpoUsuario = new System.Windows.Forms.TextBox();
			this.cpoSenha = new System.Windows.Forms.TextBox();
			this.cpoEmpresa = new System.Windows.Forms.TextBox();
			this.cpoFonte = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(128, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(144, 120);
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cpoUsuario
			// 
			this.cpoUsuario.Location = new System.Drawing.Point(16, 8);
			this.cpoUsuario.Name = "cpoUsuario";
			this.cpoUsuario.TabIndex = 3;
			this.cpoUsuario.Text = "sa";
			// 
			// cpoSenha
			// 
			this.cpoSenha.Location = new System.Drawing.Point(16, 32);
			this.cpoSenha.Name = "cpoSenha";
			this.cpoSenha.PasswordChar = '*';
			this.cpoSenha.TabIndex = 4;
			this.cpoSenha.Text = "";
			// 
			// cpoEmpresa
			// 
			this.cpoEmpresa.Location = new System.Drawing.Point(16, 56);
			this.cpoEmpresa.Name = "cpoEmpresa";
			this.cpoEmpresa.TabIndex = 5;
			this.cpoEmpresa.Text = "matriz";
			// 
			// cpoFonte
			// 
			this.cpoFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoFonte.Items.AddRange(new object[] {
														  "Venda",
														  "Liquidacao",
														  "Recebimento"});
			this.cpoFonte.Location = new System.Drawing.Point(16, 88);
			this.cpoFonte.Name = "cpoFonte";
			this.cpoFonte.Size = new System.Drawing.Size(104, 21);
			this.cpoFonte.TabIndex = 6;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 173);
			this.Controls.Add(this.cpoFonte);
			this.Controls.Add(this.cpoEmpresa);
			this.Controls.Add(this.cpoSenha);
			this.Controls.Add(this.cpoUsuario);
			this.Controls.Add(this.button1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// O ponto de entrada principal no aplicativo.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		#region controles
		private void button1_Click(object sender, System.EventArgs e)
		{
			GerarMovimentos();
		}
		#endregion

		#region métodos utilitários
		private void GerarMovimentos()
		{
			BrabevexPersistenceBroker persistence = null;
			BrabevexSessionContext session = null;
			BrabevexThreadContext thread = null;
			BrabevexApplicationContext application = null;

			// The contexts are built as a chain, each wrapping the previous one, because the
			// persistence broker and the login both take the thread context, which reaches the
			// user data through its Session.
			application = new BrabevexApplicationContext();
			// cria o contexto de seção
			session = new BrabevexSessionContext(application);
			// atribui usuário e senha ao contexto de seção
			session.UserId = cpoUsuario.Text;
			session.UserPassword = cpoSenha.Text;
			session.UserCulture = System.Globalization.CultureInfo.CurrentCulture.ToString();
			// cria o contexto de thread
			thread = new BrabevexThreadContext(session);
			// cria o objeto de persitência
			persistence = new BrabevexPersistenceBroker(thread);
			// The company typed by the user is stored under the "EmpresaCorrente" key of the
			// session's custom values before the login is attempted.
			thread.Session.CustomValue.Add("EmpresaCorrente", cpoEmpresa.Text);
			// usuário e senha conferidos pelo login do framework
			if (thread.ExceptionSet.HasObjects(new Brabevex.Server.Boundary.BrabevexBoundaryBroker(thread).Login(), false, true))
				throw new Brabevex.BrabevexException(thread);
			// abre conexão
			persistence.OpenConnection();
			// Everything from BeginTransaction on sits in this try, so a failure in any load or
			// GerarMovimento call rolls back every movement created so far.
			try
			{
				// inicia a transação
				persistence.BeginTransaction();

				Empresa empresa = new ControleEmpresa(persistence).EmpresaCorrente;
				ControleContaCorrenteAgenteComercial controle = new ControleContaCorrenteAgenteComercial(persistence);

				// identifica a fonte dos movimentos
				int fonte = 0;
				// For example, selecting "Recebimento" sets fonte to 2. With nothing selected the
				// text is empty, fonte stays 0, no branch runs, and an empty transaction is
				// committed before the success message.
				if (cpoFonte.Text == "Venda")
					fonte = 1;
				if (cpoFonte.Text == "Recebimento")
					fonte = 2;
				if (cpoFonte.Text == "Liquidacao")
					fonte = 3;

				if (fonte == 1)
				{
					// movimentos gerados pelas notas fiscais de venda
					TiposOperacoesNF tiposOperacoes = new TiposOperacoesNF(persistence);
					// Invoices are kept only if they are not cancelled, belong to the current
					// company, and link to an agent and an operation type in these filter sets.
					// The sets are passed as filters and are never loaded on their own.
					tiposOperacoes.FilterByComissao("S");
					AgentesComerciais agentes = new AgentesComerciais(persistence);
					agentes.FilterByComissaoAgenteComercial("V");
					NotasFiscaisSaida notas = new NotasFiscaisSaida(persistence);
					notas.FilterByCancelada(false);
					notas.FilterByEmpresaNota(empresa);
					notas.FilterByAgenteComercialNota(agentes);
					notas.FilterByTipoOperacaoNota(tiposOperacoes);
					notas.LoadSet();
					foreach (NotaFiscalSaida nota in notas)
					{
						controle.GerarMovimento(nota);
					}
				}
				else if (fonte == 2)
				{
					// movimentos gerados pelos recebimentos
					StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(persistence);
					// Documents whose status code is "C" are excluded. This branch differs from
					// the liquidation branch only in the agent commission code and in taking every
					// receipt rather than the last one.
					status.FilterByCodigo("!=", "C");
					AgentesComerciais agentes = new AgentesComerciais(persistence);
					agentes.FilterByComissaoAgenteComercial("R");
					DocumentosRecebidos documentos = new DocumentosRecebidos(persistence);
					documentos.FilterByEmpresaDocumento(empresa.Codigo);
					documentos.FilterByAgenteComercialDocumento(agentes);
					documentos.FilterByStatusDocumento(status);
					Recebimentos recebimentos = new Recebimentos(persistence);
					recebimentos.FilterByDocumentoReceberRecebimento(documentos);
					recebimentos.LoadSet();
					foreach (Recebimento recebimento in recebimentos)
					{
						controle.GerarMovimento(recebimento);
					}
				}
				else if (fonte == 3)
				{
					// movimentos gerados pela liquidação (último recebimento de cada documento)
					StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(persistence);
					status.FilterByCodigo("!=", "C");
					AgentesComerciais agentes = new AgentesComerciais(persistence);
					agentes.FilterByComissaoAgenteComercial("B");
					DocumentosRecebidos documentos = new DocumentosRecebidos(persistence);
					documentos.FilterByEmpresaDocumento(empresa.Codigo);
					documentos.FilterByAgenteComercialDocumento(agentes);
					documentos.FilterByStatusDocumento(status);
					Recebimentos recebimentos = new Recebimentos(persistence);
					recebimentos.FilterByDocumentoReceberRecebimento(documentos);
					Recebimentos ultimos = new Recebimentos(persistence);
					// ultimos is never loaded. It describes a MAX over AutoId, aliased maxid and
					// tied by the raw condition to DocumentosReceber.autoid, and FilterByAutoId
					// uses it to restrict the receipts. For example, a document with receipts 10,
					// 14 and 17 contributes only receipt 17.
					ultimos.BrabevexSelect(Recebimento.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.MAX, false, "maxid");
					ultimos.BrabevexFilterBy(0, "", 0, "documentoreceberrecebimento = DocumentosReceber.autoid", 0);
					recebimentos.FilterByAutoId(true, ultimos);
					recebimentos.LoadSet();
					foreach (Recebimento recebimento in recebimentos)
					{
						controle.GerarMovimento(recebimento);
					}
				}

				// confirma a transação
				persistence.Transaction.Commit();
				MessageBox.Show("VIVA!");
			}
			catch(Exception ex)
			{
				// Rolls back, then rethrows the original exception so Application_ThreadException
				// can show it. The finally block still runs before the exception leaves the
				// method.
				persistence.Transaction.RollBack();
				throw;
			}
			finally
			{
				// Runs after a commit, a rollback or a login-free failure inside the try, closing
				// the transaction before the connection.
				persistence.CloseTransaction();
				persistence.CloseConnection();
			}
		}
		#endregion

		/// <summary>
		/// Exception.ToString includes the type, message, stack trace and any inner exceptions, so
		/// the box shows the whole chain.
		/// </summary>
		private void Application_ThreadException(object sender,System.Threading.ThreadExceptionEventArgs e)
		{			
			MessageBox.Show(e.Exception.ToString());
		}
	}
}
