using System.Collections.Generic;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    /// <summary>
    /// Computa o saldo de aplicações financeiras (Total de saldos anterior, atual e variação).
    /// Também computa os documentos bancários relacionados a aplicações financeiras (Total aplicado, total resgatado, total de rendimentos, total de IRRF e total de documentos a crédito e débito).
    /// O "saldo anterior" é obtido com a data igual ao último dia do mês anterior.
    /// Exemplo..: Se o mês de competência escolhido for fevereiro então esse saldo é obtido com a data igual a 31/01/YYYY convertendo os valores para reais quando em moeda estrangeira.
    /// O "saldo atual" é obtido com a data igual ao último dia do mês de competência escolhido.
    /// Exemplo..: Se o mês de competência escolhido for fevereiro então esse saldo é obtido com a data igual a 28/02/YYYY convertendo os valores para reais quando em moeda estrangeira.
    /// </summary>
    /// <remarks>
    /// Essa classe pode gerar totalizações em MOEDA ESTRANGEIRA (Se for o caso de contas nessas moedas).
    /// </remarks>
    public class BuilderSecaoAplicacoesFinanceiras
    {
		/// <summary>
        /// Parâmetros usados para customizar esse relatório.
		/// </summary>
		public ParametrizacaoRelatorioMovimentoFinanceiro Parametros { get; set; }
        /// <summary>
        /// Saldos de contas consultados no mês anterior.
        /// </summary>
        public SaldosContasCaixas SaldosAnterioresContas;
        /// <summary>
        /// Documentos bancários relacionados.
        /// </summary>
        public IList<DocumentoBancario> DocumentosBancarios;
        /// <summary>
        /// Seção do relatório com os dados de aplicações financeiras obtidos.
        /// </summary>
        private SecaoAplicacoesFinanceiras secao;
        /// <summary>
        /// Construtor.
        /// </summary>
        public BuilderSecaoAplicacoesFinanceiras()
        {
            // The section is created once per builder and every computation adds to it, so calling
            // Build twice on the same instance accumulates the values a second time.
            secao = new SecaoAplicacoesFinanceiras();
        }
        /// <summary>
        /// Computa a seção de aplicações financeiras considerando exclusivamente os parâmetros informados.
        /// </summary>
        /// <returns>Seção computada.</returns>
        public SecaoAplicacoesFinanceiras Build()
        {
            // Prior balances are loaded before documents so each account's entry in the section
            // exists with its opening balance; both steps only add to the same section object, so
            // the order affects insertion, not the totals.
            ComputarSaldoAnterior();
            ComputarDocumentosBancarios();
            // Zeroed accounts are dropped only after both passes, so an account with a zero prior
            // balance but movements in the period is still judged on its final figures.
            secao.RemoverZeradas();
            return secao;
        }
        /// <summary>
        /// Computa o saldo anterior com base nos parâmetros informados e transfere os dados para o objeto de seção do relatório informado.
        /// Os valores computados são adicionados a seção, o que significa que ele (SecaoAplicacoesFinanceiras) não perde as informações anteriores.
        /// </summary>
        private void ComputarSaldoAnterior()
        {
            // A null balance set is treated as "no prior balances", leaving only the document
            // movements in the section.
            if (SaldosAnterioresContas != null)
            {
                foreach (SaldoContaCaixa saldo in SaldosAnterioresContas.Saldos)
                {
                    // Balances pass only the account filter, not the period filter, because they
                    // are already taken at a single date.
                    if (InteressaSecao(saldo.ContaCaixa))
                    {
                        secao.AdicionarSaldoAnterior(saldo.ContaCaixa, saldo.Saldo);
                    }
                }
            }
        }
        /// <summary>
        /// Computa os documentos bancários com base nos parâmetros informados e transfere os dados para o objeto de seção do relatório informado.
        /// Os valores computados são adicionados a seção, o que significa que ele (SecaoAplicacoesFinanceiras) não perde as informações anteriores.
        /// </summary>
        private void ComputarDocumentosBancarios()
        {
            // A null document list means no movements; the section then holds only prior balances.
            if (DocumentosBancarios != null)
            {
                foreach (DocumentoBancario documento in DocumentosBancarios)
                {
                    if (InteressaSecao(documento))
                    {
                        ComputarDocumento(documento);
                    }
                }
            }
        }
        /// <summary>
        /// Computa um documento bancário seguindo os parâmetros informados.
        /// </summary>
        /// <param name="documento">Documento bancário computado.</param>
        private void ComputarDocumento(DocumentoBancario documento)
        {
            // Order matters: yield and withheld tax are checked first because an investment
            // document of those types would otherwise fall into deposit or withdrawal. Withheld
            // tax is subtracted from yield, so yield 100 with tax 15 shows a net yield of 85.
            if (EhRendimentoAplicacaoFinanceira(documento))
            {
                secao.AdicionarRendimento(documento.ContaCaixaDocumento, documento.Valor);
            }
            else if (EhImpostoRetidoAplicacaoFinanceira(documento))
            {
                secao.AdicionarRendimento(documento.ContaCaixaDocumento, -documento.Valor);
            }
            else if (EhAplicacao(documento))
            {
                secao.AdicionarAplicacao(documento.ContaCaixaDocumento, documento.Valor);
            }
            else if (EhResgate(documento))
            {
                secao.AdicionarResgate(documento.ContaCaixaDocumento, documento.Valor);
            }
            else
            {
                // Documents of any other type count as "other" entries, signed by direction: a
                // credit of 50 adds 50, a debit of 50 adds -50.
                if (documento.EhCredito)
                {
                    secao.AdicionarOutro(documento.ContaCaixaDocumento, documento.Valor);
                }
                else
                {
                    secao.AdicionarOutro(documento.ContaCaixaDocumento, -documento.Valor);
                }
            }
        }
        /// <summary>
        /// Verifica se os dados desse documento bancário é de interesse dessa seção do relatório.
        /// Considera se esse documento pertence ao período considerado atual.
        /// Além disso verifica se pertence ao conjunto de de contas consideradas para essa seção (Aplicação financeira como "conta buscada").
        /// </summary>
        /// <param name="documento">Documento sendo avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="documento"/> interessa a essa seção.</returns>
        private bool InteressaSecao(DocumentoBancario documento)
        {
            // The account check runs first and short-circuits, so the period is only tested for
            // documents on accounts of interest.
            return InteressaSecao(documento.ContaCaixaDocumento) && Parametros.PertencePeriodoAtual(documento.Data);
        }
        /// <summary>
        /// Verifica se os dados desse saldo de conta são de interesse dessa seção do relatório.
        /// Verifica se pertence ao conjunto de de contas consideradas para essa seção (Aplicação financeira como "conta buscada").
        /// </summary>
        /// <param name="contaCaixa">Conta sendo avaliada.</param>
        /// <returns>Booliano indicando se o <paramref name="contaCaixa"/> interessa a essa seção.</returns>
        private bool InteressaSecao(ContaCaixa contaCaixa)
        {
            // Only investment accounts that are accounts (not cash boxes) and pass the user's
            // account filter are included.
            return contaCaixa.Aplicacao && contaCaixa.EhConta && Parametros.ConformeFiltroContaCaixa(contaCaixa.AutoId);
        }
        /// <summary>
        /// Verifica se esse documento pode ser classificado com os critérios da classificação de metadocumento "Aplicação financeira".
        /// </summary>
        /// <param name="documento">Documento avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="documento"/> pode ser classificado como "Aplicação financeira".</returns>
        private bool EhAplicacao(DocumentoBancario documento)
        {
            // The exclusions repeat the checks in ComputarDocumento so this method gives the same
            // answer when called on its own. A credit on an investment account counts as a
            // deposit.
            return documento.EhAplicacao && documento.EhCredito && !EhImpostoRetidoAplicacaoFinanceira(documento) && !EhRendimentoAplicacaoFinanceira(documento);
        }
        /// <summary>
        /// Verifica se esse documento pode ser classificado com os critérios da classificação de metadocumento "Resgate de aplicação financeira".
        /// </summary>
        /// <param name="documento">Documento avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="documento"/> pode ser classificado como "Resgate de aplicação financeira".</returns>
        private bool EhResgate(DocumentoBancario documento)
        {
            // A debit on an investment account counts as a withdrawal, with the same exclusions as
            // for deposits.
            return documento.EhAplicacao && !documento.EhCredito && !EhImpostoRetidoAplicacaoFinanceira(documento) && !EhRendimentoAplicacaoFinanceira(documento);
        }
        /// <summary>
        /// Verifica se esse documento pode ser classificado com os critérios da classificação de metadocumento "Rendimento de aplicação financeira".
        /// </summary>
        /// <param name="documento">Documento avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="documento"/> pode ser classificado como "Rendimento de aplicação financeira".</returns>
        private bool EhRendimentoAplicacaoFinanceira(DocumentoBancario documento)
        {
            // The document type is compared by id with the configured yield type, so
            // Parametros.TipoBancarioRendimento must be set before Build.
            return documento.IdTipoDocumentoBancario == Parametros.TipoBancarioRendimento.AutoId;
        }
        /// <summary>
        /// Verifica se esse documento pode ser classificado com os critérios da classificação de metadocumento "IRRF retido de aplicação financeira".
        /// </summary>
        /// <param name="documento">Documento avaliado.</param>
        /// <returns>Booliano indicando se o <paramref name="documento"/> pode ser classificado como "IRRF retido de aplicação financeira".</returns>
        private bool EhImpostoRetidoAplicacaoFinanceira(DocumentoBancario documento)
        {
            // Parametros.TipoBancarioImpostoRenda must be set; a document whose type matches is
            // treated as withheld tax even when it is a credit.
            return documento.IdTipoDocumentoBancario == Parametros.TipoBancarioImpostoRenda.AutoId;
        }
    }
}
