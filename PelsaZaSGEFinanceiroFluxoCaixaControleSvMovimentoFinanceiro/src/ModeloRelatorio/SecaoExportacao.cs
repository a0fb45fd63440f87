/*
 * Holds the totals that the cash-flow movement reports fill in, and turns the export section into
 * a one-row DataTable. TotalizacaoGenerica is keyed by its Criterio string and TotalizacaoPorConta
 * by its Conta, through Equals and GetHashCode. The list-based sections build a key object and
 * pass it to List.IndexOf to find an existing entry or append a new one. Each key therefore occurs
 * at most once, and amounts added under the same key accumulate. The fixed sections create their
 * totals in their constructors, so those fields start non-null with zeroed amounts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public static class WrapperSecaoExportacao
    {
        /// <summary>
        /// The result always has the twelve decimal columns. A null section gives zero rows;
        /// otherwise there is exactly one row. Its values are positional: each total's
        /// SaldoAnterior fills a "DiaAnterior" column and its SaldoAtual fills the column after it.
        /// </summary>
        public static DataTable Wrap(SecaoExportacao secao, string tableName)
        {
            DataTable result = DefinirEsquemaTabela(tableName);

            if(secao != null)
            {
                result.Rows.Add(
                    secao.TotalizacaoValorReceberGusaEntregue.SaldoAnterior,
                    secao.TotalizacaoValorReceberGusaEntregue.SaldoAtual,
                    secao.TotalizacaoDebitoCreditoACC.SaldoAnterior,
                    secao.TotalizacaoDebitoCreditoACC.SaldoAtual,
                    secao.TotalizacaoDespesasEmbarquesPrevistas.SaldoAnterior,
                    secao.TotalizacaoDespesasEmbarquesPrevistas.SaldoAtual,
                    secao.SaldoFechamentoCambioTotalEntregue.SaldoAnterior,
                    secao.SaldoFechamentoCambioTotalEntregue.SaldoAtual,
                    secao.SaldoFechamentoCambioTotalPedidos.SaldoAnterior,
                    secao.SaldoFechamentoCambioTotalPedidos.SaldoAtual,
                    secao.SaldoFechamentoCambioTotalEntregue.SaldoAnterior,
                    secao.SaldoFechamentoCambioTotalEntregue.SaldoAtual
                    );
            }

            return result;
        }

        /// <summary>
        /// The column order here fixes the positions that Wrap relies on when it adds the row
        /// values.
        /// </summary>
        private static DataTable DefinirEsquemaTabela(string tableName)
        {
            DataTable dt = new DataTable(tableName);
            dt.Columns.Add("ValorReceberDiaAnterior", typeof(decimal));
            dt.Columns.Add("ValorReceber", typeof(decimal));
            dt.Columns.Add("DebitoCreditoACCDiaAnterior", typeof(decimal));
            dt.Columns.Add("DebitoCreditoACC", typeof(decimal));
            dt.Columns.Add("DespesasEmbarquesPrevistasDiaAnterior", typeof(decimal));
            dt.Columns.Add("DespesasEmbarquesPrevistas", typeof(decimal));
            dt.Columns.Add("ResultadoFinalDiaAnterior", typeof(decimal));
            dt.Columns.Add("ResultadoFinal", typeof(decimal));
            dt.Columns.Add("SaldoFechamentoTotaisPedidosDiaAnterior", typeof(decimal));
            dt.Columns.Add("SaldoFechamentoTotaisPedidos", typeof(decimal));
            dt.Columns.Add("SaldoFechamentoTotaisEntregueDiaAnterior", typeof(decimal));
            dt.Columns.Add("SaldoFechamentoTotaisEntregue", typeof(decimal));
            return dt;
        }
    }

    /// <summary>
    /// Each of the five totals is created zeroed with its label, so callers can add to
    /// SaldoAnterior and SaldoAtual without null checks.
    /// </summary>
    public class SecaoExportacao
    {
        public TotalizacaoGenerica TotalizacaoValorReceberGusaEntregue;
        public TotalizacaoGenerica TotalizacaoDebitoCreditoACC;
        public TotalizacaoGenerica TotalizacaoDespesasEmbarquesPrevistas;
        public TotalizacaoGenerica SaldoFechamentoCambioTotalPedidos;
        public TotalizacaoGenerica SaldoFechamentoCambioTotalEntregue;

        public SecaoExportacao()
        {
            TotalizacaoValorReceberGusaEntregue = TotalizacaoGenerica.CriarTotalizacaoZerada("Valor a Receber de Gusa Entregue");
            TotalizacaoDebitoCreditoACC = TotalizacaoGenerica.CriarTotalizacaoZerada("DebitoCreditoACC");
            TotalizacaoDespesasEmbarquesPrevistas = TotalizacaoGenerica.CriarTotalizacaoZerada("DespesasEmbarquesPrevistas");
            SaldoFechamentoCambioTotalPedidos = TotalizacaoGenerica.CriarTotalizacaoZerada("SaldoFechamentoCambioTotalPedidos");
            SaldoFechamentoCambioTotalEntregue = TotalizacaoGenerica.CriarTotalizacaoZerada("SaldoFechamentoCambioTotalEntregue");
        }
    }

    /// <summary>
    /// A labelled pair of previous and current balances. Equality and hash code depend only on
    /// Criterio, so two instances with the same label match in List.IndexOf even when their amounts
    /// differ. This is what lets the list-based sections look entries up by label.
    /// </summary>
    public class TotalizacaoGenerica
    {
        public String Criterio;
        public decimal SaldoAnterior;
        public decimal SaldoAtual;
        public decimal VariacaoSaldoAtualEmRelacaoMesAnterior;

        /// <summary>
        /// Private, so instances come only from the two factory methods below.
        /// </summary>
        private TotalizacaoGenerica()
        {

        }

        /// <summary>
        /// Decimal fields default to zero, so the result has only Criterio set.
        /// </summary>
        public static TotalizacaoGenerica CriarTotalizacaoZerada(string criterio)
        {
            TotalizacaoGenerica result = new TotalizacaoGenerica();
            result.Criterio = criterio;
            return result;
        }

        /// <summary>
        /// Builds the same object as CriarTotalizacaoZerada. It serves as the search key for
        /// IndexOf, and in SecaoSaldoPorTipoConta and SecaoSaldoBancario also as the entry appended
        /// on a miss.
        /// </summary>
        public static TotalizacaoGenerica CriarProxy(string criterio)
        {
            TotalizacaoGenerica result = new TotalizacaoGenerica();
            result.Criterio = criterio;
            return result;
        }

        /// <summary>
        /// The exact runtime type must match, so an instance of a derived type never equals a base
        /// instance. Object.Equals handles a null Criterio on either side, and two null labels
        /// count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(obj, this))
                return true;

            if (obj.GetType() != this.GetType())
                return false;

            TotalizacaoGenerica other = (TotalizacaoGenerica)obj;
            return Object.Equals(this.Criterio, other.Criterio);
        }

        public override int GetHashCode()
        {
            // Consistent with Equals: a null label hashes to zero, and equal labels give equal
            // hashes.
            return Criterio == null ? 0 : Criterio.GetHashCode();
        }
    }

    /// <summary>
    /// Per-account movement totals, with the current balance derived rather than stored. Identity
    /// is the Conta, compared by whatever ContaCaixa.Equals decides.
    /// </summary>
    public class TotalizacaoPorConta
    {
        public ContaCaixa Conta;

        public decimal SaldoAnterior;
        public decimal TotalRendimentos;
        public decimal TotalAplicacoes;
        public decimal TotalResgates;
        public decimal TotalOutros;

        /// <summary>
        /// Derived on every read. For example, SaldoAnterior 100, TotalRendimentos 5,
        /// TotalAplicacoes 20, TotalResgates 30 and TotalOutros 0 give 100 + 5 + 20 - 30 + 0 = 95.
        /// Resgates are subtracted, and the other totals are added as stored.
        /// </summary>
        public decimal SaldoAtual
        {
            get
            {
                return SaldoAnterior + TotalRendimentos + TotalAplicacoes - TotalResgates + TotalOutros;
            }
        }

        /// <summary>
        /// True only when all five stored amounts are zero. Amounts that cancel out to a zero
        /// SaldoAtual still return false. RemoverZeradas uses this to decide which entries to drop.
        /// </summary>
        public bool TudoZero
        {
            get
            {
                return SaldoAnterior == 0
                        && TotalAplicacoes == 0
                        && TotalRendimentos == 0
                        && TotalAplicacoes == 0
                        && TotalResgates == 0
                        && TotalOutros == 0;
            }
        }

        private TotalizacaoPorConta()
        {

        }

        public static TotalizacaoPorConta CriarTotalizacaoZerada(ContaCaixa conta)
        {
            TotalizacaoPorConta result = new TotalizacaoPorConta();
            result.Conta = conta;
            return result;
        }

        public static TotalizacaoPorConta CriarProxy(ContaCaixa conta)
        {
            TotalizacaoPorConta result = new TotalizacaoPorConta();
            result.Conta = conta;
            return result;
        }

        /// <summary>
        /// Same scheme as TotalizacaoGenerica.Equals, keyed on Conta. A null Conta on both sides
        /// counts as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(obj, this))
                return true;

            if (obj.GetType() != this.GetType())
                return false;

            TotalizacaoPorConta other = (TotalizacaoPorConta)obj;
            return Object.Equals(this.Conta, other.Conta);
        }

        /// <summary>
        /// A null Conta hashes to zero; otherwise the hash comes from the Conta itself, matching
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Conta == null ? 0 : Conta.GetHashCode();
        }
    }

    /// <summary>
    /// Plain holder of day and month variations. Every field starts at zero and is set from outside
    /// this class.
    /// </summary>
    public class SecaoVariacoesDia
    {
        public decimal FaturamentoVariacaoDia;
        public decimal FaturamentoVariacaoMes;
        public decimal RendimentosVariacaoDia;
        public decimal RendimentosVariacaoMes;
        public decimal CambioJurosOutrosVariacaoDia;
        public decimal CambioJurosOutrosVariacaoMes;
        public decimal SaidasCaixasVariacaoDia;
        public decimal SaidasCaixasVariacaoMes;
        public decimal VariacaoExportacaoVariacaoDia;
        public decimal VariacaoExportacaoVariacaoMes;
        public decimal SaldoNumerariosVariacaoDia;
        public decimal SaldoNumerariosVariacaoMes;
        public decimal BaixasComAdiantamentosVariacaoDia;
        public decimal BaixasComAdiantamentosVariacaoMes;

        public SecaoVariacoesDia()
        {

        }
    }

    /// <summary>
    /// Accumulates balances per account-type label. The first amount for an unknown label appends a
    /// new entry, so the list stays in order of each label's first appearance.
    /// </summary>
    public class SecaoSaldoPorTipoConta
    {
        private List<TotalizacaoGenerica> _totalizacoes;
        /// <summary>
        /// Each read wraps the live list without copying. The view reflects later additions, and
        /// the items in it remain mutable.
        /// </summary>
        public ReadOnlyCollection<TotalizacaoGenerica> TotalizacoesPorTipo
        {
            get
            {
                return new ReadOnlyCollection<TotalizacaoGenerica>(_totalizacoes);
            }
        }

        public SecaoSaldoPorTipoConta()
        {
            _totalizacoes = new List<TotalizacaoGenerica>();
        }

        /// <summary>
        /// For example, adding 10 and then 5 under the same label leaves one entry for that label
        /// with SaldoAnterior 15.
        /// </summary>
        public void AdicionarSaldoAnterior(string tipo, decimal valor)
        {
            TotalizacaoGenerica totalizacao = EncontrarOuCriarTotalizacao(tipo);
            totalizacao.SaldoAnterior += valor;
        }

        public void AdicionarSaldoAtual(string tipo, decimal valor)
        {
            TotalizacaoGenerica totalizacao = EncontrarOuCriarTotalizacao(tipo);
            totalizacao.SaldoAtual += valor;
        }

        /// <summary>
        /// Matches by label through TotalizacaoGenerica.Equals with a linear IndexOf scan, so the
        /// cost grows with the number of distinct labels. On a miss, a new zeroed entry is
        /// appended.
        /// </summary>
        private TotalizacaoGenerica EncontrarOuCriarTotalizacao(string tipo)
        {
            TotalizacaoGenerica result = null;
            int pos = _totalizacoes.IndexOf(TotalizacaoGenerica.CriarProxy(tipo));
            if (pos < 0)
            {
                result = TotalizacaoGenerica.CriarProxy(tipo);
                Incluir(result);
            }
            else
            {
                result = _totalizacoes[pos];
            }
            return result;
        }

        private void Incluir(TotalizacaoGenerica totalizacao)
        {
            _totalizacoes.Add(totalizacao);
        }
    }

    /// <summary>
    /// Uses the same find-or-create scheme as SecaoSaldoPorTipoConta, keyed by bank label, but only
    /// current balances are accumulated.
    /// </summary>
    public class SecaoSaldoBancario
    {
        private List<TotalizacaoGenerica> _totalizacoes;
        /// <summary>
        /// Wraps the live list on each read, so the view reflects banks added later.
        /// </summary>
        public ReadOnlyCollection<TotalizacaoGenerica> TotalizacoesPorBanco
        {
            get
            {
                return new ReadOnlyCollection<TotalizacaoGenerica>(_totalizacoes);
            }
        }

        public SecaoSaldoBancario()
        {
            _totalizacoes = new List<TotalizacaoGenerica>();
        }

        public void AdicionarSaldoAtual(string banco, decimal valor)
        {
            TotalizacaoGenerica totalizacao = EncontrarOuCriarTotalizacao(banco);
            totalizacao.SaldoAtual += valor;
        }

        private TotalizacaoGenerica EncontrarOuCriarTotalizacao(string banco)
        {
            TotalizacaoGenerica result = null;
            int pos = _totalizacoes.IndexOf(TotalizacaoGenerica.CriarProxy(banco));
            if (pos < 0)
            {
                result = TotalizacaoGenerica.CriarProxy(banco);
                Incluir(result);
            }
            else
            {
                result = _totalizacoes[pos];
            }
            return result;
        }

        private void Incluir(TotalizacaoGenerica totalizacao)
        {
            _totalizacoes.Add(totalizacao);
        }
    }

    /// <summary>
    /// Four fixed labelled totals, zeroed at construction.
    /// </summary>
    public class SecaoResumoSaldos
    {
        public TotalizacaoGenerica TotalizacaoAplicacoes;
        public TotalizacaoGenerica TotalizacaoCaixasBancos;
        public TotalizacaoGenerica TotalizacaoDuplicatas;
        public TotalizacaoGenerica TotalizacaoExportacao;

        public SecaoResumoSaldos()
        {
            TotalizacaoAplicacoes = TotalizacaoGenerica.CriarTotalizacaoZerada("Aplicações Financeiras");
            TotalizacaoCaixasBancos = TotalizacaoGenerica.CriarTotalizacaoZerada("Caixas e Bancos");
            TotalizacaoDuplicatas = TotalizacaoGenerica.CriarTotalizacaoZerada("Duplicatas a Receber");
            TotalizacaoExportacao = TotalizacaoGenerica.CriarTotalizacaoZerada("Exportação");
        }
    }

    public class SecaoOutrosValores
    {

        public TotalizacaoPorNatureza TotalizacaoResgates;

        public TotalizacaoPorNatureza TotalizacaoAplicacoes;

        public TotalizacaoPorNatureza TotalizacaoEntradasNumerarios;

        public TotalizacaoPorNatureza TotalizacaoSaidasNumerarios;

        /// <summary>
        /// All four totals are built from one shared Natureza instance.
        /// </summary>
        public SecaoOutrosValores()
        {
            Natureza natSemFiltro = new Natureza();
            TotalizacaoResgates = TotalizacaoPorNatureza.CriarTotalizacaoZerada(natSemFiltro);
            TotalizacaoAplicacoes = TotalizacaoPorNatureza.CriarTotalizacaoZerada(natSemFiltro);
            TotalizacaoEntradasNumerarios = TotalizacaoPorNatureza.CriarTotalizacaoZerada(natSemFiltro);
            TotalizacaoSaidasNumerarios = TotalizacaoPorNatureza.CriarTotalizacaoZerada(natSemFiltro);
        }
    }

    /// <summary>
    /// Per-account accumulator keyed by ContaCaixa. Each Adicionar method finds or creates the
    /// account's entry and adds to one of its totals, so repeated calls for one account sum into a
    /// single entry.
    /// </summary>
    public class SecaoAplicacoesFinanceiras
    {
        private List<TotalizacaoPorConta> _totalizacoes;

        public ReadOnlyCollection<TotalizacaoPorConta> TotalizacoesPorConta
        {
            get
            {
                return new ReadOnlyCollection<TotalizacaoPorConta>(_totalizacoes);
            }
        }

        public SecaoAplicacoesFinanceiras()
        {
            _totalizacoes = new List<TotalizacaoPorConta>();
        }

        public void AdicionarSaldoAnterior(ContaCaixa conta, decimal valor)
        {
            TotalizacaoPorConta totalizacao = EncontrarOuCriarTotalizacao(conta);
            totalizacao.SaldoAnterior += valor;
        }

        public void AdicionarRendimento(ContaCaixa conta, decimal valor)
        {
            TotalizacaoPorConta totalizacao = EncontrarOuCriarTotalizacao(conta);
            totalizacao.TotalRendimentos += valor;
        }

        public void AdicionarAplicacao(ContaCaixa conta, decimal valor)
        {
            TotalizacaoPorConta totalizacao = EncontrarOuCriarTotalizacao(conta);
            totalizacao.TotalAplicacoes += valor;
        }

        public void AdicionarResgate(ContaCaixa conta, decimal valor)
        {
            TotalizacaoPorConta totalizacao = EncontrarOuCriarTotalizacao(conta);
            totalizacao.TotalResgates += valor;
        }

        public void AdicionarOutro(ContaCaixa conta, decimal valor)
        {
            TotalizacaoPorConta totalizacao = EncontrarOuCriarTotalizacao(conta);
            totalizacao.TotalOutros += valor;
        }

        /// <summary>
        /// The proxy only serves as the IndexOf key. On a miss, a separate zeroed entry is created
        /// and appended.
        /// </summary>
        private TotalizacaoPorConta EncontrarOuCriarTotalizacao(ContaCaixa conta)
        {
            TotalizacaoPorConta result = null;
            int pos = _totalizacoes.IndexOf(TotalizacaoPorConta.CriarProxy(conta));
            if (pos < 0)
            {
                result = TotalizacaoPorConta.CriarTotalizacaoZerada(conta);
                Incluir(result);
            }
            else
            {
                result = _totalizacoes[pos];
            }
            return result;
        }

        private void Incluir(TotalizacaoPorConta totalizacao)
        {
            _totalizacoes.Add(totalizacao);
        }

        /// <summary>
        /// Runs backwards so that removing an item does not shift the indexes still to be visited.
        /// Remove matches through Equals, which finds this same entry because each Conta occurs
        /// only once in the list.
        /// </summary>
        public void RemoverZeradas()
        {
            for (int i = _totalizacoes.Count - 1; i >= 0; i--)
            {
                TotalizacaoPorConta tot = _totalizacoes[i];
                if (tot.TudoZero)
                {
                    _totalizacoes.Remove(tot);
                }
            }
        }
    }
}
