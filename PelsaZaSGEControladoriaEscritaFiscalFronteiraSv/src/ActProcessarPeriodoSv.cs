/*
 * Process collects period ids from the filter set, and Processar runs ProcessarPeriodo on each id
 * in turn, gathering refusals into one table. ProcessarPeriodo checks the period and its
 * predecessor and then works inside a transaction. There it relinks the company's notes dated
 * within the period, sums ICMS and IPI through Total, and stores the totals, the tax due and the
 * carried credit balances. Each period commits on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>
	/// Server side of ActProcessarPeriodo: processes the typed fiscal period (and the periods of its "PeriodoFiscal" list):
	/// links the company's entry/exit notes of the period's dates to it, totals their ICMS/IPI credits and debits, carries
	/// the previous period's credit balance and marks it processed. Refusals come back as rows of table "Erros".
	/// </summary>
	public class ActProcessarPeriodoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		/// <summary>
		/// Processar always creates this table, so callers can read it even when it has no rows.
		/// </summary>
		public const string TABELA_ERROS = "Erros";

		public ActProcessarPeriodoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// The typed period is collected first, followed by the period of every row outside the
		/// BrabevexMain group. Blanks and repeats are skipped, so typing 7 with rows 7, 9 and a
		/// blank yields 7 and 9.
		/// </summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			List<int> periodos = new List<int>();
			object typed = BrabevexFilter.GetFieldsValues(filterSet)["PeriodoAProcessar"];
			// A blank entry means nothing was typed. Non-numeric text makes Convert.ToInt32 throw.
			if (typed != null && typed.ToString().Trim() != "")
				periodos.Add(Convert.ToInt32(typed));
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					object juntado = BrabevexFilter.GetFieldsValues(filterSet, row)["PeriodoFiscal"];
					if (juntado != null && Convert.ToString(juntado).Trim() != "" && !periodos.Contains(Convert.ToInt32(juntado)))
						periodos.Add(Convert.ToInt32(juntado));
				}
			// The list keeps its order, and order matters. If period 5 is the predecessor of 6,
			// the list 6 then 5 refuses 6 and processes 5, while 5 then 6 processes both.
			return Processar(periodos);
		}

		public DataSet Processar(IList<int> periodos)
		{
			DataSet result = new DataSet();
			DataTable erros = result.Tables.Add(TABELA_ERROS);
			erros.Columns.Add("Mensagem");
			// An empty list yields a single message row rather than an empty result.
			if (periodos.Count == 0)
				erros.Rows.Add("Informe o período a processar.");
			foreach (int id in periodos)
			{
				// A refusal is collected and the loop goes on. An exception ends the loop, leaving
				// earlier periods committed.
				string erro = ProcessarPeriodo(id);
				if (erro != null)
					erros.Rows.Add(erro);
			}
			return result;
		}

		/// <summary>Processes one period in its own transaction; returns the refusal, or null when processed.</summary>
		private string ProcessarPeriodo(int id)
		{
			// coalesce makes a null processado count as not processed.
			DataTable p = brabevexPb.ExecuteQuery("select codigo, filtroempresa, datainicio, datafim, coalesce(processado, false) as processado, periodoanterior from periodosfiscais where autoid = @p0", id);
			if (p.Rows.Count == 0)
				return "Período fiscal " + id + " não encontrado.";
			DataRow per = p.Rows[0];
			string codigo = Convert.ToString(per["codigo"]);
			// A processed period is refused here before anything is written.
			if ((bool)per["processado"])
				return "O período " + codigo + " já está processado.";
			// The balances stay zero when there is no predecessor or its row is missing.
			decimal saldoIcms = 0, saldoIpi = 0;
			if (per["periodoanterior"] != DBNull.Value)
			{
				DataTable ant = brabevexPb.ExecuteQuery("select codigo, coalesce(processado, false) as processado, coalesce(saldocredoricms, 0) as icms, coalesce(saldocredoripi, 0) as ipi from periodosfiscais where autoid = @p0", per["periodoanterior"]);
				// A dangling predecessor id is not refused and carries zero. An unprocessed
				// predecessor is refused before any write.
				if (ant.Rows.Count > 0 && !(bool)ant.Rows[0]["processado"])
					return "O período " + codigo + " não foi processado: o período anterior " + ant.Rows[0]["codigo"] + " não está processado.";
				if (ant.Rows.Count > 0)
				{
					saldoIcms = Convert.ToDecimal(ant.Rows[0]["icms"]);
					saldoIpi = Convert.ToDecimal(ant.Rows[0]["ipi"]);
				}
			}
			// The end is exclusive at midnight after DataFim, so a note stamped late on the last
			// day still counts.
			DateTime inicio = Convert.ToDateTime(per["datainicio"]).Date, fimExcl = Convert.ToDateTime(per["datafim"]).Date.AddDays(1);
			brabevexPb.BeginTransaction();
			try
			{
				// Leftover links of this period are deleted first, so the inserts below cannot
				// duplicate them.
				brabevexPb.ExecuteNonQuery("delete from periodosnfe where periodoconsiderado = @p0", id);
				brabevexPb.ExecuteNonQuery("delete from periodosnfs where periodoconsiderado = @p0", id);
				// Entry notes are matched by the period's company and their entry date, and exit
				// notes by company and emission date.
				brabevexPb.ExecuteNonQuery("insert into periodosnfe (periodoconsiderado, nfe) select @p0, autoid from nfesef where filtroempresa = @p1 and dataentrada >= @p2 and dataentrada < @p3", id, per["filtroempresa"], inicio, fimExcl);
				brabevexPb.ExecuteNonQuery("insert into periodosnfs (periodoconsiderado, nfs) select @p0, autoid from nfssef where filtroempresa = @p1 and dataemissao >= @p2 and dataemissao < @p3", id, per["filtroempresa"], inicio, fimExcl);
				// Totals are read inside the transaction after the inserts, so they see the new
				// links: entry notes give credits and exit notes give debits.
				decimal credIcms = Total("nfe", id, "ICMS"), debIcms = Total("nfs", id, "ICMS");
				decimal credIpi = Total("nfe", id, "IPI"), debIpi = Total("nfs", id, "IPI");
				// With credits of 100, debits of 250 and a carried balance of 30, the tax due is
				// 120 and the new balance 0. With credits of 300, the tax due is 0 and the balance
				// 80. At most one of the two is non-zero.
				brabevexPb.ExecuteNonQuery("update periodosfiscais set processado = true, totalcreditosicms = @p1, totaldebitosicms = @p2, impostorecolhericms = @p3, saldocredoricms = @p4, " +
					"totalcreditosipi = @p5, totaldebitosipi = @p6, impostorecolheripi = @p7, saldocredoripi = @p8 where autoid = @p0", id,
					credIcms, debIcms, Math.Max(0, debIcms - credIcms - saldoIcms), Math.Max(0, credIcms + saldoIcms - debIcms),
					credIpi, debIpi, Math.Max(0, debIpi - credIpi - saldoIpi), Math.Max(0, credIpi + saldoIpi - debIpi));
				brabevexPb.Transaction.Commit();
			}
			catch
			{
				// Any failure undoes the deleted and inserted links too, then rethrows to
				// Processar.
				brabevexPb.Transaction.RollBack();
				throw;
			}
			finally
			{
				// Runs on both the commit path and the rollback path.
				brabevexPb.CloseTransaction();
			}
			// A null return tells Processar the period was processed.
			return null;
		}

		/// <summary>Sum of the tax (by ImpostosEF description) on the notes linked to the period; "nfe" credits, "nfs" debits.</summary>
		private decimal Total(string nota, int id, string imposto)
		{
			// Table and column names are formed from nota, so "nfe" reads tributacoesnfe,
			// periodosnfe and nfetributada. The tax is matched by its uppercased description,
			// which is why callers pass uppercase names.
			DataTable t = brabevexPb.ExecuteQuery("select coalesce(sum(t.valorimposto), 0) from tributacoes" + nota + " t join impostosef i on i.autoid = t.impostotributado " +
				"join periodos" + nota + " p on p." + nota + " = t." + nota + "tributada where p.periodoconsiderado = @p0 and upper(i.descricao) = @p1", id, imposto);
			// The aggregate always returns one row, and coalesce turns no matches into 0.
			return Convert.ToDecimal(t.Rows[0][0]);
		}
	}
}
