/*
 * Loads the raw material ticket whose key comes in the Numero filter and returns it as a one-row
 * data set built by RelatorioLinha.Tabela from pairs of column name and value. Related objects go
 * through RelatorioLinha.Texto. Entry and exit go through RelatorioLinha.Momento, which takes a
 * date and a time together.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.RelatoriosSv
{
	/// <summary>Server side of RptTicketMateriaPrima: the raw material ticket handed over (filter Numero, its key), table "Ticket".</summary>
	public class RptTicketMateriaPrimaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptTicketMateriaPrima.rpt";

		public RptTicketMateriaPrimaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// Numero is used as the ticket's key for Load. An id of zero or below goes to
			// ParametroSv.Falhar with a message first.
			int id = ParametroSv.Id(pars["Numero"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o ticket.");
			TicketMP t = new TicketMP(brabevexPb);
			t.Load(id);
			// The arguments alternate name and value, so a new column needs both added side by
			// side. The data set is named after the report.
			return RelatorioLinha.Tabela("RptTicketMateriaPrima",
				"Numero", t.Numero, "Empresa", RelatorioLinha.Texto(t.EmpresaTicket), "Produto", RelatorioLinha.Texto(t.Produto), "Fornecedor", RelatorioLinha.Texto(t.Fornecedor),
				"Transportador", RelatorioLinha.Texto(t.Transportador), "Veiculo", RelatorioLinha.Texto(t.Veiculo), "Motorista", RelatorioLinha.Texto(t.Motorista),
				"NotaFiscalFornecedor", t.NotaFiscalFornecedor, "Entrada", RelatorioLinha.Momento(t.DataEntrada, t.HoraEntrada), "Saida", RelatorioLinha.Momento(t.DataSaida, t.HoraSaida),
				"PesoBruto", t.PesoBruto, "Tara", t.Tara, "PesoLiquido", t.PesoLiquido, "PesoLiquidoFornecedor", t.PesoLiquidoFornecedor,
				"BalanceiroEntrada", RelatorioLinha.Texto(t.BalanceiroEntrada), "BalanceiroSaida", RelatorioLinha.Texto(t.BalanceiroSaida), "Cancelado", t.Cancelado);
		}
	}
}
