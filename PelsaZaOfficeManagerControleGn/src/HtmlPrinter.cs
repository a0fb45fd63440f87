using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>
	/// Imprime um documento HTML de texto (os formulários gerados pelo servidor num bloco PRE):
	/// lê o documento para a memória, extrai o texto e o imprime em fonte de largura fixa.
	/// </summary>
	public class HtmlPrinter
	{
		/// <summary>Lê o documento do endereço (arquivo ou URL) e o imprime pela caixa de impressão.</summary>
		public void PrintUrlFromMemory(string url)
		{
			string html;
			if (File.Exists(url))
				html = File.ReadAllText(url, Encoding.Default);
			else
				using (WebClient cliente = new WebClient())
				{
					cliente.Encoding = Encoding.Default;
					html = cliente.DownloadString(url);
				}
			ImprimirTexto(ExtrairTexto(html), String.Empty, 10, 0, 0, true);
		}

		/// <summary>Texto do documento: o conteúdo do bloco PRE (ou do documento todo) sem marcas.</summary>
		internal static string ExtrairTexto(string html)
		{
			Match pre = Regex.Match(html, @"<pre[^>]*>(.*?)</pre>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			string texto = pre.Success ? pre.Groups[1].Value : html;
			texto = Regex.Replace(texto, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			texto = Regex.Replace(texto, @"<[^>]*>", String.Empty);
			return WebUtility.HtmlDecode(texto).Trim('\r', '\n');
		}

		/// <summary>
		/// Imprime o texto linha a linha em Courier New; linhasPagina &gt; 0 limita as linhas de cada página,
		/// espacamento &gt; 0 é a altura da linha em pontos; dialogo mostra a caixa de impressão antes.
		/// </summary>
		internal static void ImprimirTexto(string texto, string impressora, float tamanhoFonte, int espacamento, int linhasPagina, bool dialogo)
		{
			string[] linhas = texto.Replace("\r", String.Empty).Split('\n');
			int proxima = 0;
			using (Font fonte = new Font("Courier New", tamanhoFonte > 0 ? tamanhoFonte : 10, GraphicsUnit.Point))
			using (PrintDocument documento = new PrintDocument())
			{
				if (impressora != null && impressora.Trim() != String.Empty)
					documento.PrinterSettings.PrinterName = impressora;
				documento.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					// página em centésimos de polegada: pontos * 100 / 72
					float altura = espacamento > 0 ? espacamento * 100f / 72f : fonte.GetHeight(e.Graphics);
					float y = e.MarginBounds.Top;
					int naPagina = 0;
					while (proxima < linhas.Length && y + altura <= e.MarginBounds.Bottom && (linhasPagina <= 0 || naPagina < linhasPagina))
					{
						e.Graphics.DrawString(linhas[proxima++], fonte, Brushes.Black, e.MarginBounds.Left, y);
						y += altura;
						naPagina++;
					}
					e.HasMorePages = proxima < linhas.Length;
				};
				if (dialogo)
					using (PrintDialog caixa = new PrintDialog())
					{
						caixa.Document = documento;
						caixa.UseEXDialog = true;
						if (caixa.ShowDialog() != DialogResult.OK)
							return;
					}
				documento.Print();
			}
		}
	}
}
