/*
 * Builds the payment schedule report as a pipeline. Process reads the screen's filters and the
 * grid's centres. Compromissos loads the commitments, from the session ids first and otherwise
 * from the session filters. Ratear splits each commitment over its document's apportionment, and
 * Gerar turns the parts into "Result" rows grouped by the chosen view, sorts them and appends
 * "Total". RptCompromissosPorCredorSv calls Compromissos, Ratear, NovaTabela, Total,
 * IdsSelecionados and Filtros too, so their columns and ordering are shared with it.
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
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptAgendaPagamentos: the commitments the screen chose (session "CompromissosSelecionados", XML of their ids) or,
	/// with none, those of the selection's filters (session "FiltrosCompromissos"), by forecast date. Each is split over the result
	/// centres and accounts of its document's apportionment (PreLancsCPApuracao); the account and the centres typed keep those parts
	/// only. Table "Result" (Grupo = the view's break: 5 nature, 6 creditor, 7 account, 8 centre, 9 authorizer; view 1 sums by date),
	/// table "Total" (the sums); MostraTotalPeriodo leaves the total only.
	/// </summary>
	public class RptAgendaPagamentosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptAgendaPagamentos.rpt";
		public const string COMPROMISSOS = "CompromissosSelecionados";
		public const string FILTROS = "FiltrosCompromissos";

		public RptAgendaPagamentosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			List<int> centros = new List<int>();
			// Rows outside BrabevexMain are the grid's lines; each positive centre id is taken
			// once.
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					int id = RptSaldoAdiantamentosSv.Id(BrabevexFilter.GetFieldsValues(filterSet, row)["CentroResultado"]);
					if (id > 0 && !centros.Contains(id))
						centros.Add(id);
				}
			return Gerar(Filtros(), IdsSelecionados(), Convert.ToString(pars["Visao"]), RptSaldoAdiantamentosSv.Id(pars["ContaApuracao"]), centros,
				RptSaldoAdiantamentosSv.Marcado(pars["MostraTotalPeriodo"]), RptSaldoAdiantamentosSv.Marcado(pars["DadosBancariosCredor"]));
		}

		public DataSet Gerar(BrabevexHashTable filtros, List<int> ids, string visao, int idContaApuracao, List<int> centros, bool soTotal, bool dadosBancarios)
		{
			DataTable compromissos = Compromissos(filtros, ids);
			DataTable partes = Ratear(compromissos, idContaApuracao, centros);
			DataTable result = NovaTabela("Result", "Grupo", "Data", "Credor", "Documento", "Parcela", "Natureza", "CentroResultado", "ContaApuracao",
				"Autorizante", "DadosBancarios");
			foreach (DataRow parte in partes.Rows)
			{
				// Only views 5 to 9 set Grupo. Any other view leaves it empty, so rows sort by
				// date first.
				string grupo = visao == "5" ? parte["Natureza"].ToString() : visao == "6" ? parte["Credor"].ToString() : visao == "7" ? parte["ContaApuracao"].ToString()
					: visao == "8" ? parte["CentroResultado"].ToString() : visao == "9" ? parte["Autorizante"].ToString() : "";
				// Values are positional: ten named columns, then Valor, ValorPago and Saldo in the
				// order NovaTabela appends them.
				result.Rows.Add(grupo, parte["Vencimento"], parte["Credor"], parte["Documento"], parte["Parcela"], parte["Natureza"], parte["CentroResultado"],
					parte["ContaApuracao"], parte["Autorizante"], dadosBancarios ? parte["BancoCredor"] : "", parte["Valor"], parte["ValorPago"], parte["Saldo"]);
			}
			DataView ordem = new DataView(result, "", "Grupo, Data, Credor, Documento, Parcela", DataViewRowState.CurrentRows);
			// ToTable materializes the sort, so the per-date sums and the total see the rows in
			// Grupo/Data order.
			result = ordem.ToTable();
			if (visao == "1" || visao.Length == 0)
				result = SomarPorData(result);
			DataSet ds = new DataSet("AgendaPagamentos");
			ds.Tables.Add(result);
			// The total is computed before soTotal clears the detail, so it keeps the full sums.
			ds.Tables.Add(Total(result));
			if (soTotal)
				result.Rows.Clear();
			return ds;
		}

		/// <summary>The commitments of the ids or, with none, of the filters; refused when neither was given or nothing matches.</summary>
		internal DataTable Compromissos(BrabevexHashTable filtros, List<int> ids)
		{
			if ((ids == null || ids.Count == 0) && (filtros == null || filtros.Count == 0))
				throw new ArgumentException("Selecione os compromissos do relatório.");
			// Selected ids win: the filters are passed as null whenever any id is present.
			DataTable compromissos = new ActAcaoSelecaoDocumentoSv(brabevexPb).PesquisarCompromissos(ids != null && ids.Count > 0 ? null : filtros, ids);
			if (compromissos.Rows.Count == 0)
				throw new ArgumentException("Nenhum compromisso encontrado.");
			return compromissos;
		}

		/// <summary>
		/// One row per commitment and apportionment part (CentroResultado, ContaApuracao; values by the part's share, a document without
		/// apportionment whole, without centre/account); the account and centres given keep their parts only.
		/// </summary>
		internal DataTable Ratear(DataTable compromissos, int idContaApuracao, List<int> centros)
		{
			DataTable partes = compromissos.Clone();
			partes.Columns.Add("CentroResultado", typeof(string));
			partes.Columns.Add("ContaApuracao", typeof(string));
			List<int> documentos = new List<int>();
			foreach (DataRow c in compromissos.Rows)
				documentos.Add(Convert.ToInt32(c["IdDocumento"]));
			// fator is each part's share of its document's apportioned total; a zero total yields
			// 0 through nullif. For example, parts of 300 and 700 give 0.3 and 0.7, so a
			// commitment of 500 becomes 150 and 350.
			DataTable rateio = brabevexPb.ExecuteQuery("select pl.documentoapuracao, pl.centroapuracao, pl.contaapuracao, trim(coalesce(cr.estrutura, '') || ' ' || coalesce(cr.descricao, '')) as centro,"
				+ " trim(coalesce(ca.estrutura, '') || ' ' || coalesce(ca.descricao, '')) as conta, coalesce(pl.valor / nullif(t.total, 0), 0) as fator"
				+ " from prelancscpapuracao pl join (select documentoapuracao, sum(valor) as total from prelancscpapuracao group by documentoapuracao) t on t.documentoapuracao = pl.documentoapuracao"
				+ " left join centrosresultados cr on cr.autoid = pl.centroapuracao left join contasdeapuracao ca on ca.autoid = pl.contaapuracao"
				+ " where pl.documentoapuracao = any(@p0) order by pl.autoid", documentos.ToArray());
			// With an account or centre filter, a document without apportionment is dropped
			// instead of kept whole.
			bool filtrado = idContaApuracao > 0 || (centros != null && centros.Count > 0);
			foreach (DataRow c in compromissos.Rows)
			{
				// A document with several commitments is split once per commitment, each by the
				// same factors.
				DataRow[] suas = rateio.Select("documentoapuracao = " + c["IdDocumento"]);
				if (suas.Length == 0 && !filtrado)
					partes.Rows.Add(Parte(partes, c, 1m, "", ""));
				foreach (DataRow r in suas)
				{
					// A part without an account or a centre fails the respective filter.
					if (idContaApuracao > 0 && (r.IsNull("contaapuracao") || Convert.ToInt32(r["contaapuracao"]) != idContaApuracao))
						continue;
					if (centros != null && centros.Count > 0 && (r.IsNull("centroapuracao") || !centros.Contains(Convert.ToInt32(r["centroapuracao"]))))
						continue;
					partes.Rows.Add(Parte(partes, c, Convert.ToDecimal(r["fator"]), r["centro"].ToString(), r["conta"].ToString()));
				}
			}
			return partes;
		}

		private static DataRow Parte(DataTable partes, DataRow compromisso, decimal fator, string centro, string conta)
		{
			DataRow parte = partes.NewRow();
			// partes is a Clone plus two trailing columns, so the commitment's values fill the
			// leading columns in the same order.
			parte.ItemArray = compromisso.ItemArray;
			foreach (string valor in new string[] { "Valor", "ValorPago", "Saldo" })
				parte[valor] = Decimal.Round(Convert.ToDecimal(compromisso[valor]) * fator, 2);
			parte["CentroResultado"] = centro;
			parte["ContaApuracao"] = conta;
			return parte;
		}

		internal static DataTable NovaTabela(string nome, params string[] colunas)
		{
			DataTable tabela = new DataTable(nome);
			foreach (string coluna in colunas)
				tabela.Columns.Add(coluna, coluna == "Data" ? typeof(DateTime) : coluna == "Parcela" ? typeof(int) : typeof(string));
			foreach (string valor in new string[] { "Valor", "ValorPago", "Saldo" })
				tabela.Columns.Add(valor, typeof(decimal));
			return tabela;
		}

		private static DataTable SomarPorData(DataTable result)
		{
			DataTable soma = NovaTabela("Result", "Data");
			foreach (DataRow r in result.Rows)
			{
				// DataTable expressions take dates as #MM/dd/yyyy# regardless of culture. A day
				// already present accumulates; otherwise a zero row is added first.
				DataRow[] dia = soma.Select("Data = #" + Convert.ToDateTime(r["Data"]).ToString("MM/dd/yyyy") + "#");
				DataRow linha = dia.Length > 0 ? dia[0] : soma.Rows.Add(r["Data"], 0m, 0m, 0m);
				foreach (string valor in new string[] { "Valor", "ValorPago", "Saldo" })
					linha[valor] = (decimal)linha[valor] + (decimal)r[valor];
			}
			return soma;
		}

		internal static DataTable Total(DataTable result)
		{
			DataTable total = NovaTabela("Total");
			// A single row starts at zero and adds each row's three values; an empty result gives
			// zeros.
			DataRow linha = total.Rows.Add(0m, 0m, 0m);
			foreach (DataRow r in result.Rows)
				foreach (string valor in new string[] { "Valor", "ValorPago", "Saldo" })
					linha[valor] = (decimal)linha[valor] + (decimal)r[valor];
			return total;
		}

		/// <summary>The ids the screen put in the session ("CompromissosSelecionados": a DataSet's XML, column AutoId).</summary>
		internal List<int> IdsSelecionados()
		{
			List<int> ids = new List<int>();
			// The session's custom value must be a dictionary. An absent key becomes an empty
			// string through Convert.ToString.
			object xml = ((IDictionary)brabevexPb.Thread.Session.CustomValue)[COMPROMISSOS];
			DataSet ds = UtilidadesGn.XMLParaDataSet(Convert.ToString(xml));
			// Only the first table's AutoId column is read; a set without tables gives an empty
			// list.
			if (ds.Tables.Count > 0)
				foreach (DataRow r in ds.Tables[0].Rows)
					ids.Add(Convert.ToInt32(r["AutoId"]));
			return ids;
		}

		internal BrabevexHashTable Filtros()
		{
			return UtilidadesGn.Desserializar(Convert.ToString(((IDictionary)brabevexPb.Thread.Session.CustomValue)[FILTROS]));
		}
	}
}
