/*
 * Builds the social contribution table for the entry invoices of charcoal suppliers. Process turns
 * the screen's values into typed arguments through Id, Data and Marcado, which the other report
 * servers here also call. Gerar then validates them, runs one grouped query and fills the INSS and
 * other-entities columns row by row. Only invoices whose supplier is the charcoal supplier of some
 * ticket are counted, and the period text rides in the table's extended properties.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of RptContribuicaoSocial: the social contribution (INSS and other entities) on the entry invoices of charcoal
	/// suppliers (suppliers of tickets) in the period, by issue (E) or receipt (R) date. View "IRNF" shows the amounts retained
	/// on the invoices, "CALC" computes them by the rates typed. Table "ContribuicaoSocial" (one row a supplier, or a state when
	/// only the summary is asked), ordered by state when grouped so.
	/// </summary>
	public class RptContribuicaoSocialSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptContribuicaoSocial.rpt";

		public RptContribuicaoSocialSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// A missing rate counts as zero, which Gerar rejects for the computed view.
			return Gerar(Convert.ToString(pars["DataBase"]), Data(pars["DataInicial"]), Data(pars["DataFinal"]), Convert.ToString(pars["TipoPessoa"]),
				Convert.ToString(pars["Visao"]), Marcado(pars["ApenasResumo"]), Id(pars["Estado"]), Marcado(pars["AgruparEstado"]),
				Convert.ToDecimal(pars["AliquotaINSS"] ?? 0m), Convert.ToDecimal(pars["AliquotaOutrasEntidades"] ?? 0m));
		}

		public DataSet Gerar(string dataBase, DateTime inicio, DateTime fim, string tipoPessoa, string visao, bool apenasResumo, int idEstado,
			bool agruparEstado, decimal aliquotaINSS, decimal aliquotaOutras)
		{
			if (inicio == DateTime.MinValue || fim == DateTime.MinValue)
				throw new ArgumentException("Informe as datas inicial e final.");
			if (inicio > fim)
				throw new ArgumentException("Data final anterior à data inicial.");
			bool retido = visao == "IRNF";
			// Only the computed view needs rates: INSS must be above zero, while the
			// other-entities rate may be zero.
			if (!retido && (aliquotaINSS <= 0 || aliquotaOutras < 0))
				throw new ArgumentException("Informe as alíquotas de INSS e de outras entidades.");
			string data = dataBase == "R" ? "n.datarecebimento" : "n.dataemissao";
			// With only the summary asked, supplier and CNP are empty strings, so grouping by the
			// first three columns leaves one row a state. The state comes from the invoice's
			// supplier address, else from the person's address.
			StringBuilder sql = new StringBuilder(
				"select coalesce(es.sigla, '') as \"Estado\", " + (apenasResumo ? "'' as \"Fornecedor\", '' as \"CNP\", " :
				"coalesce(p.nome, '') as \"Fornecedor\", coalesce(p.cnp, '') as \"CNP\", ") +
				"count(*) as \"Notas\", coalesce(sum(n.valortotal), 0) as \"ValorNotas\", coalesce(sum(n.totalimpostosretidos), 0) as \"Retido\" " +
				"from notasfiscaisentrada n join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor " +
				"left join enderecos e on e.autoid = coalesce(n.enderecofornecedor, p.enderecopessoa) left join estados es on es.autoid = e.estadoendereco " +
				"where " + data + " >= @p0 and " + data + " < @p1 and exists (select 1 from tickets t where t.fornecedorcarvao = n.fornecedor)");
			if (!string.IsNullOrEmpty(tipoPessoa))
				sql.Append(" and p.tipo = @p2");
			if (idEstado > 0)
				sql.Append(" and e.estadoendereco = @p3");
			sql.Append(" group by 1, 2, 3 order by " + (agruparEstado || apenasResumo ? "1, 2" : "2, 1"));
			// The end bound is exclusive on the day after the final date, so the final day counts
			// whole. The values fill @p0 to @p3 by position even when their filter was not
			// appended.
			DataTable tabela = brabevexPb.ExecuteQuery(sql.ToString(), inicio.Date, fim.Date.AddDays(1), tipoPessoa, idEstado);
			tabela.TableName = "ContribuicaoSocial";
			tabela.Columns.Add("INSS", typeof(decimal));
			tabela.Columns.Add("OutrasEntidades", typeof(decimal));
			foreach (DataRow row in tabela.Rows)
			{
				decimal valor = Convert.ToDecimal(row["ValorNotas"]);
				// IRNF copies the retained total into INSS. CALC rounds value times rate to cents,
				// so ValorNotas 1000 at 0.023 gives 23.00.
				row["INSS"] = retido ? Convert.ToDecimal(row["Retido"]) : Math.Round(valor * aliquotaINSS, 2);
				row["OutrasEntidades"] = retido ? 0m : Math.Round(valor * aliquotaOutras, 2);
			}
			tabela.ExtendedProperties["Periodo"] = inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
			DataSet resultado = new DataSet("RptContribuicaoSocial");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>
		/// Null or text that is not a whole number gives 0, which the reports read as no filter.
		/// </summary>
		internal static int Id(object valor)
		{
			int id;
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		/// <summary>
		/// Null, DBNull or empty text gives DateTime.MinValue, read by the reports as a missing
		/// date; other values keep only their date part.
		/// </summary>
		internal static DateTime Data(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}

		/// <summary>
		/// "true"/"false" parse in any letter case; other text counts as checked only when it is
		/// "1", and null is unchecked.
		/// </summary>
		internal static bool Marcado(object valor)
		{
			bool marcado;
			return valor != null && (bool.TryParse(Convert.ToString(valor), out marcado) ? marcado : Convert.ToString(valor) == "1");
		}
	}
}
