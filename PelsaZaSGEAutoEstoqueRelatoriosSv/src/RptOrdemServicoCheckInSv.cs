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
	/// <summary>Server side of RptOrdemServicoCheckIn: the service order of the vehicle check-in handed over (filter CheckIn), table "OrdemServico".</summary>
	public class RptOrdemServicoCheckInSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptOrdemServicoCheckIn.rpt";

		public RptOrdemServicoCheckInSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int id = ParametroSv.Id(pars["CheckIn"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o check-in.");
			CheckInVeiculoConcessionaria c = new CheckInVeiculoConcessionaria(brabevexPb);
			c.Load(id);
			DataSet set = RelatorioLinha.Tabela("RptOrdemServicoCheckIn",
				"NumeroOrdemServico", c.NumeroOrdemServico, "Veiculo", RelatorioLinha.Texto(c.VeiculoEntrante),
				"Entrada", RelatorioLinha.Momento(c.DataEntrada, c.HoraEntrada), "Vaga", RelatorioLinha.Texto(c.Vaga),
				"Conferente", RelatorioLinha.Texto(c.Conferente), "ServicoColeta", c.OcorrenciaServicoColeta ? c.ValorServicoColeta.ToString("N2") : "",
				"Observacao", c.Observacao);
			set.Tables[0].TableName = "OrdemServico";
			return set;
		}
	}
}
