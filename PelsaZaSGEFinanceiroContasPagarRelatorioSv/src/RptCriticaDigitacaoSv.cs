/*
 * Builds the typing-review report with one SQL query. Process collects the grid's natures and the
 * screen's options. Gerar resolves the companies in scope through ControleEmpresa, then adds date,
 * status and nature conditions, each numbered by its position in the values list. Per instalment,
 * the query joins the commitments and returns their columns; per document, it joins them only when
 * the date belongs to a commitment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptCriticaDigitacao: the payables documents typed for the companies in scope (Empresa C/F/CF), for review, whose
	/// date (TipoData RC receipt, E issue, DC due, PV forecast of an instalment) falls in the period; StatusDocumento C cancelled,
	/// NC not cancelled, T all; the grid's natures kept ("I", or none chosen) or left out ("E"). Visao v1: one row per instalment;
	/// v2: one row per document. Table "Result", with when each document was typed.
	/// </summary>
	public class RptCriticaDigitacaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptCriticaDigitacao.rpt";

		public RptCriticaDigitacaoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			List<int> naturezas = new List<int>();
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					// Each grid row outside BrabevexMain gives a nature; positive ids are taken
					// once.
					int id = RptSaldoAdiantamentosSv.Id(BrabevexFilter.GetFieldsValues(filterSet, row)["Natureza"]);
					if (id > 0 && !naturezas.Contains(id))
						naturezas.Add(id);
				}
			return Gerar(Convert.ToString(pars["Empresa"]), Convert.ToString(pars["TipoData"]), RptSaldoAdiantamentosSv.Data(pars["DataInicial"]),
				RptSaldoAdiantamentosSv.Data(pars["DataFinal"]), Convert.ToString(pars["Acao"]), naturezas, Convert.ToString(pars["StatusDocumento"]),
				Convert.ToString(pars["Visao"]));
		}

		public DataSet Gerar(string consolidacao, string tipoData, DateTime dataInicial, DateTime dataFinal, string acao, List<int> naturezas,
			string status, string visao)
		{
			// DateTime.MinValue means a bound was not given, and the order check runs only when
			// both bounds are set.
			if (dataInicial > DateTime.MinValue && dataFinal > DateTime.MinValue && dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
			if (ctrlEmpresa.EmpresaCorrente == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			List<string> empresas = new List<string>();
			// An empty choice is treated as "C".
			Empresas escopo = ctrlEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao.Length == 0 ? "C" : consolidacao);
			escopo.LoadSet();
			foreach (Empresa empresa in escopo)
				empresas.Add(empresa.Codigo);

			bool porParcela = visao != "v2";
			// Any TipoData other than E, DC or PV, including empty, filters by receipt date.
			string data = tipoData == "E" ? "d.dataemissao" : tipoData == "DC" ? "c.datavencimento" : tipoData == "PV" ? "c.dataprevisao" : "d.datarecebimentodocto";
			// In view v2 filtered by DC or PV, commitments are joined but none of their columns
			// are selected, so distinct collapses a document with several instalments in the
			// period into one row.
			string sql = "select distinct d.filtroempresa as empresa, d.numerodocumento, td.codigo as tipodocumento, cd.codigo as credor,"
				+ " coalesce(pe.nome, '') as nomecredor, coalesce(n.estrutura, '') as natureza, coalesce(n.descricao, '') as descricaonatureza,"
				+ " d.dataemissao, d.datarecebimentodocto, d.valordocumento, coalesce(d.cancelado, false) as cancelado, d.brabevexrgdt as digitacao"
				+ (porParcela ? ", c.parcela, c.dataprevisao, c.datavencimento, c.valor" : "")
				+ " from documentos d join credores cd on cd.autoid = d.credordocumento left join pessoas pe on pe.autoid = cd.pessoacredor"
				+ " join tiposdocumentos td on td.autoid = d.tipodocdocumento left join naturezas n on n.autoid = d.naturezadocumento"
				+ (porParcela || data.StartsWith("c.") ? " left join compromissos c on c.documentocompromisso = d.autoid" : "")
				+ " where d.filtroempresa = any(@p0)";
			// @p0 is always the company codes, so later values start at @p1.
			List<object> valores = new List<object> { empresas.ToArray() };
			if (dataInicial > DateTime.MinValue)
			{
				valores.Add(dataInicial.Date);
				sql += " and " + data + " >= @p" + (valores.Count - 1);
			}
			if (dataFinal > DateTime.MinValue)
			{
				// The end bound is the day after, with "<", so the whole final day is included.
				valores.Add(dataFinal.Date.AddDays(1));
				sql += " and " + data + " < @p" + (valores.Count - 1);
			}
			// C keeps cancelled documents, T keeps everything, and any other value, NC or empty,
			// keeps only non-cancelled ones; a null flag counts as not cancelled.
			if (status == "C")
				sql += " and coalesce(d.cancelado, false) = true";
			else if (status != "T")
				sql += " and coalesce(d.cancelado, false) = false";
			if (naturezas.Count > 0)
			{
				valores.Add(naturezas.ToArray());
				// With "E", documents without a nature stay in. Otherwise only the chosen natures
				// pass, so a document without a nature is left out.
				sql += acao == "E" ? " and (d.naturezadocumento is null or not d.naturezadocumento = any(@p" + (valores.Count - 1) + "))"
					: " and d.naturezadocumento = any(@p" + (valores.Count - 1) + ")";
			}
			// Instalments follow their document, in instalment order.
			sql += " order by d.filtroempresa, d.numerodocumento" + (porParcela ? ", c.parcela" : "");

			DataTable resultado = brabevexPb.ExecuteQuery(sql, valores.ToArray());
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}
	}
}
