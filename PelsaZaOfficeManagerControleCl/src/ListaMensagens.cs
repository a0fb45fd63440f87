/*
 * Message window with a label on top, a read-only grid filling the middle, and a bottom panel
 * whose buttons are chosen by a MessageBoxButtons value. Rows come from a whole table through
 * CarregarDataTable, or one at a time through AdicionarMensagem. AdicionarMensagem builds its own
 * two-column table the first time it is called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Janela que lista mensagens (as linhas de uma tabela) sob um texto explicativo.</summary>
	public class ListaMensagens : Form
	{
		protected Label lblMensagem;
		protected DataGridView grdMensagens;
		protected Panel pnlBotoes;

		public ListaMensagens() : this("", "") { }

		/// <summary>
		/// The arguments come message first and are swapped for the protected constructor, which
		/// takes the title first.
		/// </summary>
		public ListaMensagens(string mensagem, string titulo) : this(titulo, mensagem, MessageBoxButtons.OK) { }

		protected ListaMensagens(string titulo, string mensagem, MessageBoxButtons botoes)
		{
			Text = titulo;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			Size = new Size(640, 400);
			lblMensagem = new Label();
			lblMensagem.Dock = DockStyle.Top;
			lblMensagem.Height = 48;
			lblMensagem.Padding = new Padding(6);
			lblMensagem.Text = mensagem;
			grdMensagens = new DataGridView();
			grdMensagens.Dock = DockStyle.Fill;
			grdMensagens.ReadOnly = true;
			grdMensagens.AllowUserToAddRows = false;
			grdMensagens.AllowUserToDeleteRows = false;
			grdMensagens.RowHeadersVisible = false;
			grdMensagens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			pnlBotoes = new Panel();
			pnlBotoes.Dock = DockStyle.Bottom;
			pnlBotoes.Height = 36;
			pnlBotoes.Width = ClientSize.Width;
			AdicionarBotao("OK", DialogResult.OK, botoes == MessageBoxButtons.OK || botoes == MessageBoxButtons.OKCancel);
			AdicionarBotao("Sim", DialogResult.Yes, botoes == MessageBoxButtons.YesNo || botoes == MessageBoxButtons.YesNoCancel);
			AdicionarBotao("Não", DialogResult.No, botoes == MessageBoxButtons.YesNo || botoes == MessageBoxButtons.YesNoCancel);
			AdicionarBotao("Cancelar", DialogResult.Cancel, botoes == MessageBoxButtons.OKCancel || botoes == MessageBoxButtons.YesNoCancel);
			// The Fill grid is added first, so it is docked last and takes only the space the Top
			// label and Bottom panel leave.
			Controls.Add(grdMensagens);
			Controls.Add(lblMensagem);
			Controls.Add(pnlBotoes);
		}

		private void AdicionarBotao(string texto, DialogResult resultado, bool mostrar)
		{
			if (!mostrar)
				return;
			Button botao = new Button();
			botao.Text = texto;
			botao.DialogResult = resultado;
			// The button's DialogResult closes the window only when it is modal; a window opened
			// with Show is closed here.
			botao.Click += delegate { if (!Modal) Close(); };
			botao.Size = new Size(80, 26);
			// Buttons line up right to left, 90 pixels apart. For YesNoCancel, Sim sits at
			// width−90, Não at width−180 and Cancelar at width−270.
			botao.Location = new Point(ClientSize.Width - 90 * (pnlBotoes.Controls.Count + 1), 5);
			botao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pnlBotoes.Controls.Add(botao);
			// No button set shows both OK and Sim, so whichever one is shown becomes the Enter
			// button.
			if (resultado == DialogResult.OK || resultado == DialogResult.Yes)
				AcceptButton = botao;
		}

		/// <summary>Mostra as linhas da tabela (uma coluna por coluna da tabela).</summary>
		public void CarregarDataTable(DataTable mensagens)
		{
			grdMensagens.DataSource = mensagens;
		}

		/// <summary>Quantas mensagens a janela lista.</summary>
		public int QuantidadeMensagens
		{
			// A source that is not a DataTable counts as 0.
			get { DataTable tabela = grdMensagens.DataSource as DataTable; return tabela == null ? 0 : tabela.Rows.Count; }
		}

		/// <summary>Acrescenta uma mensagem com seu detalhe; destacar a mostra em vermelho.</summary>
		public void AdicionarMensagem(string mensagem, string detalhe, bool destacar)
		{
			DataTable tabela = grdMensagens.DataSource as DataTable;
			if (tabela == null)
			{
				tabela = new DataTable("Mensagens");
				tabela.Columns.Add("Mensagem", typeof(string));
				tabela.Columns.Add("Detalhe", typeof(string));
				grdMensagens.DataSource = tabela;
			}
			tabela.Rows.Add(mensagem, detalhe);
			// The new row is colored only while the grid shows exactly as many rows as the table;
			// otherwise the grid's last row might not be the new one.
			if (destacar && grdMensagens.Rows.Count == tabela.Rows.Count)
				grdMensagens.Rows[grdMensagens.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
		}
	}
}
