using System;
using System.Collections;
using System.Data;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv
{
	/// <summary>Tabelas auxiliares e dias úteis dos relatórios de fluxo de caixa.</summary>
	public partial class ControleRelatorio
	{
		/// <summary>Tabela "Periodico": um documento por linha (MontarValorescomCentro).</summary>
		private DataTable GerarTabelaPeriodico()
		{
			DataTable dt = new DataTable("Periodico");
			foreach (string coluna in new string[] { "CliForn", "TipoDoc", "NroDocumento", "CentroResultado", "Emissao", "Vencimento", "Prevista", "Natureza", "Duvidoso", "Empresa" })
				dt.Columns.Add(coluna, typeof(string));
			foreach (string coluna in new string[] { "ValorPagar", "ValorReceber", "Soma" })
				dt.Columns.Add(coluna, typeof(decimal));
			return dt;
		}

		/// <summary>A data, ou o primeiro dia útil depois dela (sábados, domingos e feriados cadastrados não são úteis).</summary>
		private DateTime VerificaDiaUtil(DateTime data)
		{
			while (true)
			{
				Feriado feriado = new Feriado(brabevexPb);
				feriado.Dia = (short)data.Day;
				feriado.Mes = (short)data.Month;
				if (data.DayOfWeek != DayOfWeek.Saturday && data.DayOfWeek != DayOfWeek.Sunday && !feriado.Exists())
					return data;
				data = data.AddDays(1);
			}
		}

		/// <summary>
		/// Linha "Saldo Inicial" da tabela de valores adicionais: em cada dia do período, o saldo das contas caixas
		/// visíveis da empresa corrente no fim do dia anterior, na coluna do dia da semana.
		/// </summary>
		private DataTable InserirValoresAdicionais(DataTable tabela, DateTime dataini, DateTime datafim, string tipofluxo)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			ControleContaCorrenteProprio contaCorrente = new ControleContaCorrenteProprio(brabevexPb);
			ArrayList contas = new ArrayList(new ControleContaCaixa(brabevexPb).ObterContasCaixasVisiveis(empresa));
			string[] colunas = { "ValorPD", "ValorPM", "ValorPT", "ValorPW", "ValorPQ", "ValorPS", "ValorPSB" };
			for (DateTime dia = dataini.Date; dia <= datafim.Date; dia = dia.AddDays(1))
			{
				decimal saldo = 0;
				foreach (ContaCaixa conta in contas)
					saldo += contaCorrente.ObterSaldoFinal(dia.AddDays(-1), conta);
				DataRow linha = tabela.Rows.Find(new object[] { dia.Year, CalcularSemana(dia), "Saldo Inicial" });
				if (linha == null)
				{
					linha = tabela.NewRow();
					linha["Ano"] = dia.Year;
					linha["Semana"] = CalcularSemana(dia);
					linha["Descricao"] = "Saldo Inicial";
					tabela.Rows.Add(linha);
				}
				linha[colunas[(int)dia.DayOfWeek]] = saldo;
			}
			return tabela;
		}
	}
}
