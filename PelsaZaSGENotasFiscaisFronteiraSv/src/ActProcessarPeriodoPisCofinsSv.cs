/*
 * Runs the PIS/COFINS period workflow from the screen's filter fields. Process reads the period
 * id, the operation code and the SPED options and hands them to Executar. Executar clears earlier
 * results from the session, processes or unprocesses the period inside a transaction when asked,
 * and otherwise goes straight to building the SPED file under the pt-BR culture. It leaves either
 * the file text or an XML log of errors in the session for the client. An unprocess stops before
 * any file is built.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActProcessarPeriodoPisCofins: processes ("P"), unprocesses ("D") a PIS/COFINS period, or only
	/// regenerates ("G") its SPED file. The file text goes back in the session as "Arquivo" (with "MesAno"), the
	/// generation errors as "LogErros" (XML of the log table), the screen's keys.
	/// </summary>
	public class ActProcessarPeriodoPisCofinsSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string RETORNO_LOG_ERROS = "LogErros";
		public const string RETORNO_ARQUIVO = "Arquivo";
		public const string RETORNO_MESANO = "MesAno";

		public ActProcessarPeriodoPisCofinsSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			Executar(Convert.ToInt32(pars["Periodo"] ?? 0), Convert.ToString(pars["ProcessarOuDesprocessar"]), Convert.ToString(pars["TipoEscrituracao"]),
				Convert.ToString(pars["SituacaoEspecial"]), Convert.ToString(pars["ReciboEscrituracaoAnterior"]));
			// Results travel only through the session keys, so the returned set is null.
			return null;
		}

		public void Executar(int idPeriodo, string operacao, string tipoEscrituracao, string situacaoEspecial, string reciboAnterior)
		{
			IDictionary customs = brabevexPb.Thread.Session.CustomValue;
			// Both keys are cleared first so that a file or log from an earlier run never shows up
			// next to this run's result. MesAno is overwritten later rather than removed.
			customs.Remove(RETORNO_LOG_ERROS);
			customs.Remove(RETORNO_ARQUIVO);
			PeriodoApuracaoPISCOFINS periodo = new PeriodoApuracaoPISCOFINS(brabevexPb);
			periodo.Load(idPeriodo);
			if (operacao == "P" || operacao == "D")
			{
				// Both operations run in one transaction, which is committed only after the
				// processor returns.
				brabevexPb.BeginTransaction();
				ProcessadorPeriodoApuracaoPisCofins processador = new ProcessadorPeriodoApuracaoPisCofins(brabevexPb, periodo);
				if (operacao == "P")
					processador.Processar();
				else
					processador.Desprocessar();
				brabevexPb.Transaction.Commit();
				brabevexPb.CloseTransaction();
				// Unprocessing builds no file, so the session is left with the cleared keys only.
				if (operacao == "D")
					return;
			}
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// The builder runs under pt-BR, so any formatting it does through the current culture
			// follows Brazilian conventions. The finally restores the caller's culture even when
			// generation throws.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			try
			{
				BuilderSpedPisCofins builder = new BuilderSpedPisCofins(brabevexPb, periodo, tipoEscrituracao, situacaoEspecial, reciboAnterior);
				builder.Gerar();
				// Set before the success check so that both outcomes carry it. A period that
				// starts in March gives "03" followed by the four-digit year.
				customs[RETORNO_MESANO] = periodo.DataInicial.ToString("MMyyyy");
				if (builder.Sucesso)
					customs[RETORNO_ARQUIVO] = builder.ConteudoArquivoRemessa;
				else
				{
					DataSet log = new DataSet("LogErros");
					// The log table is copied because a DataTable can belong to only one DataSet.
					log.Tables.Add(builder.LogErros.Copy());
					StringWriter xml = new StringWriter();
					// WriteSchema includes the column types in the XML, so the client can rebuild
					// the table with the same structure.
					log.WriteXml(xml, XmlWriteMode.WriteSchema);
					customs[RETORNO_LOG_ERROS] = xml.ToString();
				}
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}
	}
}
