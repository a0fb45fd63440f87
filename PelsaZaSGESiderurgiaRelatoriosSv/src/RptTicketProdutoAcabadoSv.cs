/*
 * Loads the finished product ticket whose key comes in the Numero filter and returns it as a
 * one-row data set built by RelatorioLinha.Tabela from pairs of column name and value. Related
 * objects, including the invoice from NFSaida and the lot, go through RelatorioLinha.Texto.
 */
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Siderurgia.RelatoriosSv
{
	/// <summary>Server side of RptTicketProdutoAcabado: the finished product ticket handed over (filter Numero, its key), table "Ticket".</summary>
	public class RptTicketProdutoAcabadoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptTicketProdutoAcabado.rpt";

		public RptTicketProdutoAcabadoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// Numero is used as the ticket's key for Load. An id of zero or below goes to
			// ParametroSv.Falhar with a message first.
			int id = ParametroSv.Id(pars["Numero"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o ticket.");
			TicketPA t = new TicketPA(brabevexPb);
			t.Load(id);
			// The arguments alternate name and value. Saida passes an empty time, so that moment
			// is built from the exit date alone.
			return RelatorioLinha.Tabela("RptTicketProdutoAcabado",
				"Numero", t.Numero, "Empresa", RelatorioLinha.Texto(t.EmpresaTicket), "Produto", RelatorioLinha.Texto(t.Produto),
				"Cliente", RelatorioLinha.Texto(t.Cliente), "NotaFiscal", RelatorioLinha.Texto(t.NFSaida),
				"Transportador", RelatorioLinha.Texto(t.Transportador), "Veiculo", RelatorioLinha.Texto(t.Veiculo),
				"PlacaCavalo", t.PlacaCavalo, "Motorista", RelatorioLinha.Texto(t.Motorista), "Lote", RelatorioLinha.Texto(t.Lote),
				"Entrada", RelatorioLinha.Momento(t.DataEntrada, t.HoraEntrada), "Saida", RelatorioLinha.Momento(t.DataSaida, ""),
				"Tara", t.Tara, "PesoLiquido", t.PesoLiquido, "PesoCliente", t.PesoCliente,
				"BalanceiroEntrada", RelatorioLinha.Texto(t.BalanceiroEntrada), "Cancelado", t.Cancelado);
		}
	}
}
