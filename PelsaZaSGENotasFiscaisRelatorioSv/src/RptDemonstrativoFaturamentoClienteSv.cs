using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.RelatorioSv
{
	/// <summary>
	/// Server side of RptDemonstrativoFaturamentoCliente: each client's billing (product lines of its output invoices, cancelled
	/// ones left out) in the month and in the year up to that month, as quantity (view "Q") or value ("V"); optionally only one
	/// material group and without export invoices (CFOP 7xxx). Table "Result" (Cliente, Mes, Ano) sorted by name ("A") or by the
	/// month's figure, largest first ("V").
	/// </summary>
	public class RptDemonstrativoFaturamentoClienteSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptDemonstrativoFaturamentoCliente.rpt";

		public RptDemonstrativoFaturamentoClienteSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			object grupo = pars["GrupoMateriais"];
			string excluir = Convert.ToString(pars["ExcluirClientesExportacao"]);
			return Gerar(Convert.ToDateTime(pars["MesAno"]), Convert.ToString(pars["Visao"]), Convert.ToString(pars["Ordenacao"]),
				grupo == null || grupo == DBNull.Value || Convert.ToString(grupo).Length == 0 ? 0 : Convert.ToInt32(grupo),
				excluir.Equals("true", StringComparison.OrdinalIgnoreCase) || excluir == "1" || excluir == "S");
		}

		public DataSet Gerar(DateTime mesAno, string visao, string ordenacao, int idGrupoMateriais, bool excluirExportacao)
		{
			DateTime mes = new DateTime(mesAno.Year, mesAno.Month, 1);
			string medida = visao == "Q" ? "i.quantidade" : "i.valortotal";
			DataTable resultado = brabevexPb.ExecuteQuery(
				"select p.nome as \"Cliente\", " +
				"coalesce(sum(case when n.dataemissao >= @p1 then " + medida + " end), 0) as \"Mes\", coalesce(sum(" + medida + "), 0) as \"Ano\" " +
				"from notasfiscaissaida n join itensnfsproduto i on i.nfsitem = n.autoid join clientes c on c.autoid = n.clientenota " +
				"join pessoas p on p.autoid = c.pessoacliente left join materiais m on m.autoid = i.materialitem left join cfops f on f.autoid = n.cfopnota " +
				"where coalesce(n.cancelada, false) = false and n.dataemissao >= @p0 and n.dataemissao < @p2 " +
				"and (@p3 = 0 or m.grupo = @p3) and (@p4 = false or coalesce(f.codigo, '') not like '7%') " +
				"group by p.nome order by " + (ordenacao == "A" ? "1" : "2 desc, 1"),
				new DateTime(mes.Year, 1, 1), mes, mes.AddMonths(1), idGrupoMateriais, excluirExportacao);
			resultado.TableName = "Result";
			resultado.ExtendedProperties["MesAno"] = mes.ToString("MM/yyyy");
			resultado.ExtendedProperties["Visao"] = visao == "Q" ? "Quantidade" : "Valor";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}
	}
}
