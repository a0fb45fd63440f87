using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    /// <summary>
    /// Computa o saldo bancário (Total de saldos anterior, atual e variação).
    /// Além disso quebra os totais por tipo de conta, mantendo cada total computado a parte.
    /// Em outras palavras, essa seção ajuda a compreender quais saldos de quais tipos de contas contribuem para os totais de saldo anterior e saldo atual.
    /// O "saldo anterior" é obtido com a data igual ao último dia do mês anterior.
    /// Exemplo..: Se o mês de competência escolhido for fevereiro então esse saldo é obtido com a data igual a 31/01/YYYY convertendo os valores para reais quando em moeda estrangeira.
    /// O "saldo atual" é obtido com a data igual ao último dia do mês de competência escolhido.
    /// Exemplo..: Se o mês de competência escolhido for fevereiro então esse saldo é obtido com a data igual a 28/02/YYYY convertendo os valores para reais quando em moeda estrangeira.
    /// </summary>
    /// <remarks>
    /// Essa classe pode gerar totalizações em MOEDA ESTRANGEIRA (Se for o caso de contas nessas moedas).
    /// O processo de conversão do "saldo conforme contrato de câmbio" é opcional e bem trivial. Só precisa que o objeto de seção do relatório
    /// de saldo bancário tenha uma cotação de compra associada.
    /// </remarks>
    public class BuilderSecaoSaldoBancario
    {
        /// <summary>
        /// Parâmetros usados para customizar esse relatório.
        /// </summary>
        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros { get; set; }
        /// <summary>
        /// Saldos de contas consultados no dia final do mês atual.
        /// </summary>
        public SaldosContasCaixas SaldosAtuais;
        /// <summary>
        /// Seção do relatório com os dados de saldo bancário obtidos.
        /// </summary>
        private SecaoSaldoBancario secao;
        /// <summary>
        /// Construtor.
        /// </summary>
        public BuilderSecaoSaldoBancario()
        {
            secao = new SecaoSaldoBancario();
        }
        /// <summary>
        /// Computa a seção de saldo bancário considerando exclusivamente os parâmetros informados.
        /// </summary>
        /// <returns>Seção computada.</returns>
        public SecaoSaldoBancario Build()
        {
            if (SaldosAtuais != null)
            {
                foreach (SaldoContaCaixa saldo in SaldosAtuais.Saldos)
                {
                    if (InteressaSecao(saldo))
                    {
                        // Balances are grouped by bank, so several accounts at the same bank add
                        // into a single total under that bank's key.
                        secao.AdicionarSaldoAtual(Classificar(saldo), saldo.Saldo);
                    }
                }
            }
            return secao;
        }
        /// <summary>
        /// Verifica se os dados desse saldo de conta é de interesse dessa seção do relatório.
        /// </summary>
        /// <param name="saldo">Saldo de conta sendo avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="saldo"/> interessa a essa seção.</returns>
        private bool InteressaSecao(SaldoContaCaixa saldo)
        {
            // Investment accounts are excluded here because they have their own section; inactive
            // accounts, cash boxes and accounts that do not generate cash flow are also left out.
            return
                saldo.ContaCaixa.EhConta &&
                saldo.ContaCaixa.GeraFluxoCaixa &&
                saldo.ContaCaixa.Ativa &&
                !saldo.ContaCaixa.Aplicacao &&
                Parametros.ConformeFiltroContaCaixa(saldo.ContaCaixa.AutoId);
        }
        /// <summary>
        /// Monta uma chave de classificação a partir do número e do nome do banco da conta indicada no <paramref name="saldo"/>.
        /// </summary>
        /// <param name="saldo">Contém a <see cref="SaldoContaCaixa.ContaCaixa"/> que será obtida a chave.</param>
        /// <returns>Uma chave para classificação do <paramref name="saldo"/>.</returns>
        private string Classificar(SaldoContaCaixa saldo)
        {
            // The key joins bank number and bank name with a slash, for example "001/Banco X"; two
            // accounts with the same number but differently written names produce separate keys.
            return string.Format("{0}/{1}", saldo.ContaCaixa.BancoNumero, saldo.ContaCaixa.Banco);
        }
    }
}
