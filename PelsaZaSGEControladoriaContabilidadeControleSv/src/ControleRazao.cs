using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
	/// <summary>
	/// Razão da empresa contábil corrente: uma linha por conta movimentada por item de lançamento no período (table "Result": Data, Lote,
	/// NumeroLancamento, IdConta, Estrutura, DescricaoConta, Historico, Debito, Credito), por estrutura e data.
	/// </summary>
	public class ControleRazao : BrabevexControlSv
	{
		public ControleRazao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <param name="incluirEncerramento">false deixa de fora os lotes de encerramento do exercício.</param>
		/// <param name="conta">Só essa conta e as abaixo dela (null = todas).</param>
		/// <param name="estruturaInicial">Só contas de estrutura a partir dessa ("" = sem limite).</param>
		/// <param name="estruturaFinal">Só contas de estrutura até essa, com as abaixo dela ("" = sem limite).</param>
		/// <param name="escopoEmpresas">"" = todas as empresas da empresa contábil; "C", "CF", "F" = consolidação da empresa corrente.</param>
		public DataSet ObterDadosRazao(DateTime dataInicial, DateTime dataFinal, bool incluirEncerramento, Conta conta, string estruturaInicial,
			string estruturaFinal, string escopoEmpresas)
		{
			ItensLancamentos itens = new ItensLancamentos(brabevexPb);
			Lancamentos lancamentos = new Lancamentos(brabevexPb);
			Lotes lotes = new Lotes(brabevexPb);
			Contas debito = new Contas(brabevexPb);
			Contas credito = new Contas(brabevexPb);
			itens.FilterByLancamentoDono(lancamentos);
			itens.FilterByContaDebito(BRABEVEX_JOIN_TYPE.LEFT_JOIN, debito);
			itens.FilterByContaCredito(BRABEVEX_JOIN_TYPE.LEFT_JOIN, credito);
			lancamentos.FilterByLoteLancamento(BRABEVEX_JOIN_TYPE.LEFT_JOIN, lotes);
			lancamentos.FilterByFiltroEmpresaContabil(new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente.Codigo);
			if (dataInicial > DateTime.MinValue)
				lancamentos.FilterByData(">=", dataInicial);
			if (dataFinal > DateTime.MinValue)
				lancamentos.FilterByData("<=", dataFinal);
			if (!String.IsNullOrEmpty(escopoEmpresas))
				lancamentos.BrabevexFilterBy(0, "", 0, Lancamento.FiltroEmpresaNormal_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN,
					new ControleEmpresa(brabevexPb).ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas), Empresa.Codigo_Name, 0);
			itens.SelectValor("Valor");
			itens.SelectHistoricoCompilado("Historico");
			debito.SelectAutoId("IdDebito");
			debito.SelectEstrutura("EstruturaDebito");
			debito.SelectDescricao("DescricaoDebito");
			credito.SelectAutoId("IdCredito");
			credito.SelectEstrutura("EstruturaCredito");
			credito.SelectDescricao("DescricaoCredito");
			lancamentos.SelectData("Data");
			lancamentos.SelectNumero("NumeroLancamento");
			lotes.SelectIdentificador("Lote");
			itens.LoadSet();

			DataTable t = new DataTable("Result");
			t.Columns.Add("Data", typeof(DateTime));
			t.Columns.Add("Lote", typeof(string));
			t.Columns.Add("NumeroLancamento", typeof(int));
			t.Columns.Add("IdConta", typeof(int));
			t.Columns.Add("Estrutura", typeof(string));
			t.Columns.Add("DescricaoConta", typeof(string));
			t.Columns.Add("Historico", typeof(string));
			t.Columns.Add("Debito", typeof(decimal));
			t.Columns.Add("Credito", typeof(decimal));

			string filtroConta = conta == null ? "" : conta.Estrutura;
			if (itens.BrabevexObjectsTable != null)
				foreach (DataRow r in itens.BrabevexObjectsTable.Rows)
				{
					string lote = r["Lote"] == DBNull.Value ? "" : r["Lote"].ToString();
					if (!incluirEncerramento && lote.StartsWith(ControleBalancete.PREFIXO_LOTE_ENCERRAMENTO))
						continue;
					decimal valor = r["Valor"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Valor"]);
					foreach (string lado in new string[] { "Debito", "Credito" })
					{
						if (r["Id" + lado] == DBNull.Value)
							continue;
						string estrutura = r["Estrutura" + lado].ToString();
						if (filtroConta != "" && estrutura != filtroConta && !estrutura.StartsWith(filtroConta + "."))
							continue;
						if (!String.IsNullOrEmpty(estruturaInicial) && String.CompareOrdinal(estrutura, estruturaInicial) < 0)
							continue;
						if (!String.IsNullOrEmpty(estruturaFinal) && String.CompareOrdinal(estrutura, estruturaFinal) > 0 && !estrutura.StartsWith(estruturaFinal + "."))
							continue;
						t.Rows.Add(r["Data"], lote, r["NumeroLancamento"] == DBNull.Value ? 0 : Convert.ToInt32(r["NumeroLancamento"]),
							r["Id" + lado], estrutura, r["Descricao" + lado], r["Historico"], lado == "Debito" ? valor : 0, lado == "Credito" ? valor : 0);
					}
				}

			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			t.DefaultView.Sort = "Estrutura, Data, NumeroLancamento";
			ds.Tables.Remove(t);
			ds.Tables.Add(t.DefaultView.ToTable("Result"));
			return ds;
		}
	}
}
