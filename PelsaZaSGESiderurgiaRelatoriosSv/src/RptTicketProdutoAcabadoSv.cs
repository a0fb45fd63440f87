using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Entidade;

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
			int id = ParametroSv.Id(pars["Numero"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o ticket.");
			TicketPA t = new TicketPA(brabevexPb);
			t.Load(id);
			return RptTicketMateriaPrimaSv.Tabela("RptTicketProdutoAcabado",
				"Numero", t.Numero, "Empresa", RptTicketMateriaPrimaSv.Texto(t.EmpresaTicket), "Produto", RptTicketMateriaPrimaSv.Texto(t.Produto),
				"Cliente", RptTicketMateriaPrimaSv.Texto(t.Cliente), "NotaFiscal", RptTicketMateriaPrimaSv.Texto(t.NFSaida),
				"Transportador", RptTicketMateriaPrimaSv.Texto(t.Transportador), "Veiculo", RptTicketMateriaPrimaSv.Texto(t.Veiculo),
				"PlacaCavalo", t.PlacaCavalo, "Motorista", RptTicketMateriaPrimaSv.Texto(t.Motorista), "Lote", RptTicketMateriaPrimaSv.Texto(t.Lote),
				"Entrada", RptTicketMateriaPrimaSv.Momento(t.DataEntrada, t.HoraEntrada), "Saida", RptTicketMateriaPrimaSv.Momento(t.DataSaida, ""),
				"Tara", t.Tara, "PesoLiquido", t.PesoLiquido, "PesoCliente", t.PesoCliente,
				"BalanceiroEntrada", RptTicketMateriaPrimaSv.Texto(t.BalanceiroEntrada), "Cancelado", t.Cancelado);
		}
	}
}
