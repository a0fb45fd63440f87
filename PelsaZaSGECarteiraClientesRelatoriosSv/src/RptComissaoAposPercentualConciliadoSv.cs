/*
 * Produces the commission report after the conciliated percentage. Process reads the filter
 * fields, and Gerar checks the period and the current company. Gerar then copies each filter onto
 * the commission generator and returns its output unchanged.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptComissaoAposPercentualConciliado: 043's GeradorRelatorioComissaoAposPercentualConciliado over the current
	/// company's contracts, for the role (Participacao) and agent chosen, commissions NP not paid / PG paid / TD all. Table "Result".
	/// </summary>
	public class RptComissaoAposPercentualConciliadoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptComissaoAposPercentualConciliado.rpt";

		public RptComissaoAposPercentualConciliadoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int idComissionado;
			// A blank or non-numeric agent id leaves 0, which skips the agent filter below.
			int.TryParse(Convert.ToString(pars["Comissionado"]), out idComissionado);
			return Gerar(Convert.ToString(pars["Participacao"]), idComissionado, Data(pars["DataInicial"]), Data(pars["DataFinal"]), Convert.ToString(pars["Comissao"]));
		}

		public DataSet Gerar(string participacao, int idComissionado, DateTime dataInicial, DateTime dataFinal, string situacaoComissao)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			GeradorRelatorioComissaoAposPercentualConciliado gerador = new GeradorRelatorioComissaoAposPercentualConciliado(brabevexPb);
			gerador.FiltroEmpresa = empresa;
			gerador.FiltroParticipacao = participacao;
			// The agent is loaded only when one was chosen; otherwise FiltroComissionado stays
			// unset.
			if (idComissionado > 0)
			{
				AgenteComercial comissionado = new AgenteComercial(brabevexPb);
				comissionado.Load(idComissionado);
				gerador.FiltroComissionado = comissionado;
			}
			gerador.FiltroDataInicial = dataInicial;
			// The end becomes the last tick of the final day, so entries timed during that day are
			// included.
			gerador.FiltroDataFinal = dataFinal.AddDays(1).AddTicks(-1);
			// "NP" sets only the unpaid flag and "PG" only the paid flag. "TD", blank or any other
			// code leaves both false, the all-commissions case.
			gerador.SomenteComissoesNaoPagas = situacaoComissao == "NP";
			gerador.SomenteComissoesPagas = situacaoComissao == "PG";
			return gerador.Gerar();
		}

		private static DateTime Data(object valor)
		{
			// Empty input gives MinValue, which Gerar rejects as a missing period; any time part
			// is dropped.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
