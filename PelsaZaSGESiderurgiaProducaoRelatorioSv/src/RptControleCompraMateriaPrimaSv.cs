/*
 * Totals the net weight of raw material tickets that are not cancelled, grouped by supplier and
 * material, for a reference day, its month to date and its year to date. Process reads the filter
 * values, parses the reference date and the three optional ids, and hands them to Gerar. Gerar
 * builds one SQL query whose where clause grows only with the filters that are above zero. The
 * result is a single table named Compras, returned in a data set together with the layout name.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Producao.RelatorioSv
{
	/// <summary>
	/// Server side of RptControleCompraMateriaPrima: raw material received (active ticketsmps) by supplier and material, net weight on the
	/// reference day, in its month and in its year up to it (table "Compras"); filters supplier, material and material group (with its subgroups).
	/// </summary>
	public class RptControleCompraMateriaPrimaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptControleCompraMateriaPrima.rpt";

		public RptControleCompraMateriaPrimaSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			DateTime referencia;
			// A value that does not parse as text is still kept if it is already a DateTime.
			// Otherwise DateTime.MinValue marks the date as missing, and Gerar refuses it.
			if (!DateTime.TryParse(Convert.ToString(p["DataReferecia"]), out referencia))
				referencia = p["DataReferecia"] is DateTime ? (DateTime) p["DataReferecia"] : DateTime.MinValue;
			layoutName = LAYOUT;
			DataSet resultado = new DataSet("RptControleCompraMateriaPrima");
			resultado.Tables.Add(Gerar(referencia, Id(p["Credor"]), Id(p["Material"]), Id(p["GrupoMaterial"])));
			return resultado;
		}

		public DataTable Gerar(DateTime referencia, int credor, int material, int grupo)
		{
			if (referencia == DateTime.MinValue)
				throw new ArgumentException("Informe a data de referência.");
			// The query reads the year once, from ano up to the day after the reference day, and
			// the conditional sums split it. PesoDia counts rows on or after @p0, PesoMes rows on
			// or after @p1, and PesoAno all of them. For 15 March, rows from 1 January up to but
			// not including 16 March are read.
			DateTime dia = referencia.Date, mes = new DateTime(dia.Year, dia.Month, 1), ano = new DateTime(dia.Year, 1, 1);
			StringBuilder onde = new StringBuilder(" where coalesce(t.cancelado, '') <> 'S' and t.dataentrada >= @p2 and t.dataentrada < @p3");
			if (credor > 0) onde.Append(" and t.fornecedor = @p4");
			if (material > 0) onde.Append(" and t.produto = @p5");
			// Every group whose estrutura starts with the chosen group's estrutura matches, so the
			// chosen group's subgroups are included.
			if (grupo > 0) onde.Append(" and g.estrutura like (select estrutura from gruposmateriais where autoid = @p6) || '%'");
			// All seven parameters are always passed in this order, even when a filter clause was
			// left out and its parameter does not appear in the SQL.
			DataTable tabela = brabevexPb.ExecuteQuery("select coalesce(pf.nome, '') as \"Fornecedor\", coalesce(m.codigo, '') as \"Material\", " +
				"coalesce(m.descricao, '') as \"DescricaoMaterial\", coalesce(g.descricao, '') as \"GrupoMaterial\", " +
				"sum(case when t.dataentrada >= @p0 then coalesce(t.pesoliquido, 0) else 0 end) as \"PesoDia\", " +
				"sum(case when t.dataentrada >= @p1 then coalesce(t.pesoliquido, 0) else 0 end) as \"PesoMes\", sum(coalesce(t.pesoliquido, 0)) as \"PesoAno\" " +
				"from ticketsmps t left join credores f on f.autoid = t.fornecedor left join pessoas pf on pf.autoid = f.pessoacredor " +
				"left join materiais m on m.autoid = t.produto left join gruposmateriais g on g.autoid = m.grupo" + onde +
				" group by 1, 2, 3, 4 order by 1, 2", dia, mes, ano, dia.AddDays(1), credor, material, grupo);
			tabela.TableName = "Compras";
			return tabela;
		}

		/// <summary>
		/// Any value whose text is not an integer, including null, gives 0, which the reports read
		/// as no filter. RptRelatorioGerencialProducaoSv uses this too.
		/// </summary>
		internal static int Id(object valor)
		{
			int id;
			return int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
