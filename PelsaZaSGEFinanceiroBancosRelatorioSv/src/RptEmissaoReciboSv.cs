/*
 * Process reads the typed fields, using now when there is no date and "P" when there is no type.
 * It writes the page without the payments table and returns only the page's file name.
 * ProcessOperation serves the screen's calls: the document's value and history, the suggested
 * text, and page writing with the listing flag. GerarHTMLRecibo builds the page in memory,
 * encoding the user's text as HTML. It writes the page to a file named after the user, so each
 * write replaces that user's previous receipt.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.RelatorioSv
{
	/// <summary>
	/// Server side of RptEmissaoRecibo: a receipt of a payment ("P", the person received from the company) or of a receipt ("R",
	/// the company received from the person), written as the HTML page "Recibo" + user + ".html" in the report folder that the
	/// screen then shows; with the bank document's payments listed when asked. Operations give the document's value and history
	/// and the receipt's suggested text.
	/// </summary>
	public class RptEmissaoReciboSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// The pt-BR culture formats amounts, so 1234.5 with "N2" gives "1.234,50", and it supplies
		/// the month names.
		/// </summary>
		private static readonly CultureInfo BR = new CultureInfo("pt-BR");

		public RptEmissaoReciboSv(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The receipt of the fields typed (as Visualizar makes it): table "Result" with the page's name.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			System.Collections.Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// A null, DBNull or empty field becomes 0. GerarHTMLRecibo refuses 0 for the person
			// and reads it as no document.
			Func<string, int> id = campo => pars[campo] == null || pars[campo] == DBNull.Value || Convert.ToString(pars[campo]).Length == 0 ? 0 : Convert.ToInt32(pars[campo]);
			DateTime data = pars["DataRecibo"] == null || pars["DataRecibo"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(pars["DataRecibo"]);
			// When the field is empty, the type falls back to "P".
			string tipo = Convert.ToString(pars["TipoReciebo"]);
			// Convert.ToString gives "" for null or DBNull, so the Trim calls in GerarHTMLRecibo
			// get a string. The payments table is never listed on this path.
			GerarHTMLRecibo(id("Documento"), id("Pessoa"), data, tipo.Length == 0 ? "P" : tipo, Convert.ToString(pars["Texto"]), Convert.ToString(pars["Referente"]), false);
			DataTable result = new DataTable("Result");
			result.Columns.Add("Recibo", typeof(string));
			// This is the same name GerarHTMLRecibo writes, so the screen receives the file name
			// rather than the page.
			result.Rows.Add("Recibo" + brabevexThread.Session.UserId + ".html");
			DataSet set = new DataSet("RptEmissaoRecibo");
			set.Tables.Add(result);
			return set;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "RecuperarValorDocumento782":
					return Retorno(Documento(Convert.ToInt32(p["idDocumento"])).Valor);
				case "RecuperarHistoricoDocumento783":
					return Retorno(Documento(Convert.ToInt32(p["idDocumento"])).Historico);
				case "RecuperarTextoRecibo784":
					return Retorno(RecuperarTextoRecibo(Convert.ToInt32(p["idPessoa"]), Convert.ToDecimal(p["valor"]), Convert.ToString(p["TipoRecibo"])));
				case "GerarHTMLRecibo1042":
					// ListarDocumentos is read as a decimal, and only the value 1 lists the
					// payments.
					return Retorno(GerarHTMLRecibo(Convert.ToInt32(p["idDocumento"]), Convert.ToInt32(p["idPessoa"]), Convert.ToDateTime(p["DataRecibo"]),
						Convert.ToString(p["tipoRecibo"]), Convert.ToString(p["texto"]), Convert.ToString(p["referente"]), Convert.ToDecimal(p["ListarDocumentos"]) == 1));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		private DocumentoBancos Documento(int id)
		{
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.Load(id);
			return documento;
		}

		private string NomeEmpresa()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null || empresa.Pessoa == null)
				return "";
			// The legal name is preferred when it is not empty; otherwise the person's name is
			// used.
			return empresa.Pessoa.RazaoSocial.Length > 0 ? empresa.Pessoa.RazaoSocial : empresa.Pessoa.Nome;
		}

		/// <summary>"Recebi(emos) de [payer] a importância de R$ [value] ([value in words])": the company pays on "P", the person on "R".</summary>
		public string RecuperarTextoRecibo(int idPessoa, decimal valor, string tipoRecibo)
		{
			Pessoa pessoa = new Pessoa(brabevexPb);
			pessoa.Load(idPessoa);
			// On "R" the person is the payer; on any other type the company is. For example, type
			// "P" with 1500 gives "Recebi(emos) de [company] a importância de R$ 1.500,00 (…)".
			string pagador = tipoRecibo == "R" ? pessoa.Nome : NomeEmpresa();
			return "Recebi(emos) de " + pagador + " a importância de R$ " + valor.ToString("N2", BR) + " (" +
				ControleFormatos.FormatarExtenso(valor).ToLower(BR) + ")";
		}

		/// <summary>Writes the receipt page; raises f-Bancos 41 without a person or text.</summary>
		public bool GerarHTMLRecibo(int idDocumento, int idPessoa, DateTime data, string tipoRecibo, string texto, string referente, bool listarDocumentos)
		{
			// This check runs before anything is loaded or written, so a refused call leaves the
			// previous page untouched.
			if (idPessoa <= 0 || texto.Trim().Length == 0)
			{
				brabevexThread.Exception.Raise("f-Bancos", 41);
				throw new ArgumentException(brabevexThread.Exception.FullDescription);
			}
			Pessoa pessoa = new Pessoa(brabevexPb);
			pessoa.Load(idPessoa);
			// An id of 0 or less means no document, so there is no value line and no payments
			// table.
			DocumentoBancos documento = idDocumento > 0 ? Documento(idDocumento) : null;
			string empresa = NomeEmpresa();
			StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>Recibo</title></head><body>");
			html.Append("<h2>RECIBO</h2>");
			if (documento != null)
				html.Append("<p>Valor: R$ ").Append(documento.Valor.ToString("N2", BR)).Append("</p>");
			html.Append("<p>").Append(Html(texto)).Append("</p>");
			if (referente.Trim().Length > 0)
				html.Append("<p>Referente a: ").Append(Html(referente)).Append("</p>");
			// The table needs both the flag and a document; cancelled payments are skipped inside
			// it.
			if (listarDocumentos && documento != null)
			{
				html.Append("<table border=\"1\"><tr><th>Documento</th><th>Parcela</th><th>Data</th><th>Valor</th></tr>");
				foreach (Pagamento pagamento in documento.ListaPagamentos)
				{
					if (pagamento.Cancelado)
						continue;
					Compromisso compromisso = pagamento.CompromissoPagamento;
					html.Append("<tr><td>").Append(compromisso != null && compromisso.DocumentoCompromisso != null ? Html(compromisso.DocumentoCompromisso.NumeroDocumento) : "")
						.Append("</td><td>").Append(compromisso != null ? compromisso.Parcela.ToString() : "")
						.Append("</td><td>").Append(pagamento.Data.ToString("dd/MM/yyyy"))
						.Append("</td><td>").Append(pagamento.ValorAPagar.ToString("N2", BR)).Append("</td></tr>");
				}
				html.Append("</table>");
			}
			// The date is written as the day, "de", the full pt-BR month name, "de" and the year.
			html.Append("<p>").Append(data.ToString("dd 'de' MMMM 'de' yyyy", BR)).Append("</p>");
			// The receiver is the opposite of the payer in RecuperarTextoRecibo. On "R" it is the
			// company; otherwise it is the person's name, plus " - " and the CNP when the CNP is
			// not empty.
			string recebedor = tipoRecibo == "R" ? empresa : pessoa.Nome + (pessoa.CNP.Length > 0 ? " - " + pessoa.CNP : "");
			html.Append("<p><br/>______________________________<br/>").Append(Html(recebedor)).Append("</p></body></html>");
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			// CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(pasta);
			// WriteAllText replaces any earlier page of the same user.
			File.WriteAllText(Path.Combine(pasta, "Recibo" + brabevexThread.Session.UserId + ".html"), html.ToString(), Encoding.UTF8);
			return true;
		}

		private static string Html(string texto)
		{
			// Encoding runs before the newline replacement, so the inserted <br/> tags are not
			// escaped; a null input becomes "".
			return WebUtility.HtmlEncode(texto ?? "").Replace("\n", "<br/>");
		}
	}
}
