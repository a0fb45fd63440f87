/*
 * Builds the printed ticket of one corrida weighing as plain text and also writes it as an HTML
 * page in the application's online report export folder. Two entry points reach GerarTicket. The
 * remote operation GerarTicketParaMatricial1075 returns the serialized print parameters, and
 * Process wraps the text in a one-row Ticket table. The three-argument GerarTicket does all the
 * work. The two-argument form fixes the heading to SAÍDA, and RptPesagemCorridaEntradaSv passes
 * ENTRADA instead.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.RelatorioSv
{
	/// <summary>
	/// Server side of RptPesagemCorridaSaida: the exit ticket of a corrida weighing as text, written as an HTML page in the
	/// report export folder (ParametrosImpressao, mode Html); "two per page" prints the ticket twice on the sheet.
	/// </summary>
	public class RptPesagemCorridaSaidaSv : BrabevexDataEntrySv, Brabevex.Server.Boundary.IBrabevexProcessSv
	{
		/// <summary>
		/// A fixed pt-BR culture makes dates come out as dd/MM/yyyy and thousands use a dot,
		/// whatever the server's own culture is.
		/// </summary>
		private static readonly CultureInfo PTBR = new CultureInfo("pt-BR");

		public RptPesagemCorridaSaidaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other method name goes to the base class unchanged.
			if (methodName != "GerarTicketParaMatricial1075")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			ParametrosImpressao ticket = GerarTicket(Convert.ToInt32(pars["idPesagem"]), Convert.ToBoolean(pars["boolean"]));
			return BrabevexRemoteMethod.MountReturnedSet(ticket.Serializar(), brabevexThread);
		}

		/// <summary>The exit ticket of the weighing handed over (filter AutoId) as table "Ticket" (Texto); a process server needs no entity.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			System.Collections.Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = "RptPesagemCorridaSaida.rpt";
			DataTable tabela = new DataTable("Ticket");
			tabela.Columns.Add("Texto", typeof(string));
			// Convert.ToInt32 turns a null AutoId into 0, which GerarTicket then refuses. Text
			// that is not a number throws FormatException here.
			tabela.Rows.Add(GerarTicket(Convert.ToInt32(pars["AutoId"]), false).Texto);
			DataSet set = new DataSet("RptPesagemCorridaSaida");
			set.Tables.Add(tabela);
			return set;
		}

		public ParametrosImpressao GerarTicket(int idPesagem, bool doisPorPagina)
		{
			return GerarTicket(idPesagem, doisPorPagina, "SAÍDA");
		}

		/// <summary>The ticket of the weighing; tipo names it (SAÍDA, or ENTRADA for RptPesagemCorridaEntradaSv).</summary>
		public ParametrosImpressao GerarTicket(int idPesagem, bool doisPorPagina, string tipo)
		{
			PesagemCorrida pesagem = new PesagemCorrida(brabevexPb);
			pesagem.AutoId = idPesagem;
			// Ids of zero or below are refused before the lookup runs.
			if (idPesagem <= 0 || !pesagem.Exists())
				throw new ArgumentException(string.Format("Pesagem {0} não encontrada.", idPesagem));
			StringBuilder via = new StringBuilder();
			via.AppendLine("TICKET DE PESAGEM DE CORRIDA - " + tipo);
			via.AppendLine("Pesagem: " + pesagem.NumeroPesagem + (pesagem.Cancelado ? "   (CANCELADA: " + pesagem.MotivoCancelamento + ")" : ""));
			via.AppendLine("Data: " + (pesagem.DataPesagem == DateTime.MinValue ? "" : pesagem.DataPesagem.ToString("dd/MM/yyyy", PTBR)) + "  Hora: " + pesagem.HoraPesagem);
			via.AppendLine("Lote destino: " + (pesagem.LoteDestino == null ? "" : pesagem.LoteDestino.NumeroLote));
			via.AppendLine("Recipiente: " + (pesagem.RecipientePesagem == null ? "" : pesagem.RecipientePesagem.Codigo));
			// Weights are rounded to whole kilograms with pt-BR grouping and right-aligned in 12
			// characters so the kg columns line up. For example, 12345.6 prints as six spaces
			// followed by 12.346 kg.
			via.AppendLine("Peso bruto:   " + pesagem.PesoBruto.ToString("N0", PTBR).PadLeft(12) + " kg");
			via.AppendLine("Tara:         " + pesagem.TaraPesagem.ToString("N0", PTBR).PadLeft(12) + " kg");
			via.AppendLine("Peso líquido: " + pesagem.PesoLiquido.ToString("N0", PTBR).PadLeft(12) + " kg");
			if (pesagem.Observacao != "")
				via.AppendLine("Observação: " + pesagem.Observacao);
			// With two per page, the same text is repeated below a line of 60 dashes.
			string texto = doisPorPagina ? via + Environment.NewLine + new string('-', 60) + Environment.NewLine + via : via.ToString();

			ParametrosImpressao parametros = new ParametrosImpressao();
			parametros.Modo = ParametrosImpressao.ModoImpressao.Html;
			parametros.Texto = texto;
			// The file name joins the user id with the current tick count, so repeated requests
			// get different names.
			parametros.UrlHTML = "TICKETPESAGEMCORRIDA" + brabevexThread.Session.UserId + DateTime.Now.Ticks + ".html";
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			Directory.CreateDirectory(pasta);
			// The text is HTML-encoded and placed inside a pre element, so its line breaks and
			// padding survive in the page. The CreateDirectory call before it does nothing when
			// the folder already exists.
			File.WriteAllText(Path.Combine(pasta, parametros.UrlHTML), "<html><body><pre>" + System.Net.WebUtility.HtmlEncode(texto) + "</pre></body></html>", Encoding.UTF8);
			return parametros;
		}
	}
}
