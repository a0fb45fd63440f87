using System;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Collections;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Prints an output invoice that is no NF-e (frm:2278), opened after its save (136, 139) or typed alone: the server writes its form
	/// (NOTAFISCALSAIDA print model); an HTML form opens in the browser, a text one goes to the printer the model names.
	/// </summary>
	public class ActImprimirNFS : ActNotaFiscalSaidaBase
	{
		private const string FORM_VERSION = "1";

		public ActImprimirNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Imprimir Nota Fiscal de Saída")
		{
			Concluir("2278", FORM_VERSION);
		}

		protected override void Processar()
		{
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars["idNota"] = NotaFiscal;
			Resultado(Operacao("Imprimir", pars));
			Hashtable sessao = Thread.Session.CustomValue;
			try
			{
				string documento = Convert.ToString(sessao["DOCUMENTOIMPRESSAO"]);
				if (Convert.ToString(sessao["MODOIMPRESSAO"]) == "TEXTO")
					new PelsaZa.OfficeManager.ControleGn.ControleImpresao(documento, Convert.ToString(sessao["NOMEIMPRESSORA"]),
						float.Parse(Convert.ToString(sessao["TAMANHOFONTE"]))).ImprimirLista();
				else
				{
					Thread.Presentation.NavigateTo(Thread.Session.Application.FullOnlineRptExpPath + documento);
					MessageBox.Show(this, "A nota fiscal está disponível no navegador.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			finally
			{
				foreach (string chave in new string[] { "DOCUMENTOIMPRESSAO", "MODOIMPRESSAO", "NOMEIMPRESSORA", "TAMANHOFONTE" })
					sessao.Remove(chave);
			}
		}
	}
}
