/*
 * Builds a payment order for a bank document and a beneficiary, writes it as an HTML page into the
 * application's online report export folder, and stores the serialized print parameters in the
 * session. Process reads the filter fields, turns the ids and validity into typed values, calls
 * Imprimir, and returns an empty "Resultado" DataSet. ProcessOperation handles one remote method
 * name itself. It answers with the supplier code found through the document's payments and passes
 * any other name to the base class.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of ActOrdemPagamento: the payment order of a bank document to a beneficiary, valid until the date typed.
	/// The page goes to the report folder as HTML; its print parameters go into the session under the screen's FORM_VERSION.
	/// </summary>
	public class ActOrdemPagamentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Key under which Process stores the serialized parameters in the session's custom
		/// dictionary; whoever reads them back must use the same key.
		/// </summary>
		public const string CHAVE_PARAMETROS = "708ed9f3-4d5f-4f53-8eca-d6af999d589a";
		/// <summary>
		/// Formats the value with pt-BR separators, so 1234.5 becomes "1.234,50" whatever the
		/// server culture is.
		/// </summary>
		private static readonly CultureInfo PTBR = new CultureInfo("pt-BR");

		public ActOrdemPagamentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentoBancos).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			object validade = pars["validadeOrdemPagamento"];
			// A blank validity becomes DateTime.MinValue, which Imprimir rejects, so a missing
			// date gets the same message as missing ids; a non-empty text that is not a date makes
			// Convert.ToDateTime throw instead.
			ParametrosImpressao parametros = Imprimir(Id(pars["DocumentoBancos"]), Id(pars["Beneficiario"]),
				Convert.ToString(validade).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(validade));
			((IDictionary)brabevexThread.Session.CustomValue)[CHAVE_PARAMETROS] = parametros.Serializar();
			return new DataSet("Resultado");
		}

		public ParametrosImpressao Imprimir(int idDocumento, int idBeneficiario, DateTime validade)
		{
			if (idDocumento <= 0 || idBeneficiario <= 0 || validade == DateTime.MinValue)
				throw new ArgumentException("Informe o documento de bancos, o beneficiário e a validade da ordem de pagamento.");
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.Load(idDocumento);
			// Only the date parts are compared, so a validity on the same day as the document
			// passes even if the document's Data carries a later time.
			if (validade.Date < documento.Data.Date)
				throw new ArgumentException("A validade da ordem de pagamento é anterior à data do documento.");
			Credor beneficiario = new Credor(brabevexPb);
			beneficiario.Load(idBeneficiario);

			StringBuilder texto = new StringBuilder();
			texto.AppendLine("ORDEM DE PAGAMENTO");
			texto.AppendLine(string.Format("Documento: {0}   Data: {1}", documento.Numero, documento.Data.ToString("dd/MM/yyyy")));
			texto.AppendLine(string.Format("Beneficiário: {0} - {1}", beneficiario.Codigo, beneficiario.PessoaCredor == null ? "" : beneficiario.PessoaCredor.Nome));
			texto.AppendLine("Valor: " + documento.Valor.ToString("N2", PTBR));
			texto.AppendLine("Histórico: " + documento.Historico);
			texto.AppendLine("Válida até: " + validade.ToString("dd/MM/yyyy"));

			ParametrosImpressao parametros = new ParametrosImpressao();
			parametros.Modo = ParametrosImpressao.ModoImpressao.Html;
			parametros.Texto = texto.ToString();
			// The user id and the current tick count make the file name differ between users and
			// between repeated prints by the same user.
			parametros.UrlHTML = "ORDEMPAGAMENTO" + brabevexThread.Session.UserId + DateTime.Now.Ticks + ".html";
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			Directory.CreateDirectory(pasta);
			// HTML-encoding the text inside pre keeps its line breaks and stops characters such as
			// < in the history from being read as markup.
			File.WriteAllText(Path.Combine(pasta, parametros.UrlHTML), "<html><body><pre>" +
				System.Net.WebUtility.HtmlEncode(parametros.Texto) + "</pre></body></html>", Encoding.UTF8);
			return parametros;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuparFornecedor2261")
				return base.ProcessOperation(methodName, parameters);
			int idDocumento = Id(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idDocumentoBancos"]);
			return BrabevexRemoteMethod.MountReturnedSet(RecuperarFornecedor(idDocumento), brabevexThread);
		}

		/// <summary>Code of the supplier whose advance (or payable) the bank document paid; "" when none.</summary>
		public string RecuperarFornecedor(int idDocumento)
		{
			if (idDocumento <= 0)
				return "";
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.Load(idDocumento);
			foreach (Pagamento pagamento in documento.ListaPagamentos)
			{
				// The advance commitment wins over the payable one, and the first payment whose
				// chain reaches a creditor decides the result; later payments are not looked at.
				Compromisso compromisso = pagamento.CompromissoAdiantamento ?? pagamento.CompromissoPagamento;
				if (compromisso != null && compromisso.DocumentoCompromisso != null && compromisso.DocumentoCompromisso.CredorDocumento != null)
					return compromisso.DocumentoCompromisso.CredorDocumento.Codigo.ToString();
			}
			return "";
		}

		private static int Id(object valor)
		{
			int id;
			// Null or non-numeric values give 0, which callers treat as absent: Imprimir throws
			// and RecuperarFornecedor returns "".
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
