using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
	/// <summary>
	/// Balancete da empresa contábil corrente: uma linha por conta do plano (table "Result": IdConta, CodigoReduzido, Estrutura,
	/// Descricao, TipoCreditoDebito, TipoDetalheTotalizador, Nivel, SaldoAnterior, Debitos, Creditos, SaldoAtual). Saldos seguem a
	/// natureza da conta (positivo = saldo da sua natureza); totalizadoras somam as contas abaixo da sua estrutura.
	/// </summary>
	public class ControleBalancete : BrabevexControlSv
	{
		/// <summary>Lotes de encerramento do exercício: identificador "EE" + data (ControleLote.GerarIdentificador("EE", data)).</summary>
		public const string PREFIXO_LOTE_ENCERRAMENTO = "EE";

		public ControleBalancete(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet ObterDadosBalancete(DateTime dataInicial, DateTime dataFinal, Conta conta, int nivel, string tipoVisao, string estrutura, string escopoEmpresas)
		{
			return ObterDadosBalancete(dataInicial, dataFinal, conta, nivel, tipoVisao, estrutura, escopoEmpresas, false);
		}

		/// <param name="conta">Só essa conta e as abaixo dela (null = todas).</param>
		/// <param name="nivel">Só contas até esse nível (&lt;= 0 = todos).</param>
		/// <param name="tipoVisao">"S" só totalizadoras, "A" só analíticas, outro valor todas.</param>
		/// <param name="estrutura">Só contas cuja estrutura começa por esse texto ("" = todas).</param>
		/// <param name="escopoEmpresas">"" = todas as empresas da empresa contábil; "C", "CF", "F" = consolidação da empresa corrente.</param>
		/// <param name="ignorarEncerramentoExercicioData">Deixa de fora os lançamentos de encerramento datados em dataFinal.</param>
		public DataSet ObterDadosBalancete(DateTime dataInicial, DateTime dataFinal, Conta conta, int nivel, string tipoVisao, string estrutura, string escopoEmpresas, bool ignorarEncerramentoExercicioData)
		{
			string filtroConta = conta == null ? "" : conta.Estrutura;
			return Montar(dataInicial, dataFinal, filtroConta, nivel, tipoVisao, estrutura, escopoEmpresas, null, ignorarEncerramentoExercicioData);
		}

		/// <param name="filtroPlanoContas">Chave do plano de contas (null/"" = plano corrente).</param>
		/// <param name="niveisPlano">Só contas até esse nível quando nivel &lt;= 0 (&lt;= 0 = todos).</param>
		public DataSet ObterDadosBalancete(DateTime dataInicial, DateTime dataFinal, Conta conta, int nivel, string tipoVisao, string estrutura, string escopoEmpresas, string filtroPlanoContas, int niveisPlano)
		{
			string filtroConta = conta == null ? "" : conta.Estrutura;
			return Montar(dataInicial, dataFinal, filtroConta, nivel > 0 ? nivel : niveisPlano, tipoVisao, estrutura, escopoEmpresas, filtroPlanoContas, false);
		}

		/// <summary>Nível da conta: quantidade de segmentos da estrutura ("1.01.002" = 3).</summary>
		public static int NivelEstrutura(string estrutura)
		{
			return String.IsNullOrEmpty(estrutura) ? 0 : estrutura.Split('.').Length;
		}

		private DataSet Montar(DateTime dataInicial, DateTime dataFinal, string filtroConta, int nivel, string tipoVisao, string estrutura,
			string escopoEmpresas, string filtroPlanoContas, bool ignorarEncerramento)
		{
			if (String.IsNullOrEmpty(filtroPlanoContas))
				filtroPlanoContas = new ControlePlanoContas(brabevexPb).PlanoContasCorrente.EKey;

			Contas contas = new Contas(brabevexPb);
			contas.FilterByFiltroPlanoContas(filtroPlanoContas);
			contas.SortByEstrutura();
			contas.LoadSet();

			// debitos/creditos antes do período [0,1] e no período [2,3], por conta analítica
			Dictionary<int, decimal[]> movimento = ObterMovimento(dataInicial, dataFinal, escopoEmpresas, ignorarEncerramento);

			DataTable tabela = NovaTabela();
			List<Conta> todas = new List<Conta>();
			foreach (Conta c in contas)
				todas.Add(c);

			foreach (Conta c in todas)
			{
				int nivelConta = NivelEstrutura(c.Estrutura);
				if (nivel > 0 && nivelConta > nivel)
					continue;
				if (filtroConta != "" && c.Estrutura != filtroConta && !c.Estrutura.StartsWith(filtroConta + "."))
					continue;
				if (!String.IsNullOrEmpty(estrutura) && !c.Estrutura.StartsWith(estrutura))
					continue;
				bool totalizadora = c.TipoDetalheTotalizador == "T";
				if ((tipoVisao == "S" && !totalizadora) || (tipoVisao == "A" && totalizadora))
					continue;

				decimal[] soma = new decimal[4];
				foreach (Conta a in todas)
				{
					decimal[] m;
					if ((a.AutoId == c.AutoId || a.Estrutura.StartsWith(c.Estrutura + ".")) && movimento.TryGetValue(a.AutoId, out m))
						for (int i = 0; i < 4; i++)
							soma[i] += m[i];
				}

				int sinal = c.TipoCreditoDebito == "C" ? -1 : 1;
				decimal saldoAnterior = sinal * (soma[0] - soma[1]);
				DataRow linha = tabela.NewRow();
				linha["IdConta"] = c.AutoId;
				linha["CodigoReduzido"] = c.CodigoReduzido;
				linha["Estrutura"] = c.Estrutura;
				linha["Descricao"] = c.Descricao;
				linha["TipoCreditoDebito"] = c.TipoCreditoDebito;
				linha["TipoDetalheTotalizador"] = c.TipoDetalheTotalizador;
				linha["Nivel"] = nivelConta;
				linha["SaldoAnterior"] = saldoAnterior;
				linha["Debitos"] = soma[2];
				linha["Creditos"] = soma[3];
				linha["SaldoAtual"] = saldoAnterior + sinal * (soma[2] - soma[3]);
				tabela.Rows.Add(linha);
			}

			DataSet ds = new DataSet();
			ds.Tables.Add(tabela);
			return ds;
		}

		private static DataTable NovaTabela()
		{
			DataTable t = new DataTable("Result");
			t.Columns.Add("IdConta", typeof(int));
			t.Columns.Add("CodigoReduzido", typeof(int));
			t.Columns.Add("Estrutura", typeof(string));
			t.Columns.Add("Descricao", typeof(string));
			t.Columns.Add("TipoCreditoDebito", typeof(string));
			t.Columns.Add("TipoDetalheTotalizador", typeof(string));
			t.Columns.Add("Nivel", typeof(int));
			t.Columns.Add("SaldoAnterior", typeof(decimal));
			t.Columns.Add("Debitos", typeof(decimal));
			t.Columns.Add("Creditos", typeof(decimal));
			t.Columns.Add("SaldoAtual", typeof(decimal));
			return t;
		}

		/// <summary>
		/// Débitos e créditos por conta dos itens de lançamento da empresa contábil corrente até dataFinal: [0] débitos e [1] créditos
		/// antes de dataInicial, [2] débitos e [3] créditos de dataInicial a dataFinal. Um item debita ContaDebito e credita ContaCredito
		/// (as que tiver) no seu Valor.
		/// </summary>
		internal Dictionary<int, decimal[]> ObterMovimento(DateTime dataInicial, DateTime dataFinal, string escopoEmpresas, bool ignorarEncerramento)
		{
			EmpresaContabil empresaContabil = new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente;

			ItensLancamentos itens = new ItensLancamentos(brabevexPb);
			Lancamentos lancamentos = new Lancamentos(brabevexPb);
			Lotes lotes = new Lotes(brabevexPb);
			itens.FilterByLancamentoDono(lancamentos);
			lancamentos.FilterByLoteLancamento(BRABEVEX_JOIN_TYPE.LEFT_JOIN, lotes);
			lancamentos.FilterByFiltroEmpresaContabil(empresaContabil.Codigo);
			if (dataFinal > DateTime.MinValue)
				lancamentos.FilterByData("<=", dataFinal);
			if (!String.IsNullOrEmpty(escopoEmpresas))
				lancamentos.BrabevexFilterBy(0, "", 0, Lancamento.FiltroEmpresaNormal_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN,
					new ControleEmpresa(brabevexPb).ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas), Empresa.Codigo_Name, 0);
			itens.SelectValor("Valor");
			itens.SelectContaDebito("ContaDebito");
			itens.SelectContaCredito("ContaCredito");
			lancamentos.SelectData("DataLancamento");
			lotes.SelectIdentificador("IdentificadorLote");
			itens.LoadSet();

			Dictionary<int, decimal[]> movimento = new Dictionary<int, decimal[]>();
			if (itens.BrabevexObjectsTable == null)
				return movimento;
			foreach (DataRow r in itens.BrabevexObjectsTable.Rows)
			{
				DateTime data = Convert.ToDateTime(r["DataLancamento"]);
				string lote = r["IdentificadorLote"] == DBNull.Value ? "" : r["IdentificadorLote"].ToString();
				if (ignorarEncerramento && data.Date == dataFinal.Date && lote.StartsWith(PREFIXO_LOTE_ENCERRAMENTO))
					continue;
				decimal valor = r["Valor"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Valor"]);
				int desloc = data < dataInicial ? 0 : 2;
				Acumular(movimento, r["ContaDebito"], desloc, valor);
				Acumular(movimento, r["ContaCredito"], desloc + 1, valor);
			}
			return movimento;
		}

		private static void Acumular(Dictionary<int, decimal[]> movimento, object conta, int posicao, decimal valor)
		{
			if (conta == null || conta == DBNull.Value)
				return;
			int id = Convert.ToInt32(conta);
			decimal[] m;
			if (!movimento.TryGetValue(id, out m))
				movimento[id] = m = new decimal[4];
			m[posicao] += valor;
		}
	}
}
