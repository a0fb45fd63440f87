using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Siderurgia.Producao.RelatorioSv
{
	/// <summary>Server side of RptPesagemCorridaEntrada: the entry ticket of the weighing handed over (filter AutoId), as RptPesagemCorridaSaidaSv writes the exit one; table "Ticket".</summary>
	public class RptPesagemCorridaEntradaSv : RptPesagemCorridaSaidaSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptPesagemCorridaEntrada.rpt";

		public RptPesagemCorridaEntradaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			DataTable tabela = new DataTable("Ticket");
			tabela.Columns.Add("Texto", typeof(string));
			tabela.Rows.Add(GerarTicket(ParametroSv.Id(pars["AutoId"]), false, "ENTRADA").Texto);
			DataSet set = new DataSet("RptPesagemCorridaEntrada");
			set.Tables.Add(tabela);
			return set;
		}
	}
}
