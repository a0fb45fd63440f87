/*
 * The screen first lists candidate entry invoices through RecuperaNotasFiscais, then posts the
 * chosen ids to ProcessarDados. ProcessarDados sums the chosen tax for each note, groups the rows
 * into guides and writes them as one HTML page. The page is saved in the application's online
 * report folder under a name built from the user id, and the serialized ParametrosImpressao tells
 * the screen which file to show. Process itself only checks that a competence was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActImpressaoGPS: op RecuperaNotasFiscais1274 lists the entry invoices (not cancelled) with a withheld tax of the
	/// code typed (impostosnfe), in the period / of the number given, as NotaFiscalEntradaDataset XML; op ProcessarDados1278 writes the
	/// social security guides (GPS) of the chosen notes' withheld tax — one a supplier (agruparNotas) or a note — as an HTML page in the
	/// report folder and returns its ParametrosImpressao (mode NATIVO).
	/// </summary>
	public class ActImpressaoGPSSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Culture for the guide values, with dot grouping and comma decimals.
		/// </summary>
		private static readonly CultureInfo BR = new CultureInfo("pt-BR");

		public ActImpressaoGPSSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntrada).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			if (BrabevexFilter.GetFieldsValues(filterSet)["Competencia"] == null)
				throw new ArgumentException("Informe a competência.");
			return new DataSet();
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// The parameters are read before the method name is checked, for every op, including
			// those passed to the base.
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// A DBNull number becomes 0, which the query reads as no number filter.
			if (methodName == "RecuperaNotasFiscais1274")
				return BrabevexRemoteMethod.MountReturnedSet(RecuperaNotasFiscais(Convert.ToString(p["codigoNota"]), Data(p["dataInicial"]), Data(p["dataFinal"]),
					Convert.ToInt32(p["numeroNota"] == DBNull.Value ? 0 : p["numeroNota"])), brabevexThread);
			if (methodName == "ProcessarDados1278")
			{
				BrabevexHashTable notas = new BrabevexHashTable();
				// The screen posts the chosen notes as BrabevexHashTable text; only its values,
				// the note ids, are used.
				notas.LoadString(Convert.ToString(p["notasFiscais"]));
				List<int> ids = new List<int>();
				foreach (object id in notas.Values)
					ids.Add(Convert.ToInt32(id));
				return BrabevexRemoteMethod.MountReturnedSet(ProcessarDados(Data(p["vencimento"]), Data(p["competencia"]), ids, Convert.ToInt32(p["idImposto"]),
					Convert.ToBoolean(p["agruparNotas"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		public string RecuperaNotasFiscais(string codigoImposto, DateTime inicio, DateTime fim, int numero)
		{
			// Notes with status C are left out. A note qualifies when it has a withheld tax of
			// that code with a value above zero. When @p1 is 0 the number filter is off, and the
			// @p2 and @p4 flags turn each date limit on only when that date was given. The end
			// limit is fim plus one day, compared with <, so an emission at any time on fim's own
			// day is included.
			DataTable notas = brabevexPb.ExecuteQuery("select n.autoid, coalesce(e.codigo, '') as empresa, coalesce(n.numero, 0) as numero, n.dataemissao, " +
				"coalesce(n.valortotal, 0) as valortotal, coalesce(n.fornecedor, 0) as fornecedor, coalesce(p.nome, '') as nome from notasfiscaisentrada n " +
				"left join empresas e on e.autoid = n.empresanota left join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor " +
				"where coalesce(n.statusnota, '') <> 'C' and exists (select 1 from impostosnfe i join impostosnafonte t on t.autoid = i.impostonota " +
				"where i.nfeorigem = n.autoid and t.codigo = @p0 and coalesce(i.valor, 0) > 0) and (@p1 = 0 or n.numero = @p1) " +
				"and (@p2 = false or n.dataemissao >= @p3) and (@p4 = false or n.dataemissao < @p5) order by n.dataemissao, n.numero",
				codigoImposto.Trim(), numero, inicio != DateTime.MinValue, inicio, fim != DateTime.MinValue, fim.AddDays(1));
			NotaFiscalEntradaDataset ds = new NotaFiscalEntradaDataset();
			foreach (DataRow n in notas.Rows)
			{
				NotaFiscalEntradaDataset.NotaFiscalEntradaRow row = ds.NotaFiscalEntrada.NewNotaFiscalEntradaRow();
				row.AutoId = Convert.ToInt32(n["autoid"]);
				row.Empresa = Convert.ToString(n["empresa"]);
				row.Numero = Convert.ToInt32(n["numero"]);
				// A note without an emission date leaves DataEmissao unset.
				if (n["dataemissao"] != DBNull.Value)
					row.DataEmissao = Convert.ToDateTime(n["dataemissao"]);
				row.ValorTotal = Convert.ToDecimal(n["valortotal"]);
				row.FornecedorAutoId = Convert.ToInt32(n["fornecedor"]);
				row.FornecedorNome = Convert.ToString(n["nome"]);
				ds.NotaFiscalEntrada.AddNotaFiscalEntradaRow(row);
			}
			return UtilidadesGn.DataSetParaXML(ds);
		}

		public string ProcessarDados(DateTime vencimento, DateTime competencia, List<int> notas, int idImposto, bool agruparNotas)
		{
			// Both refusals come before any query, so nothing is read or written for them.
			if (notas.Count == 0)
				throw new ArgumentException("Selecione notas fiscais antes.");
			if (competencia == DateTime.MinValue)
				throw new ArgumentException("Informe a competência.");
			// Sums each note's values of that tax into one row, ordered by supplier name and then
			// number, so a supplier's notes sit next to each other for the grouping loop below.
			DataTable linhas = brabevexPb.ExecuteQuery("select n.autoid, n.numero, coalesce(p.nome, '') as nome, coalesce(p.cnp, '') as cnp, coalesce(t.codigo, '') as codigo, " +
				"sum(i.valor) as valor from notasfiscaisentrada n join impostosnfe i on i.nfeorigem = n.autoid join impostosnafonte t on t.autoid = i.impostonota " +
				"left join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor where n.autoid = any(@p0) and i.impostonota = @p1 " +
				"group by n.autoid, n.numero, p.nome, p.cnp, t.codigo order by p.nome, n.numero", notas.ToArray(), idImposto);
			if (linhas.Rows.Count == 0)
				throw new ArgumentException("As notas escolhidas não têm esse imposto retido.");
			StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"/><title>GPS</title></head><body>");
			int i = 0;
			// The do-while takes at least one row for each guide; with agruparNotas it keeps
			// taking rows while the name and identifier match the first row. Rows A#1 10, A#2 5
			// and B#3 7 give two guides: A with notes 1, 2 and 15,00, and B with 7,00. Without
			// grouping they give three guides.
			while (i < linhas.Rows.Count)
			{
				DataRow primeira = linhas.Rows[i];
				decimal valor = 0;
				StringBuilder numeros = new StringBuilder();
				do
				{
					valor += Convert.ToDecimal(linhas.Rows[i]["valor"]);
					numeros.Append(numeros.Length > 0 ? ", " : "").Append(linhas.Rows[i]["numero"]);
					i++;
				}
				while (agruparNotas && i < linhas.Rows.Count && Convert.ToString(linhas.Rows[i]["nome"]) == Convert.ToString(primeira["nome"])
					&& Convert.ToString(linhas.Rows[i]["cnp"]) == Convert.ToString(primeira["cnp"]));
				// Text from the database is HTML-encoded, and a MinValue due date prints as empty.
				// The INSS value and the total show the same sum.
				html.Append("<table border=\"1\"><tr><th colspan=\"2\">GUIA DA PREVIDÊNCIA SOCIAL - GPS</th></tr>")
					.Append("<tr><td>Nome</td><td>").Append(WebUtility.HtmlEncode(Convert.ToString(primeira["nome"]))).Append("</td></tr>")
					.Append("<tr><td>Código de pagamento</td><td>").Append(WebUtility.HtmlEncode(Convert.ToString(primeira["codigo"]))).Append("</td></tr>")
					.Append("<tr><td>Competência</td><td>").Append(competencia.ToString("MM/yyyy")).Append("</td></tr>")
					.Append("<tr><td>Identificador</td><td>").Append(WebUtility.HtmlEncode(Convert.ToString(primeira["cnp"]))).Append("</td></tr>")
					.Append("<tr><td>Vencimento</td><td>").Append(vencimento == DateTime.MinValue ? "" : vencimento.ToString("dd/MM/yyyy")).Append("</td></tr>")
					.Append("<tr><td>Notas fiscais</td><td>").Append(numeros).Append("</td></tr>")
					.Append("<tr><td>Valor do INSS</td><td>").Append(valor.ToString("N2", BR)).Append("</td></tr>")
					.Append("<tr><td>Total</td><td>").Append(valor.ToString("N2", BR)).Append("</td></tr></table><br/>");
			}
			html.Append("</body></html>");
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			// The folder is created when missing. The file name depends only on the user id, so
			// WriteAllText replaces that user's previous page.
			Directory.CreateDirectory(pasta);
			ParametrosImpressao parametros = new ParametrosImpressao();
			parametros.Modo = ParametrosImpressao.ModoImpressao.NATIVO;
			parametros.UrlHTML = "GPS" + brabevexThread.Session.UserId + ".html";
			File.WriteAllText(Path.Combine(pasta, parametros.UrlHTML), html.ToString(), Encoding.UTF8);
			return parametros.Serializar();
		}

		private static DateTime Data(object valor)
		{
			// Null, DBNull and empty text become MinValue, which the callers treat as not given;
			// other values keep only their date part.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
