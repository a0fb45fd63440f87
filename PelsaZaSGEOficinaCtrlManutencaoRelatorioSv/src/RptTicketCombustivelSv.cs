/*
 * Builds the one-row data set of a fuel ticket report. Process reads the filter values, requires a
 * positive Apontamento id, loads that control reading, and passes its fields to
 * RelatorioLinha.Tabela as name/value pairs. It also names the layout file through the ref
 * parameter.
 */
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Siderurgia.RelatoriosSv;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.RelatorioSv
{
	/// <summary>Server side of RptTicketCombustivel: the fuel/lubrication entry handed over (filter Apontamento), table "Ticket".</summary>
	public class RptTicketCombustivelSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptTicketCombustivel.rpt";

		public RptTicketCombustivelSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// An empty or non-numeric filter is expected to come back as zero or less from
			// ParametroSv.Id, which leads to the message below.
			int id = ParametroSv.Id(pars["Apontamento"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o apontamento.");
			ApontamentoDeControle a = new ApontamentoDeControle(brabevexPb);
			a.Load(id);
			// Arguments alternate between column name and value. Referenced entities are turned
			// into text with RelatorioLinha.Texto, and date and hour are merged into a single
			// value by Momento.
			return RelatorioLinha.Tabela("RptTicketCombustivel",
				"TicketAbastecimento", a.TicketAbastecimento, "TicketLubrificacao", a.TicketLubrificacao, "Aplicacao", RelatorioLinha.Texto(a.Aplicacao),
				"PontoControle", RelatorioLinha.Texto(a.PontoControleApontamento), "Data", RelatorioLinha.Momento(a.Data, a.Hora),
				"Valor", a.Valor, "Bico", RelatorioLinha.Texto(a.BicoApontamento), "Frentista", RelatorioLinha.Texto(a.Frentista),
				"Motorista", RelatorioLinha.Texto(a.MotoristaResponsavel), "Observacao", a.Observacao);
		}
	}
}
