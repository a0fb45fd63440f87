/*
 * Builds the data of the check-in service-order report. The check-in named by the CheckIn filter
 * is loaded and its header fields go into a table renamed OrdemServico. Its executed services fill
 * a Servicos table of text columns, and a Total column is added to the header once the services
 * are summed. Amounts are written as N2 strings, and the layout name is always
 * RptOrdemServicoCheckIn.rpt.
 */
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.AutoEstoque.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Siderurgia.RelatoriosSv;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.AutoEstoque.RelatoriosSv
{
	/// <summary>Server side of RptOrdemServicoCheckIn: the service order of the vehicle check-in handed over (filter CheckIn), table "OrdemServico"
	/// (its Total: the services' and the collection service's), and its services, table "Servicos".</summary>
	public class RptOrdemServicoCheckInSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptOrdemServicoCheckIn.rpt";

		public RptOrdemServicoCheckInSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int id = ParametroSv.Id(pars["CheckIn"]);
			// A missing or non-positive id goes to ParametroSv.Falhar before anything is loaded.
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o check-in.");
			CheckInVeiculoConcessionaria c = new CheckInVeiculoConcessionaria(brabevexPb);
			c.Load(id);
			// Vaga shows the code alone when the description is empty, otherwise code and
			// description joined by a dash; ServicoColeta stays empty unless the collection
			// occurred.
			DataSet set = RelatorioLinha.Tabela("RptOrdemServicoCheckIn",
				"NumeroOrdemServico", c.NumeroOrdemServico, "Veiculo", RelatorioLinha.Texto(c.VeiculoEntrante),
				"Entrada", RelatorioLinha.Momento(c.DataEntrada, c.HoraEntrada), "Vaga", c.Vaga == null ? "" : c.Vaga.Descricao.Length == 0 ? c.Vaga.Codigo : c.Vaga.Codigo + " - " + c.Vaga.Descricao,
				"Conferente", RelatorioLinha.Texto(c.Conferente), "ServicoColeta", c.OcorrenciaServicoColeta ? c.ValorServicoColeta.ToString("N2") : "",
				"Observacao", c.Observacao);
			set.Tables[0].TableName = "OrdemServico";
			DataTable servicos = set.Tables.Add("Servicos");
			foreach (string coluna in new string[] { "Servico", "Executante", "Quantidade", "ValorUnitario", "ValorTotal", "Situacao" })
				servicos.Columns.Add(coluna, typeof(string));
			// Starts from the collection value and adds each service's ValorTotal: a collection of
			// 50 and services of 100 and 30 give 180.00.
			decimal total = c.OcorrenciaServicoColeta ? c.ValorServicoColeta : 0m;
			ServicosExecutadosVeiculo executados = new ServicosExecutadosVeiculo(brabevexPb);
			executados.BrabevexFilterBy(0, "", 0, ServicoExecutadoVeiculo.CheckIn_Name, "=", id, 0);
			executados.LoadSet();
			foreach (ServicoExecutadoVeiculo s in executados)
			{
				servicos.Rows.Add(RelatorioLinha.Texto(s.ServicoExecutado), RelatorioLinha.Texto(s.Executante), s.Quantidade.ToString("N2"),
					s.ValorUnitario.ToString("N2"), s.ValorTotal.ToString("N2"), s.Situacao);
				total += s.ValorTotal;
			}
			// The column is added after the loop because the sum is known only then, and it is
			// filled on the first header row.
			set.Tables[0].Columns.Add("Total", typeof(string));
			set.Tables[0].Rows[0]["Total"] = total.ToString("N2");
			return set;
		}
	}
}
