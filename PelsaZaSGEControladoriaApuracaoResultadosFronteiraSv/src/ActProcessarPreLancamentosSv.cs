/*
 * Server side of the pre-entries processing action. Process passes the raw period value and the
 * consolidation to Processar. Processar checks the company, resolves the period through
 * ObterPeriodo and checks the consolidation, in that order. It then runs
 * ProcessadorPeriodoApuracao and reports the period with its count of computed balances.
 * ProcessOperation answers the last-processing query for one period id.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.FronteiraSv
{
	/// <summary>
	/// Server side of ActProcessarPreLancamentos: processes the chosen results period for the companies of the consolidation
	/// (apportionments, balances, processed mark: ProcessadorPeriodoApuracao). Operation obterInformacoesPeriodo937: when and
	/// by whom the period was last processed for the current company.
	/// </summary>
	public class ActProcessarPreLancamentosSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActProcessarPreLancamentosSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// The period is passed untouched because ObterPeriodo accepts either a numeric autoid
			// or key text.
			return Processar(pars["Periodo"], Convert.ToString(pars["Consolidacao"]));
		}

		/// <summary>Processes the period (its autoid or access key); the returned table "Periodo" tells the period and its balances count.</summary>
		public DataSet Processar(object periodo, string consolidacao)
		{
			ActImportacaoDeApuracaoSv.EmpresaCorrente(brabevexPb);
			// The period is resolved before the consolidation is checked, so a bad period is
			// reported even when the consolidation is also empty.
			PeriodoApuracao objPeriodo = ObterPeriodo(periodo);
			if (String.IsNullOrEmpty(consolidacao))
			{
				brabevexThread.Exception.Raise(ActImportacaoDeApuracaoSv.PACKAGE, 1, "Consolidação");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			// Processing runs before the balances are loaded, so the count below reflects the
			// balances left after this run.
			new ProcessadorPeriodoApuracao(brabevexPb, objPeriodo, consolidacao).ProcessarPeriodo();
			SaldosCalculadosNosPeriodos saldos = new SaldosCalculadosNosPeriodos(brabevexPb);
			saldos.FilterByPeriodoSaldo(objPeriodo);
			saldos.LoadSet();
			DataTable tabela = new DataTable("Periodo");
			tabela.Columns.Add("Descricao", typeof(string));
			tabela.Columns.Add("DataInicio", typeof(DateTime));
			tabela.Columns.Add("DataFim", typeof(DateTime));
			tabela.Columns.Add("Saldos", typeof(int));
			// Exactly one row: description, dates and the number of SaldosCalculadosNosPeriodos
			// loaded for the period.
			tabela.Rows.Add(objPeriodo.Descricao, objPeriodo.DataInicio, objPeriodo.DataFim, saldos.ObjectsCount);
			DataSet retorno = new DataSet("Periodo");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "obterInformacoesPeriodo937")
				return base.ProcessOperation(methodName, parameters);
			ActImportacaoDeApuracaoSv.EmpresaCorrente(brabevexPb);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			BrabevexHashTable info = new BrabevexHashTable();
			// A missing or non-numeric idPeriodo makes Convert.ToInt32 throw; when no processed
			// record exists, an empty hashtable is returned.
			PeriodoProcessadoApuracao processado = new ControleImportacao(brabevexPb).ObterPeriodoProcessadoApuracao(Convert.ToInt32(pars["idPeriodo"]));
			if (processado != null)
			{
				info["DataUltimoProc"] = processado.DataUltimoProc;
				info["ResponsavelUltimoProc"] = processado.ResponsavelUltimoProc;
			}
			return BrabevexRemoteMethod.MountReturnedSet(info.ToString(), brabevexThread);
		}

		private PeriodoApuracao ObterPeriodo(object chave)
		{
			string texto = Convert.ToString(chave).Trim();
			PeriodoApuracao periodo = new PeriodoApuracao(brabevexPb);
			int id;
			// Digit-only text such as "12" is always looked up as an id through Exists(12), other
			// text such as "ABC" as a key through Exists("ABC"), and blank text goes straight to
			// error 1.
			if (texto.Length > 0 && (Int32.TryParse(texto, out id) ? periodo.Exists(id) : periodo.Exists(texto)))
				return periodo;
			brabevexThread.Exception.Raise(ActImportacaoDeApuracaoSv.PACKAGE, 1, "Período");
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}
	}
}
