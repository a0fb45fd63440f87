using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Brabevex.Context;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>
	/// Server side of RptImprimirDuplicata: the documents listed on the screen (session "RELATORIO_AGENDA", a table of AutoIds)
	/// as the report's duplicatas, and "Imprimir Matricial" (ImprimeDuplicata2194): their duplicata forms (DUPLICATA print
	/// model), one after the other, in a file of the report folder, named to the client through the session's print keys
	/// (DOCUMENTOIMPRESSAO, MODOIMPRESSAO BROWSER or TEXTO, NOMEIMPRESSORA, TAMANHOFONTE).
	/// </summary>
	public class RptImprimirDuplicataSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptImprimirDuplicata.rpt";
		public const string RELATORIO_AGENDA = "RELATORIO_AGENDA";
		public const string PACKAGE = "RptImprimirDuplicataSv";

		public RptImprimirDuplicataSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Duplicatas(Documentos(), pars["obs"] != null && Convert.ToBoolean(pars["obs"]));
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName == "ImprimeDuplicata2194")
				return BrabevexRemoteMethod.MountReturnedSet(ImprimeDuplicata(Documentos()), brabevexThread);
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The AutoIds of the documents the screen listed; refused (RptImprimirDuplicataSv 1) when it lists none.</summary>
		public List<int> Documentos()
		{
			object xml = ((IDictionary)brabevexThread.Session.CustomValue)[RELATORIO_AGENDA];
			List<int> ids = xml == null ? null : ActSelecaoGeralDocumentosReceberSv.Ids(Convert.ToString(xml));
			if (ids == null || ids.Count == 0)
			{
				brabevexThread.Exception.Raise(PACKAGE, 1);
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			return ids;
		}

		/// <summary>Table "Duplicatas": one row per document, in the order listed.</summary>
		public DataSet Duplicatas(List<int> ids, bool observacao)
		{
			DataTable tabela = new DataTable("Duplicatas");
			foreach (string coluna in new string[] { "Empresa", "Numero", "Serie", "Sacado", "CNPJ", "DataEmissao", "DataVencimento", "Valor", "Observacao" })
				tabela.Columns.Add(coluna, typeof(string));
			foreach (int id in ids)
			{
				ControleImpressaoDuplicata d = new ControleImpressaoDuplicata(brabevexPb, id, observacao);
				tabela.Rows.Add(d.EMPRESA, d.NUMERO, d.SERIE, d.SACADO, d.SACADOCNPJ, d.DATAEMISSAO, d.DATAVENCIMENTO, d.VALOR, d.OBSERVACAO);
			}
			DataSet retorno = new DataSet("Duplicatas");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		/// <summary>Writes the forms of the documents and returns the document the session names (DOCUMENTOIMPRESSAO).</summary>
		public string ImprimeDuplicata(List<int> ids)
		{
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			Directory.CreateDirectory(pasta);
			StringBuilder paginas = new StringBuilder();
			ControleImpressaoDuplicata forma = null;
			string documento = null;
			for (int i = 0; i < ids.Count; i++)
			{
				forma = new ControleImpressaoDuplicata(brabevexPb, ids[i], false);
				if (i < ids.Count - 1)
					paginas.Append(forma.Gerar(false, String.Empty)).Append(Environment.NewLine).Append(Environment.NewLine);
				else
					documento = forma.Gerar(true, paginas.ToString());
			}
			// the HTML modes wrote the page and named it; the others gave the text, kept in a text file
			bool texto = forma.Parametros.Modo != ParametrosImpressao.ModoImpressao.Multiplataforma && forma.Parametros.Modo != ParametrosImpressao.ModoImpressao.HTML;
			if (texto)
			{
				string arquivo = Path.Combine(pasta, "DUPLICATA" + brabevexThread.Session.UserId + DateTime.Now.Ticks + ".txt");
				File.WriteAllText(arquivo, documento, Encoding.Default);
				documento = arquivo;
			}
			IDictionary customs = brabevexThread.Session.CustomValue;
			customs["DOCUMENTOIMPRESSAO"] = documento;
			customs["MODOIMPRESSAO"] = texto ? "TEXTO" : "BROWSER";
			customs["NOMEIMPRESSORA"] = forma.Parametros.CaminhoImpressora ?? "";
			customs["TAMANHOFONTE"] = forma.Parametros.TamanhoFonte.ToString(System.Globalization.CultureInfo.CurrentCulture);
			return documento;
		}
	}
}
