/*
 * Builds the commission current-account report for commercial agents. Process turns the raw filter
 * values into typed arguments. Gerar loads either the chosen agent or every agent sorted by code,
 * then hands them to one of three table builders chosen by view. All builders read entries through
 * Movimentos, which drops cancelled ones, and sign them through Valor. The analytic and summary
 * builders also take an opening balance from Saldo and an IRRF amount from IRRF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Vendas.ControleSv;

namespace PelsaZa.SGE.Vendas.RelatorioSv
{
	/// <summary>
	/// Server side of RptContaCorrenteAgenteComercial: the agents' commission current account between two document dates
	/// (cancelled entries left out; credits add, debits subtract). Table "Result" by view: v1 each entry with its running
	/// balance between the opening and closing lines, v2 one line per agent, v3 one line per agent and client. IRRF (% of a
	/// positive closing balance) and the net value close v1 and v2. Table property "PularPagina": a page per agent.
	/// </summary>
	public class RptContaCorrenteAgenteComercialSv : BrabevexControlSv, IBrabevexProcessSv
	{
		/// <summary>
		/// Assigned to layoutName on every Process call.
		/// </summary>
		public const string LAYOUT = "RptContaCorrenteAgenteComercial.rpt";

		public RptContaCorrenteAgenteComercialSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			object agente = pars["AgComercial"];
			// A null, DBNull or empty agent becomes 0, meaning all agents. PularPagina is on for
			// "true" in any case or for "1". A non-numeric IRRF rate becomes 0, which gives no
			// IRRF.
			return Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]),
				agente == null || agente == DBNull.Value || Convert.ToString(agente).Length == 0 ? 0 : Convert.ToInt32(agente),
				Convert.ToString(pars["Visao"]), Numero(pars["ImpostoIRRF"]), Convert.ToString(pars["PularPagina"]).Equals("true", StringComparison.OrdinalIgnoreCase) || Convert.ToString(pars["PularPagina"]) == "1");
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, int idAgente, string visao, decimal percentualIRRF, bool pularPagina)
		{
			// Empty dates both come back from Data as MinValue and pass this check.
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			List<AgenteComercial> agentes = new List<AgenteComercial>();
			// An id that finds no agent leaves the list empty, so the table has its columns but no
			// rows.
			if (idAgente > 0)
			{
				AgenteComercial agente = new ControleAgenteComercial(brabevexPb).ObterAgenteComercial(idAgente);
				if (agente != null)
					agentes.Add(agente);
			}
			else
			{
				AgentesComerciais todos = new AgentesComerciais(brabevexPb);
				todos.SortByCodigo();
				todos.LoadSet();
				foreach (AgenteComercial agente in todos)
					agentes.Add(agente);
			}
			// Only "v2" and "v3" pick the other builders; any other view, empty included, is
			// analytic.
			DataTable resultado = visao == "v2" ? Sintetico(agentes, dataInicial, dataFinal, percentualIRRF)
				: visao == "v3" ? PorCliente(agentes, dataInicial, dataFinal) : Analitico(agentes, dataInicial, dataFinal, percentualIRRF);
			resultado.ExtendedProperties["PularPagina"] = pularPagina;
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		private DataTable Analitico(List<AgenteComercial> agentes, DateTime dataInicial, DateTime dataFinal, decimal percentualIRRF)
		{
			DataTable tabela = Tabela("Agente", "Data", "Documento", "Historico", "Cliente");
			foreach (string coluna in new string[] { "Credito", "Debito", "Saldo" })
				tabela.Columns.Add(coluna, typeof(decimal));
			// Tabela made every column a string. Data can still switch to DateTime here because
			// the table has no rows yet.
			tabela.Columns["Data"].DataType = typeof(DateTime);
			foreach (AgenteComercial agente in agentes)
			{
				decimal saldo = Saldo(agente, dataInicial);
				List<MovimentoCCAgenteComercial> movimentos = Movimentos(agente, dataInicial, dataFinal);
				// Agents with no entries in the period and a zero opening balance get no lines at
				// all.
				if (movimentos.Count == 0 && saldo == 0)
					continue;
				string nome = Nome(agente);
				tabela.Rows.Add(nome, dataInicial, "", "SALDO ANTERIOR", "", 0m, 0m, saldo);
				foreach (MovimentoCCAgenteComercial movimento in movimentos)
				{
					decimal valor = Valor(movimento);
					saldo += valor;
					// Positive values fill Credito and negative ones fill Debito as positive
					// amounts. Example: opening 100, then +50 gives balance 150, then -30 gives
					// Debito 30 and balance 120.
					tabela.Rows.Add(nome, movimento.DataDocumento, movimento.NumDocumento_obsoleto, movimento.Historico, NomeCliente(movimento),
						valor > 0 ? valor : 0m, valor < 0 ? -valor : 0m, saldo);
				}
				decimal irrf = IRRF(saldo, percentualIRRF);
				tabela.Rows.Add(nome, dataFinal, "", "SALDO FINAL", "", 0m, 0m, saldo);
				// Continuing the example at a rate of 0.015: IRRF is 1.80, and both the IRRF line
				// and the SALDO LÍQUIDO line show 118.20. No IRRF lines appear when the final
				// balance is zero or negative.
				if (irrf > 0)
				{
					tabela.Rows.Add(nome, dataFinal, "", "IRRF " + (percentualIRRF * 100).ToString("0.##") + "%", "", 0m, irrf, saldo - irrf);
					tabela.Rows.Add(nome, dataFinal, "", "SALDO LÍQUIDO", "", 0m, 0m, saldo - irrf);
				}
			}
			return tabela;
		}

		private DataTable Sintetico(List<AgenteComercial> agentes, DateTime dataInicial, DateTime dataFinal, decimal percentualIRRF)
		{
			DataTable tabela = Tabela("Agente");
			foreach (string coluna in new string[] { "SaldoAnterior", "Creditos", "Debitos", "SaldoFinal", "IRRF", "Liquido" })
				tabela.Columns.Add(coluna, typeof(decimal));
			foreach (AgenteComercial agente in agentes)
			{
				decimal anterior = Saldo(agente, dataInicial), creditos = 0, debitos = 0;
				List<MovimentoCCAgenteComercial> movimentos = Movimentos(agente, dataInicial, dataFinal);
				if (movimentos.Count == 0 && anterior == 0)
					continue;
				foreach (MovimentoCCAgenteComercial movimento in movimentos)
				{
					decimal valor = Valor(movimento);
					// Debits add up as positive amounts, since the value is negative. A zero value
					// falls in the debit branch but adds nothing.
					if (valor > 0) creditos += valor; else debitos -= valor;
				}
				// Example: opening 100, credits 50, debits 30 give final 120, IRRF 1.80 at 0.015,
				// and net 118.20.
				decimal final = anterior + creditos - debitos, irrf = IRRF(final, percentualIRRF);
				tabela.Rows.Add(Nome(agente), anterior, creditos, debitos, final, irrf, final - irrf);
			}
			return tabela;
		}

		/// <summary>
		/// Period totals per agent and client name, with no opening balance and no IRRF. Entries
		/// without a client are grouped under an empty name. The sorted dictionary orders each
		/// agent's rows by client name.
		/// </summary>
		private DataTable PorCliente(List<AgenteComercial> agentes, DateTime dataInicial, DateTime dataFinal)
		{
			DataTable tabela = Tabela("Agente", "Cliente");
			foreach (string coluna in new string[] { "Creditos", "Debitos", "Saldo" })
				tabela.Columns.Add(coluna, typeof(decimal));
			foreach (AgenteComercial agente in agentes)
			{
				SortedDictionary<string, decimal[]> clientes = new SortedDictionary<string, decimal[]>();
				foreach (MovimentoCCAgenteComercial movimento in Movimentos(agente, dataInicial, dataFinal))
				{
					string cliente = NomeCliente(movimento);
					decimal[] totais;
					if (!clientes.TryGetValue(cliente, out totais))
						clientes[cliente] = totais = new decimal[2];
					decimal valor = Valor(movimento);
					if (valor > 0) totais[0] += valor; else totais[1] -= valor;
				}
				foreach (KeyValuePair<string, decimal[]> cliente in clientes)
					tabela.Rows.Add(Nome(agente), cliente.Key, cliente.Value[0], cliente.Value[1], cliente.Value[0] - cliente.Value[1]);
			}
			return tabela;
		}

		/// <summary>Balance of the agent's entries dated before the given date.</summary>
		private decimal Saldo(AgenteComercial agente, DateTime antesDe)
		{
			decimal saldo = 0;
			foreach (MovimentoCCAgenteComercial movimento in Movimentos(agente, DateTime.MinValue, antesDe.AddDays(-1)))
				saldo += Valor(movimento);
			return saldo;
		}

		/// <summary>
		/// A MinValue start means no lower bound. The end is exclusive at the next midnight, so
		/// entries with a time on the last day still count. Cancelled entries are dropped in memory
		/// after loading.
		/// </summary>
		private List<MovimentoCCAgenteComercial> Movimentos(AgenteComercial agente, DateTime de, DateTime ate)
		{
			MovimentosCCAgenteComercial movimentos = new MovimentosCCAgenteComercial(brabevexPb);
			movimentos.FilterByAgenteComercialMovimento(agente);
			if (de != DateTime.MinValue)
				movimentos.FilterByDataDocumento(">=", de.Date);
			movimentos.FilterByDataDocumento("<", ate.Date.AddDays(1));
			movimentos.SortByDataDocumento();
			movimentos.SortBySequencial();
			movimentos.LoadSet();
			List<MovimentoCCAgenteComercial> lista = new List<MovimentoCCAgenteComercial>();
			foreach (MovimentoCCAgenteComercial movimento in movimentos)
				if (!movimento.Cancelado)
					lista.Add(movimento);
			return lista;
		}

		/// <summary>The entry's value signed by its type: credit positive, debit negative.</summary>
		private static decimal Valor(MovimentoCCAgenteComercial movimento)
		{
			TipoMovtoCCAgenteComercial tipo = movimento.TipoDoMovimento;
			decimal valor = Math.Round(movimento.Valor, 2);
			return tipo != null && tipo.DebitoCredito == "D" ? -valor : valor;
		}

		/// <summary>
		/// Zero unless both the balance and the rate are positive. Otherwise balance times rate is
		/// rounded to 2 places with Math.Round's default midpoint-to-even rule, so 120 at 0.015
		/// gives 1.80.
		/// </summary>
		public static decimal IRRF(decimal saldo, decimal percentual)
		{
			return saldo > 0 && percentual > 0 ? Math.Round(saldo * percentual, 2) : 0m;
		}

		/// <summary>
		/// The trim removes the separator when the code or description is empty, so code "" with
		/// description "X" gives "X". It would also trim leading or trailing dashes that belong to
		/// the values themselves.
		/// </summary>
		private static string Nome(AgenteComercial agente)
		{
			return (agente.Codigo + " - " + agente.Descricao).Trim(' ', '-');
		}

		private static string NomeCliente(MovimentoCCAgenteComercial movimento)
		{
			Cliente cliente = movimento.Cliente;
			return cliente == null || cliente.PessoaCliente == null ? "" : cliente.PessoaCliente.Nome;
		}

		/// <summary>
		/// Every table is named "Result", and its starting columns are strings.
		/// </summary>
		private static DataTable Tabela(params string[] colunas)
		{
			DataTable tabela = new DataTable("Result");
			foreach (string coluna in colunas)
				tabela.Columns.Add(coluna, typeof(string));
			return tabela;
		}

		/// <summary>
		/// Null, DBNull or empty text becomes MinValue; any other value is parsed and has its time
		/// stripped.
		/// </summary>
		private static DateTime Data(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}

		/// <summary>
		/// Parses with the current culture; null or non-numeric text gives 0.
		/// </summary>
		private static decimal Numero(object valor)
		{
			decimal numero;
			return valor != null && decimal.TryParse(Convert.ToString(valor), out numero) ? numero : 0m;
		}
	}
}
