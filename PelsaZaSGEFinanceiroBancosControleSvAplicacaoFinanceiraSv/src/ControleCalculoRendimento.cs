using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Financeiro.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>
	/// Rendimento de uma aplicação num dia, sobre o saldo da aplicação nesse dia, conforme o tipo do indexador:
	/// fundo e moeda pela variação da cotação desde a anterior; índice pela taxa (%) da cotação do índice.
	/// A cotação de um indexador é Cotacao.ValorMedio (Valor quando ValorMedio é zero).
	/// </summary>
	public class ControleCalculoRendimento : BrabevexControlSv
	{
		public ControleCalculoRendimento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public decimal ObterValorRendimentoFundos(AplicacaoFinanceira aplicacao, Moeda indice, DateTime data)
		{
			return ObterValorRendimentoVariacao(aplicacao, indice, data);
		}

		public decimal ObterValorRendimentoMoeda(AplicacaoFinanceira aplicacao, Moeda indice, DateTime data)
		{
			return ObterValorRendimentoVariacao(aplicacao, indice, data);
		}

		/// <summary>
		/// Saldo x taxa do índice (última cotação até dataBase, em %) x percentual do índice da aplicação: o da faixa de
		/// rendimento pela idade da aplicação na data, senão PercentualIndice (zero = 100%).
		/// </summary>
		public decimal ObterValorRendimentoIndice(AplicacaoFinanceira aplicacao, Moeda indice, DateTime data, DateTime dataBase)
		{
			Cotacao cotacao = ObterCotacao(indice, dataBase, true);
			if (cotacao == null)
				return 0;
			decimal percentualIndice;
			if (aplicacao.FaixaRendimento != null)
				percentualIndice = ControleFaixaPorcentagem.ObterPorcentagemFaixa(brabevexPb, aplicacao.FaixaRendimento,
					new ControleAplicacao(brabevexPb, aplicacao).ObterIdadeDiasAplicacao(data));
			else
				percentualIndice = aplicacao.PercentualIndice > 0 ? aplicacao.PercentualIndice : 1;
			return ObterSaldo(aplicacao, data) * ValorCotacao(cotacao) / 100 * percentualIndice;
		}

		private decimal ObterValorRendimentoVariacao(AplicacaoFinanceira aplicacao, Moeda indice, DateTime data)
		{
			Cotacao atual = ObterCotacao(indice, data, true);
			if (atual == null || atual.DataCotacao.Date != data.Date)
				return 0;
			Cotacao anterior = ObterCotacao(indice, data, false);
			if (anterior == null || ValorCotacao(anterior) == 0)
				return 0;
			return ObterSaldo(aplicacao, data) * (ValorCotacao(atual) / ValorCotacao(anterior) - 1);
		}

		private decimal ObterSaldo(AplicacaoFinanceira aplicacao, DateTime data)
		{
			return new ControleAplicacao(brabevexPb, aplicacao).ObterSaldoAplicacao(data);
		}

		private Cotacao ObterCotacao(Moeda indice, DateTime data, bool incluirData)
		{
			Cotacoes cotacoes = new Cotacoes(brabevexPb);
			cotacoes.FilterByCodigo(indice);
			cotacoes.FilterByDataCotacao(incluirData ? "<=" : "<", data.Date);
			cotacoes.SortByDataCotacao(true);
			cotacoes.LoadSet(false, 1);
			return cotacoes.HasObjects ? cotacoes.CurrentObject : null;
		}

		private static decimal ValorCotacao(Cotacao cotacao)
		{
			return cotacao.ValorMedio != 0 ? cotacao.ValorMedio : cotacao.Valor;
		}
	}
}
