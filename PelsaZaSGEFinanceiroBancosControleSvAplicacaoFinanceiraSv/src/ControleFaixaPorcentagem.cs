using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>
	/// Porcentagem de uma faixa de aplicação para uma idade em dias.
	/// </summary>
	public static class ControleFaixaPorcentagem
	{
		/// <summary>
		/// Fração (22,5% = 0,225) do item da faixa cujo intervalo DiasInicial..DiasFinal (0 = sem limite) contém a idade;
		/// sem item, ExcecaoPorcentagemFaixaNaoEncontrada com a idade como mensagem.
		/// </summary>
		public static decimal ObterPorcentagemFaixa(BrabevexPersistenceBroker brabevexPb, FaixaPorcentagemAplicacao faixa, int idadeDias)
		{
			ItensFaixaPorcentagemAplicacao itens = new ItensFaixaPorcentagemAplicacao(brabevexPb);
			itens.FilterByFaixa(faixa);
			itens.FilterByDiasInicial("<=", idadeDias);
			itens.SortByDiasInicial(true);
			itens.LoadSet();
			foreach (ItemFaixaPorcentagemAplicacao item in itens)
			{
				if (item.DiasFinal <= 0 || item.DiasFinal >= idadeDias)
					return item.Porcentagem / 100;
			}
			throw new ExcecaoPorcentagemFaixaNaoEncontrada(idadeDias.ToString());
		}
	}
}
