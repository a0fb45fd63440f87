/*
 * Turns an outgoing invoice into a printable document for the client. Process takes the filter
 * field NotaFiscalSaida and ProcessOperation takes operation Imprimir with parameter idNota, and
 * both pass the id to Imprimir. Imprimir checks that the invoice exists and has
 * ControleImpressaoNotaFiscalSaida generate the content. In text modes it writes that content to a
 * .txt file in the session's report export folder and hands on the path instead. The result and
 * the print settings are left in the session's custom values for the client to read after the
 * call.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using Brabevex.Context;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActImprimirNFS: "Imprimir" writes the invoice's form (NOTAFISCALSAIDA print model) in the report folder and names it
	/// to the client through the session's print keys (DOCUMENTOIMPRESSAO, MODOIMPRESSAO BROWSER or TEXTO, NOMEIMPRESSORA, TAMANHOFONTE).
	/// </summary>
	public class ActImprimirNFSSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActImprimirNFSSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			// A missing filter value becomes 0, which Imprimir refuses with the not-found error
			// instead of a conversion failure.
			Imprimir(Convert.ToInt32(BrabevexFilter.GetFieldsValues(filterSet)["NotaFiscalSaida"] ?? 0));
			// The empty set carries nothing, because the client finds the document through the
			// session keys that Imprimir sets.
			return new DataSet();
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "Imprimir")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(Imprimir(Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNota"])), brabevexThread);
		}

		/// <summary>Writes the form and returns the document the session names.</summary>
		public string Imprimir(int idNota)
		{
			// Ids of zero or below are refused before any query. The error is raised on the thread
			// so the framework has the message, then thrown to stop the call.
			if (idNota <= 0 || !new NotaFiscalSaida(brabevexPb).Exists(idNota))
			{
				brabevexThread.Exception.Raise("OfficeManager", 1, "Nota fiscal de saída não encontrada.");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			// Created before generation so that the text file written below never lands in a
			// missing folder. CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(pasta);
			ControleImpressaoNotaFiscalSaida forma = new ControleImpressaoNotaFiscalSaida(brabevexPb, idNota);
			string documento = forma.Gerar(true, String.Empty);
			// Every mode other than Multiplataforma and HTML counts as text, so a mode added to
			// ModoImpressao falls into the text branch.
			bool texto = forma.Parametros.Modo != ParametrosImpressao.ModoImpressao.Multiplataforma && forma.Parametros.Modo != ParametrosImpressao.ModoImpressao.HTML;
			if (texto)
			{
				// User id plus the current ticks keeps file names apart between users and between
				// calls: user 7 gives NOTAFISCALSAIDA7 followed by the ticks and .txt.
				string arquivo = Path.Combine(pasta, "NOTAFISCALSAIDA" + brabevexThread.Session.UserId + DateTime.Now.Ticks + ".txt");
				File.WriteAllText(arquivo, documento, Encoding.Default);
				// Text modes return the file path, while browser modes return the generated
				// content itself.
				documento = arquivo;
			}
			IDictionary customs = brabevexThread.Session.CustomValue;
			customs["DOCUMENTOIMPRESSAO"] = documento;
			customs["MODOIMPRESSAO"] = texto ? "TEXTO" : "BROWSER";
			customs["NOMEIMPRESSORA"] = forma.Parametros.CaminhoImpressora ?? "";
			// Formatted with the thread's current culture, so a fractional size may come out with
			// a comma or a dot.
			customs["TAMANHOFONTE"] = forma.Parametros.TamanhoFonte.ToString(System.Globalization.CultureInfo.CurrentCulture);
			return documento;
		}
	}
}
