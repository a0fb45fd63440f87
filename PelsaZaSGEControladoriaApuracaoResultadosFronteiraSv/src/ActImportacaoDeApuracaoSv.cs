/*
 * Server side of the import action. Process reads the filter fields, turns the dates through Data
 * and hands them to Importar, which checks the current company and the inputs before calling
 * ControleImportacao.ImportarPeriodo. It then packs the last-import info into a one-row table.
 * ProcessOperation serves two remote calls through ControleImportacao. EmpresaCorrente and Data
 * are static so the other server classes of this module reuse them.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.FronteiraSv
{
	/// <summary>
	/// Server side of ActImportacaoDeApuracao: imports the results entries of the typed range from the other modules
	/// (ControleImportacao.ImportarPeriodo) and records the block date. Operations: obterInformacoesUltimaImportacao932,
	/// ObterPeriodosAfetados936.
	/// </summary>
	public class ActImportacaoDeApuracaoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Exception package shared with ActProcessarPreLancamentosSv and FrmPeriodoApuracaoSv:
		/// message 1 carries the name of a missing field, 2 means no current company and 3 means
		/// reversed period dates.
		/// </summary>
		public const string PACKAGE = "c-ApuracaoFronteiraSv";

		public ActImportacaoDeApuracaoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// Because of Data, a missing or blank DataInicial, DataFinal or DataBloqueio arrives
			// here as DateTime.MinValue.
			return Importar(Data(pars["DataInicial"]), Data(pars["DataFinal"]), Data(pars["DataBloqueio"]), Convert.ToString(pars["Consolidacao"]));
		}

		/// <summary>Runs the import; the returned table "Importacao" holds the last-import data of the current company.</summary>
		public DataSet Importar(DateTime dataInicial, DateTime dataFinal, DateTime dataBloqueio, string consolidacao)
		{
			// Called only for its check, with the result discarded, so the import stops before any
			// work when the session has no company.
			EmpresaCorrente(brabevexPb);
			// The request is refused only when both dates are missing; either the start or the
			// block date alone is accepted, and DataFinal is never checked.
			if (dataInicial == DateTime.MinValue && dataBloqueio == DateTime.MinValue)
			{
				brabevexThread.Exception.Raise(PACKAGE, 1, "Data inicial de importação ou data de bloqueio");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			if (String.IsNullOrEmpty(consolidacao))
			{
				brabevexThread.Exception.Raise(PACKAGE, 1, "Consolidação");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			ControleImportacao controle = new ControleImportacao(brabevexPb);
			controle.ImportarPeriodo(dataInicial, dataFinal, dataBloqueio, consolidacao);
			DataTable tabela = new DataTable("Importacao");
			Hashtable info = controle.ObterInfUltimaImportacao();
			// Each key of the info becomes a string column and the single row holds the values as
			// text; column order follows Hashtable enumeration, not insertion order.
			foreach (DictionaryEntry e in info)
				tabela.Columns.Add(Convert.ToString(e.Key), typeof(string));
			DataRow linha = tabela.NewRow();
			foreach (DictionaryEntry e in info)
				linha[Convert.ToString(e.Key)] = Convert.ToString(e.Value);
			tabela.Rows.Add(linha);
			DataSet retorno = new DataSet("Importacao");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "obterInformacoesUltimaImportacao932":
					EmpresaCorrente(brabevexPb);
					// The same info goes back as its ToString text, not as the table Importar
					// builds.
					return BrabevexRemoteMethod.MountReturnedSet(new ControleImportacao(brabevexPb).ObterInfUltimaImportacao().ToString(), brabevexThread);
				case "ObterPeriodosAfetados936":
					EmpresaCorrente(brabevexPb);
					DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					return BrabevexRemoteMethod.MountReturnedSet(new ControleImportacao(brabevexPb).PeriodosAfetados(Data(pars["DataInicial"])), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>The session's current company; raises and throws when the session has none.</summary>
		public static Empresa EmpresaCorrente(BrabevexPersistenceBroker pb)
		{
			Empresa empresa = new ControleEmpresa(pb).EmpresaCorrente;
			if (empresa == null)
			{
				pb.Thread.Exception.Raise(PACKAGE, 2, "");
				throw new InvalidOperationException(pb.Thread.Exception.FullDescription);
			}
			return empresa;
		}

		public static DateTime Data(object valor)
		{
			// Null, DBNull or whitespace-only text gives DateTime.MinValue; a value with a time of
			// day comes back at midnight of that day; text that is not a date makes
			// Convert.ToDateTime throw.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Trim().Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
