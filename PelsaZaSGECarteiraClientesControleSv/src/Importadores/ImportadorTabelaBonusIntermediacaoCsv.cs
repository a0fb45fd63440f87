/*
 * Builds one TabelaBonusIntermediacao per CSV row for the configured Empreendimento and collects
 * them in TabelasGeradas. Empreendimento, FabricaTabela and Reader must all be set before
 * Importar. The reader is accessed by (line, column), and the linha counter holds the current row.
 * A row whose cells fail with CsvValueException is passed to RegistrarErro and skipped, and the
 * import continues with the next row.
 */
using System;

using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleEntidadesSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
    public class ImportadorTabelaBonusIntermediacaoCsv : ImportadorTabelaBonusIntermediacao
    {
        #region _reader (CsvReader)

        private CsvReader _reader;

        public CsvReader Reader
        {
            get { return _reader; }
            set { _reader = value; }
        }

        #endregion

        #region _fabricaTabela (FabricaEntidade)

        private FabricaEntidade _fabricaTabela;

        public FabricaEntidade FabricaTabela
        {
            get { return _fabricaTabela; }
            set { _fabricaTabela = value; }
        }

        #endregion

        /// <summary>
        /// Index of the row being read. ReiniciarEstado resets it, so Importar can run more than
        /// once on the same instance.
        /// </summary>
        private int linha = 0;

        public ImportadorTabelaBonusIntermediacaoCsv()
            : base()
        {
        }

        public override void Importar()
        {
            CrivoParametros();
            ReiniciarEstado();

            while (LinhaValida())
            {
                ImportarProxima();
                PassarParaProximaLinha();
            }
        }

        private void CrivoParametros()
        {
            if (Empreendimento == null)
            {
                throw new InvalidOperationException("Empreendimento não informado.");
            }
            if (FabricaTabela == null)
            {
                throw new InvalidOperationException("FabricaTabela não informada.");
            }
            if (Reader == null)
            {
                throw new InvalidOperationException("Reader não informado.");
            }
        }

        private void ReiniciarEstado()
        {
            TabelasGeradas.Clear();
            // With a header the first data row is index 1; without one it is index 0.
            linha = Reader.ContainsHeader ? 1 : 0;
        }

        private bool LinhaValida()
        {
            // Stops at the end of the file or at the first line with fewer than two cells. A
            // near-empty line therefore ends the import even when more rows follow it.
            return Reader.NumberOfLines > linha && Reader.CountCellsOnLine(linha) > 1;
        }

        private void PassarParaProximaLinha()
        {
            linha++;
        }

        private void ImportarProxima()
        {
            try
            {
                TabelaBonusIntermediacao tabela = GerarTabela();
                TabelasGeradas.Add(tabela);
            }
            catch (CsvValueException ex)
            {
                RegistrarErro(ex);
            }
        }

        private TabelaBonusIntermediacao GerarTabela()
        {
            TabelaBonusIntermediacao tabela = FabricaTabela.ConstruirEntidade<TabelaBonusIntermediacao>();
            tabela.EmpreendimentoParametrizado = Empreendimento;
            tabela.ValorTabelaUnidade = LerValorTabelaUnidade();
            tabela.ValorSinal = LerValorSinal();
            tabela.Modelo = null;
            tabela.CreateNew();
            tabela.Bonus = Decimal.Round(LerBonus(), 2);
            tabela.ComissaoCoordenador = Decimal.Round(LerComissaoCoordenador(), 2);
            // Works out the commission as a percentage of the sinal. A sinal of 1000 with a
            // coordinator commission of 30, for example, gives 3.000000. A sinal of zero gives 0.
            tabela.PercentualComissaoCoordenador = tabela.ValorSinal > 0 ? Decimal.Round(100 * tabela.ComissaoCoordenador / tabela.ValorSinal, 6) : 0;
            tabela.ComissaoCorretor = Decimal.Round(LerComissaoCorretor(), 2);
            tabela.PercentualComissaoCorretor = tabela.ValorSinal > 0 ? Decimal.Round(100 * tabela.ComissaoCorretor / tabela.ValorSinal, 6) : 0;
            // The empreendimento takes the remainder. With a sinal of 1000, coordinator 30 and
            // broker 50, it gets 920 and 92 percent.
            tabela.ComissaoEmpreendimento = Decimal.Round(tabela.ValorSinal - tabela.ComissaoCoordenador - tabela.ComissaoCorretor, 2);
            tabela.PercentualComissaoEmpreend = Decimal.Round(100 - tabela.PercentualComissaoCoordenador - tabela.PercentualComissaoCorretor, 6);
            return tabela;
        }

        private decimal LerValorTabelaUnidade()
        {
            return Reader.ReadDecimal(linha, 0);
        }

        private decimal LerValorSinal()
        {
            return Reader.ReadDecimal(linha, 1);
        }

        private decimal LerBonus()
        {
            return Reader.ReadDecimal(linha, 2);
        }

        private decimal LerComissaoCoordenador()
        {
            // The commission columns are counted from the right end of the row, not from fixed
            // positions. With 8 cells and a filled last cell, the last index is 7, so the
            // coordinator is in column 4 and the broker in column 5.
            int column = ObterIndiceUltimaColuna() - 3;
            return Reader.ReadDecimal(linha, column);
        }

        private decimal LerComissaoCorretor()
        {
            int column = ObterIndiceUltimaColuna() - 2;
            return Reader.ReadDecimal(linha, column);
        }

        /// <summary>
        /// Ignores at most one trailing empty cell. With 9 cells and an empty last cell, the result
        /// is 7, the same as 8 filled cells.
        /// </summary>
        private int ObterIndiceUltimaColuna()
        {
            int column = Reader.CountCellsOnLine(linha) - 1;
            if (Reader.IsEmpty(linha, column))
                column--;
            return column;
        }
    }
}
