/*
 * Prints the payment ticket of a charcoal entry invoice, split into the instalments typed on the
 * screen. Process gathers every non-main row as an instalment table, reads the note id and calls
 * Imprimir. Imprimir loads the note, lays out fixed-width text, checks that the instalments add up
 * to the note's total and writes the text as an HTML page in the report folder. The print
 * parameters are serialized into the session dictionary under CHAVE_PARAMETROS, and Process itself
 * returns an empty set. ObterDadosNota, reached through ProcessOperation, gives the screen the
 * note's total and its number of instalments.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of ActImprimirTicketPagamentoCarvao: the payment ticket of a charcoal entry invoice with the instalments
	/// typed on the screen (group of rows other than BrabevexMain: NumeroParcela, ValorParcela, ObservacaoInformada). The
	/// page goes to the report folder as HTML; its print parameters go into the session under the screen's FORM_VERSION.
	/// </summary>
	public class ActImprimirTicketPagamentoCarvaoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Key under which Process leaves the serialized print parameters in the session's custom
		/// dictionary; each print overwrites the previous entry.
		/// </summary>
		public const string CHAVE_PARAMETROS = "4a4a970b-20f9-4b29-9da8-c200b60a8722";
		/// <summary>
		/// Fixed culture for amounts, so 1234.5 prints as 1.234,50 whatever the server's own
		/// culture is.
		/// </summary>
		private static readonly CultureInfo PTBR = new CultureInfo("pt-BR");

		public ActImprimirTicketPagamentoCarvaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntrada).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			ArrayList parcelas = new ArrayList();
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
					parcelas.Add(BrabevexFilter.GetFieldsValues(filterSet, row));
			object nota = BrabevexFilter.GetFieldsValues(filterSet)["NFE"];
			// An empty NFE field becomes 0, which Imprimir refuses.
			ParametrosImpressao parametros = Imprimir(Convert.ToString(nota).Length == 0 ? 0 : Convert.ToInt32(nota), parcelas);
			((IDictionary)brabevexThread.Session.CustomValue)[CHAVE_PARAMETROS] = parametros.Serializar();
			return new DataSet("Resultado");
		}

		/// <summary>Builds the page (instalments: hash tables of NumeroParcela, ValorParcela, ObservacaoInformada) and writes its HTML.</summary>
		public ParametrosImpressao Imprimir(int idNota, IList parcelas)
		{
			if (idNota <= 0)
				throw new ArgumentException("Informe a nota fiscal de entrada.");
			if (parcelas.Count == 0)
				throw new ArgumentException("Informe as parcelas do pagamento.");
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.Load(idNota);

			StringBuilder texto = new StringBuilder();
			texto.AppendLine("TICKET DE PAGAMENTO DE CARVÃO");
			texto.AppendLine(string.Format("Nota fiscal: {0} {1}   Emissão: {2}", nota.Numero, nota.Serie,
				nota.DataEmissao == DateTime.MinValue ? "" : nota.DataEmissao.ToString("dd/MM/yyyy")));
			texto.AppendLine("Fornecedor: " + (nota.Fornecedor == null ? "" : nota.Fornecedor.Codigo + " - " + nota.Fornecedor.PessoaCredor.Nome));
			texto.AppendLine("Valor da nota: " + nota.ValorTotal.ToString("N2", PTBR));
			texto.AppendLine();
			texto.AppendLine("Parcela           Valor  Observação");
			decimal soma = 0;
			foreach (IDictionary parcela in parcelas)
			{
				// A missing value counts as zero instead of failing the conversion.
				decimal valor = Convert.ToDecimal(parcela["ValorParcela"] ?? 0m);
				soma += valor;
				texto.AppendLine(string.Format("{0,7} {1,15}  {2}", parcela["NumeroParcela"], valor.ToString("N2", PTBR), parcela["ObservacaoInformada"]));
			}
			// The comparison is exact: a note of 1.000,00 with instalments 600,00 and 399,99 is
			// refused. It runs before the file is written, so a refused print leaves no page
			// behind.
			if (soma != nota.ValorTotal)
				throw new ArgumentException(string.Format("A soma das parcelas ({0}) difere do valor da nota ({1}).",
					soma.ToString("N2", PTBR), nota.ValorTotal.ToString("N2", PTBR)));
			texto.AppendLine(string.Format("{0,7} {1,15}", "Total", soma.ToString("N2", PTBR)));

			ParametrosImpressao parametros = new ParametrosImpressao();
			parametros.Modo = ParametrosImpressao.ModoImpressao.Html;
			parametros.Texto = texto.ToString();
			// The file name joins a fixed prefix, the user id and the current tick count, which
			// keeps pages of different users and moments apart.
			parametros.UrlHTML = "TICKETPAGAMENTOCARVAO" + brabevexThread.Session.UserId + DateTime.Now.Ticks + ".html";
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			Directory.CreateDirectory(pasta);
			// The text is HTML-encoded and placed inside pre, so its column alignment survives in
			// the browser.
			File.WriteAllText(Path.Combine(pasta, parametros.UrlHTML), "<html><body><pre>" +
				System.Net.WebUtility.HtmlEncode(parametros.Texto) + "</pre></body></html>", Encoding.UTF8);
			return parametros;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Only this operation is handled here; any other name goes to the generic form.
			if (methodName != "ObterDadosNota1639")
				return base.ProcessOperation(methodName, parameters);
			int idNota = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNota"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterDadosNota(idNota), brabevexThread);
		}

		/// <summary>The note's total and the number of instalments of its payment condition (BrabevexHashTable text).</summary>
		public string ObterDadosNota(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.Load(idNota);
			BrabevexHashTable dados = new BrabevexHashTable();
			dados["ValorTotal"] = nota.ValorTotal;
			// A note without a payment condition reports zero instalments.
			dados["NumeroParcelas"] = nota.CondicaoPagamentoNota == null ? 0 : nota.CondicaoPagamentoNota.ListaPacelas.ObjectsCount;
			return dados.ToString();
		}
	}
}
