using System;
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
	/// <summary>Server side of RptTicketMateriaPrima: the raw material ticket handed over (filter Numero, its key), table "Ticket".</summary>
	public class RptTicketMateriaPrimaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptTicketMateriaPrima.rpt";

		public RptTicketMateriaPrimaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int id = ParametroSv.Id(pars["Numero"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o ticket.");
			TicketMP t = new TicketMP(brabevexPb);
			t.Load(id);
			return Tabela("RptTicketMateriaPrima",
				"Numero", t.Numero, "Empresa", Texto(t.EmpresaTicket), "Produto", Texto(t.Produto), "Fornecedor", Texto(t.Fornecedor),
				"Transportador", Texto(t.Transportador), "Veiculo", Texto(t.Veiculo), "Motorista", Texto(t.Motorista),
				"NotaFiscalFornecedor", t.NotaFiscalFornecedor, "Entrada", Momento(t.DataEntrada, t.HoraEntrada), "Saida", Momento(t.DataSaida, t.HoraSaida),
				"PesoBruto", t.PesoBruto, "Tara", t.Tara, "PesoLiquido", t.PesoLiquido, "PesoLiquidoFornecedor", t.PesoLiquidoFornecedor,
				"BalanceiroEntrada", Texto(t.BalanceiroEntrada), "BalanceiroSaida", Texto(t.BalanceiroSaida), "Cancelado", t.Cancelado);
		}

		/// <summary>A data set of one table "Ticket" with one row: pares = column name, value, ...</summary>
		public static DataSet Tabela(string relatorio, params object[] pares)
		{
			DataTable tabela = new DataTable("Ticket");
			object[] valores = new object[pares.Length / 2];
			for (int i = 0; i < pares.Length; i += 2)
			{
				tabela.Columns.Add(Convert.ToString(pares[i]), typeof(string));
				valores[i / 2] = Convert.ToString(pares[i + 1]);
			}
			tabela.Rows.Add(valores);
			DataSet set = new DataSet(relatorio);
			set.Tables.Add(tabela);
			return set;
		}

		public static string Texto(BrabevexPersistentObject referencia)
		{
			return referencia == null ? "" : referencia.PsFormat();
		}

		public static string Momento(DateTime data, string hora)
		{
			return data == DateTime.MinValue ? "" : (data.ToShortDateString() + " " + hora).Trim();
		}
	}
}
