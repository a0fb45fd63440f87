using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptListagemProcuracoes: for each person of the list typed (ids "1,2"), the powers of attorney in force on the
	/// day (table procuracoes), a person without one in a line of its own. Table "Procuracoes", layout "RptListagemProcuracoes.rpt".
	/// </summary>
	public class RptListagemProcuracoesSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptListagemProcuracoes.rpt";

		public RptListagemProcuracoesSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Gerar(ParametroSv.Texto(pars["Pessoas"]), DateTime.Today);
		}

		public DataSet Gerar(string pessoas, DateTime dia)
		{
			List<int> ids = new List<int>();
			foreach (string id in pessoas.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
				ids.Add(Convert.ToInt32(id));
			if (ids.Count == 0)
				ParametroSv.Falhar(Thread, "Informe as pessoas.");
			DataTable tabela = brabevexPb.ExecuteQuery("select p.nome as \"Pessoa\", p.cnp as \"CNP\", coalesce(pr.nome, 'Nenhuma procuração') as \"Procurador\", " +
				"pr.cnp as \"CNPProcurador\", o.datavalidade as \"DataValidade\", o.poderes as \"Poderes\" from pessoas p " +
				"left join procuracoes o on o.outorgante = p.autoid and (o.datavalidade is null or o.datavalidade >= @p1) " +
				"left join pessoas pr on pr.autoid = o.procurador where p.autoid = any(@p0) order by p.nome, pr.nome", ids.ToArray(), dia);
			tabela.TableName = "Procuracoes";
			DataSet set = new DataSet("RptListagemProcuracoes");
			set.Tables.Add(tabela);
			return set;
		}
	}
}
