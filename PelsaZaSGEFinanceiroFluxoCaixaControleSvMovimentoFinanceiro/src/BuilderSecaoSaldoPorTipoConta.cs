using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
	/// <summary>
	/// Builder responsável por computar os dados relacionados à seção "Saldo por tipo de conta".
	/// </summary>
	/// <remarks>
	/// Os dados de saldo anterior e atual são associados com base na informação de tipo de conta (Conta/Caixa) e isso fica na classe objetiva SecaoSaldoPorTipoConta.
	/// O "saldo anterior" é obtido com a data igual à data do mês de competência menos um (-1).
	/// Exemplo..: Se o mês de competência escolhido for fevereiro então esse saldo é obtido com a data igual a 01/01/YYYY convertendo os valores para moeda nacional quando em moeda estrangeira.
	/// O "saldo atual" é obtido com a data igual à data do mês de competência.
	/// Exemplo..: Se o mês de competência escolhido for fevereiro então esse saldo é obtido com a data igual a 01/02/YYYY convertendo os valores para moeda nacional quando em moeda estrangeira.
	/// </remarks>
	public class BuilderSecaoSaldoPorTipoConta
    {
		/// <summary>
        /// Parâmetros usados para customizar esse relatório.
		/// </summary>
		public ParametrizacaoRelatorioMovimentoFinanceiro Parametros { get; set; }  
        /// <summary>
        /// Saldos de contas consultados no primeiro dia do mês anterior.
        /// </summary>
        public SaldosContasCaixas SaldosAnterioresContas;
        /// <summary>
        /// Saldos de contas consultados no primeiro dia do mês atual.
        /// </summary>
        public SaldosContasCaixas SaldosAtuaisContas;
        /// <summary>
        /// Seção do relatório com os dados de saldo bancário obtidos.
        /// </summary>
        private SecaoSaldoPorTipoConta secao;
        /// <summary>
        /// Construtor.
        /// </summary>
        public BuilderSecaoSaldoPorTipoConta()
        {
            secao = new SecaoSaldoPorTipoConta();
        }
        /// <summary>
        /// Computa a seção de saldo bancário considerando exclusivamente os parâmetros informados.
        /// </summary>
        /// <returns>Seção computada.</returns>
        public SecaoSaldoPorTipoConta Build()
        {
            // Prior and current balances go through the same filter and classification, so the
            // "Conta" and "Caixa" keys match between the two totals.
            if (SaldosAnterioresContas != null)
            {
                foreach (SaldoContaCaixa saldo in SaldosAnterioresContas.Saldos)
                {
                    if (InteressaSecao(saldo))
                    {
                        secao.AdicionarSaldoAnterior(Classificar(saldo.ContaCaixa), saldo.Saldo);
                    }
                }
            }
            if (SaldosAtuaisContas != null)
            {
                foreach (SaldoContaCaixa saldo in SaldosAtuaisContas.Saldos)
                {
                    if (InteressaSecao(saldo))
                    {
                        secao.AdicionarSaldoAtual(Classificar(saldo.ContaCaixa), saldo.Saldo);
                    }
                }
            }
            return secao;
        }
        /// <summary>
        /// Classifica um determinada <paramref name="contaCaixa"/> considerando se é uma conta (pela propriedade de objeto de modelo <see cref="ContaCaixa.EhConta"/>).
        /// </summary>
        /// <param name="contaCaixa">Conta a ser classificada.</param>
        /// <returns>"Conta" ou "Caixa" considerando a propriedade <see cref="ContaCaixa.EhConta"/>.</returns>
        private string Classificar(ContaCaixa contaCaixa)
        {
            // Only two keys exist, so every included balance lands in one of two totals.
            return contaCaixa.EhConta ? "Conta" : "Caixa";
        }
        /// <summary>
        /// Verifica se os dados desse saldo de conta é de interesse dessa seção do relatório.
        /// </summary>
        /// <param name="saldo">Saldo de conta sendo avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="saldo"/> interessa a essa seção.</returns>
        private bool InteressaSecao(SaldoContaCaixa saldo)
        {
            // Unlike the bank-balance section, EhConta is not required here, so cash boxes are
            // included and are separated out by Classificar.
            return saldo.ContaCaixa.GeraFluxoCaixa && saldo.ContaCaixa.Ativa && !saldo.ContaCaixa.Aplicacao && Parametros.ConformeFiltroContaCaixa(saldo.ContaCaixa.AutoId);
        }
    }
}
