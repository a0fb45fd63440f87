/*
 * Shows a modal list of texts and returns those the user selected. The constructor fills a
 * multi-select list and wires the OK and Cancel buttons and a double-click to DialogResult.
 * Mostrar runs ShowDialog and copies the selection out.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Diálogo que lista textos para o usuário escolher um ou mais (duplo clique escolhe um e fecha).</summary>
	public class FrmSelecionarItens : Form
	{
		private readonly ListBox lista = new ListBox();

		public FrmSelecionarItens(string[] itens)
		{
			Size = new Size(400, 300);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			lista.Dock = DockStyle.Fill;
			lista.SelectionMode = SelectionMode.MultiExtended;
			lista.Items.AddRange(itens);
			// Preselecting the first item means Enter, through AcceptButton, returns it at once;
			// an empty array leaves nothing selected.
			if (itens.Length > 0)
				lista.SelectedIndex = 0;
			// Setting DialogResult closes a modal form, so a double-click ends ShowDialog with OK;
			// with nothing selected it is ignored.
			lista.DoubleClick += delegate { if (lista.SelectedItems.Count > 0) DialogResult = DialogResult.OK; };
			Panel botoes = new Panel();
			botoes.Dock = DockStyle.Bottom;
			botoes.Height = 36;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(210, 5);
			Button cancelar = new Button();
			cancelar.Text = "Cancelar";
			cancelar.DialogResult = DialogResult.Cancel;
			cancelar.Location = new Point(295, 5);
			botoes.Controls.Add(ok);
			botoes.Controls.Add(cancelar);
			AcceptButton = ok;
			CancelButton = cancelar;
			Controls.Add(lista);
			Controls.Add(botoes);
		}

		/// <summary>Mostra o diálogo; devolve os itens escolhidos (nenhum quando cancelado).</summary>
		public string[] Mostrar()
		{
			// Cancel, Esc or the window's close box all give an empty array, never null.
			if (ShowDialog() != DialogResult.OK)
				return new string[0];
			string[] escolhidos = new string[lista.SelectedItems.Count];
			lista.SelectedItems.CopyTo(escolhidos, 0);
			return escolhidos;
		}
	}
}
