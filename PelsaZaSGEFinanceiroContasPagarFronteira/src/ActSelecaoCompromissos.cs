using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>
	/// Commitments picker of FrmDocumentoBancos (payments and creditor-advance refund grids): the selection of ActAcaoSelecaoDocumento
	/// restricted by the opener's thread values "ActSelecaoCompromissos.Autorizado" (1 = authorized only) and
	/// "ActSelecaoCompromissos.Adiantamento" (1 = advances with a balance only); "Selecionar" leaves the marked rows (column AutoID)
	/// in the thread's "CompromissosSelecionados".
	/// </summary>
	public class ActSelecaoCompromissos : ActAcaoSelecaoDocumento
	{
		public const string AUTORIZADO = "ActSelecaoCompromissos.Autorizado", ADIANTAMENTO = "ActSelecaoCompromissos.Adiantamento",
			SELECIONADOS = "CompromissosSelecionados";

		public ActSelecaoCompromissos(BrabevexThreadContext thread) : base(thread)
		{
			FormCompon.FinishHandler = new LinkLabelLinkClickedEventHandler(Selecionar_LinkClicked);
		}

		protected override BrabevexHashTable Filtros()
		{
			BrabevexHashTable filtros = base.Filtros();
			filtros["Autorizado"] = Convert.ToInt32(Thread.CustomValue[AUTORIZADO] ?? 0);
			filtros["Adiantamento"] = Convert.ToInt32(Thread.CustomValue[ADIANTAMENTO] ?? 0);
			return filtros;
		}

		/// <summary>Hands the marked commitments back in the thread, then closes; refused when none is marked.</summary>
		public void Selecionar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				ListView lista = (ListView)Controls.Find("dgCompromissos", true)[0];
				if (lista.CheckedItems.Count == 0)
				{
					Thread.Exception.Raise("f-ContasPagar", 51);
					Thread.Presentation.ShowException();
					return;
				}
				DataTable marcados = new DataTable(SELECIONADOS);
				marcados.Columns.Add("AutoID", typeof(int));
				foreach (ListViewItem item in lista.CheckedItems)
					marcados.Rows.Add(Convert.ToInt32(((DataRow)item.Tag)["AutoId"]));
				Thread.CustomValue[SELECIONADOS] = marcados;
				FormCompon.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
