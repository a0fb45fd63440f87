/*
 * Builds the commitments-by-creditor report from the same commitments RptAgendaPagamentosSv loads,
 * optionally split over result centres by its Ratear. It then either accumulates one row per
 * creditor and centre or lists each commitment, and adds "Total" and, for PGS, the live payments.
 * Process reads only the screen's options; the commitments come from the session through
 * RptAgendaPagamentosSv.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptCompromissosPorCredor: the commitments chosen (or of the selection's filters, as RptAgendaPagamentosSv reads
	/// them) by creditor. TipoRelatorio S sums each creditor; A lists the commitments; ACR (or AgruparCentroResultados) splits them over
	/// the result centres of their document; PGS adds table "Pagamentos" (each payment of the commitments listed). NomeCompleto shows
	/// the creditor's company name. Table "Result" (Credor = code and name), "Total".
	/// </summary>
	public class RptCompromissosPorCredorSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptCompromissosPorCredor.rpt";

		public RptCompromissosPorCredorSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			RptAgendaPagamentosSv agenda = new RptAgendaPagamentosSv(brabevexPb);
			return Gerar(agenda.Filtros(), agenda.IdsSelecionados(), Convert.ToString(pars["TipoRelatorio"]),
				RptSaldoAdiantamentosSv.Marcado(pars["NomeCompleto"]), RptSaldoAdiantamentosSv.Marcado(pars["AgruparCentroResultados"]));
		}

		public DataSet Gerar(BrabevexHashTable filtros, List<int> ids, string tipo, bool nomeCompleto, bool agruparCentros)
		{
			RptAgendaPagamentosSv agenda = new RptAgendaPagamentosSv(brabevexPb);
			DataTable compromissos = agenda.Compromissos(filtros, ids);
			if (tipo == "ACR" || agruparCentros)
				compromissos = agenda.Ratear(compromissos, 0, null);
			// An empty type counts as the summary.
			bool sintetico = tipo == "S" || tipo.Length == 0;
			DataTable result = RptAgendaPagamentosSv.NovaTabela("Result", "Credor", "CentroResultado", "Documento", "Parcela", "Data");
			foreach (DataRow c in compromissos.Rows)
			{
				string credor = c["CodigoCredor"] + " - " + (nomeCompleto ? c["RazaoSocial"] : c["Credor"]);
				// Without the split the column is absent and every row gets an empty centre, so
				// the summary gives one row per creditor.
				string centro = compromissos.Columns.Contains("CentroResultado") ? c["CentroResultado"].ToString() : "";
				// Quotes are doubled for the Select literal. A match is sought only in the
				// summary, so the detail types always add a row.
				DataRow[] doCredor = sintetico ? result.Select("Credor = '" + credor.Replace("'", "''") + "' and CentroResultado = '" + centro.Replace("'", "''") + "'") : new DataRow[0];
				if (doCredor.Length > 0)
				{
					foreach (string valor in new string[] { "Valor", "ValorPago", "Saldo" })
						doCredor[0][valor] = (decimal)doCredor[0][valor] + Decimal.Round(Convert.ToDecimal(c[valor]), 2);
					continue;
				}
				// Summary rows leave the document blank and the instalment and date null.
				result.Rows.Add(credor, centro, sintetico ? "" : c["Documento"], sintetico ? DBNull.Value : c["Parcela"], sintetico ? DBNull.Value : c["Vencimento"],
					Decimal.Round(Convert.ToDecimal(c["Valor"]), 2), Decimal.Round(Convert.ToDecimal(c["ValorPago"]), 2), Decimal.Round(Convert.ToDecimal(c["Saldo"]), 2));
			}
			result = new DataView(result, "", "Credor, CentroResultado, Data, Documento, Parcela", DataViewRowState.CurrentRows).ToTable();
			DataSet ds = new DataSet("CompromissosPorCredor");
			ds.Tables.Add(result);
			ds.Tables.Add(RptAgendaPagamentosSv.Total(result));
			if (tipo == "PGS")
			{
				List<int> lista = new List<int>();
				// After the split a commitment appears once per part, so its id is taken only
				// once.
				foreach (DataRow c in compromissos.Rows)
					if (!lista.Contains(Convert.ToInt32(c["AutoId"])))
						lista.Add(Convert.ToInt32(c["AutoId"]));
				DataTable pagamentos = brabevexPb.ExecuteQuery("select p.compromissopagamento as \"Compromisso\", p.numero as \"Numero\", p.data as \"Data\","
					+ " coalesce(p.valororiginal, 0) as \"Valor\" from pagamentos p where p.compromissopagamento = any(@p0) and coalesce(p.cancelado, false) = false"
					+ " order by p.compromissopagamento, p.data", lista.ToArray());
				pagamentos.TableName = "Pagamentos";
				ds.Tables.Add(pagamentos);
			}
			return ds;
		}
	}
}
