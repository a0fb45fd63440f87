/*
 * Turns the FCONT screen's filter into one GeradorFCONT run and returns the generated text as a
 * one-row DataSet. Process reads the filter fields and gathers the four quarterly values into two
 * arrays. It then hands everything to Gerar. Gerar first checks the current company's chart of
 * accounts, then runs the generator under pt-BR culture and restores the thread's culture
 * afterwards. ProcessOperation answers the chart-depth query with the same static helper of
 * ActEscrituracaoContabilDigitalSv.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;

namespace PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>
	/// Server side of ActFCONT: the FCONT file of the typed period, as table "FCONT" (one row, the file's text) that the
	/// screen saves. Operation ObterProfundidadePlanoContas2248: the levels of the current company's chart of accounts.
	/// </summary>
	public class ActFCONTSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActFCONTSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// Index 0 to 3 holds quarters 1 to 4; for example, field "TrimestreLucroArbitrado3"
			// lands in arbitrado[2]. A missing field becomes an empty string, because
			// Convert.ToString of null gives "".
			string[] arbitrado = new string[4], apuracao = new string[4];
			for (int i = 0; i < 4; i++)
			{
				arbitrado[i] = Convert.ToString(pars["TrimestreLucroArbitrado" + (i + 1)]);
				apuracao[i] = Convert.ToString(pars["ApuracaoTrimestre" + (i + 1)]);
			}
			// Dates go through Data, so an empty field becomes DateTime.MinValue. A missing Nivel
			// becomes 0.
			return Gerar(ActEscrituracaoContabilDigitalSv.Data(pars["DataInicialExercicio"]), ActEscrituracaoContabilDigitalSv.Data(pars["DataFinalExercicio"]),
				Convert.ToString(pars["TipoEscrituracao"]), Convert.ToString(pars["NumeroReciboAnterior"]), Convert.ToString(pars["FormaApuracao"]),
				Convert.ToString(pars["FormaTributacao"]), arbitrado, apuracao, Convert.ToString(pars["NumeroOrdem"]),
				Convert.ToString(pars["IndicadorSituacaoEspecial"]), ActEscrituracaoContabilDigitalSv.Marcado(pars["GerarRegistroEncerramento"]),
				Convert.ToString(pars["Consolidacao"]), Convert.ToInt32(pars["Nivel"] ?? 0), Convert.ToString(pars["VersaoLayout"]));
		}

		public DataSet Gerar(DateTime inicio, DateTime fim, string tipoEscrituracao, string reciboAnterior, string formaApuracao, string formaTributacao,
			string[] trimestresArbitrados, string[] apuracaoTrimestres, string numeroOrdem, string situacaoEspecial, bool encerramento, string consolidacao,
			int nivel, string versaoLayout)
		{
			// Called only for its check, and its return value is dropped. When the current company
			// has no accounting company or chart, it throws InvalidOperationException before
			// anything is generated.
			ActEscrituracaoContabilDigitalSv.ObterProfundidadePlanoContas(brabevexPb);
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// The generator runs under pt-BR, so numbers and dates it formats follow that culture.
			// The finally block puts the caller's culture back even when generation throws.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			try
			{
				string arquivo = new GeradorFCONT(brabevexPb, inicio, fim, tipoEscrituracao, reciboAnterior, formaApuracao, formaTributacao, trimestresArbitrados,
					apuracaoTrimestres, numeroOrdem, situacaoEspecial, encerramento, consolidacao, nivel, versaoLayout).Gerar();
				// Both the table and the DataSet are named "FCONT", with one string column
				// "Arquivo" holding the whole file text in a single row.
				DataTable tabela = new DataTable("FCONT");
				tabela.Columns.Add("Arquivo", typeof(string));
				tabela.Rows.Add(arquivo);
				DataSet retorno = new DataSet("FCONT");
				retorno.Tables.Add(tabela);
				return retorno;
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other operation name falls through to the base class.
			if (methodName != "ObterProfundidadePlanoContas2248")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(ActEscrituracaoContabilDigitalSv.ObterProfundidadePlanoContas(brabevexPb), brabevexThread);
		}
	}
}
