/*
 * Makes public the title-first constructor, so callers can choose the buttons, and exposes
 * DefinirMensagens to bind a whole table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Lista de mensagens com título, texto e botões à escolha.</summary>
	public class ListaMensagens2 : ListaMensagens
	{
		public ListaMensagens2(string titulo, string mensagem) : base(titulo, mensagem, MessageBoxButtons.OK) { }

		public ListaMensagens2(string titulo, string mensagem, MessageBoxButtons botoes) : base(titulo, mensagem, botoes) { }

		public void DefinirMensagens(DataTable mensagens)
		{
			CarregarDataTable(mensagens);
		}
	}
}
