/*
 * Imports product bill-of-materials rows from a spreadsheet. Importar checks the setup, sends
 * every row through ParseLine, and keeps each row's failure as a message in Erros.
 * PersistirRegistros then saves the gathered compositions. Row 0 supplies the validity date held
 * in DataVigenciaInicial, and every later row uses that date to find or create the parent's
 * technical list, so rows must be read in order. Registros is also the in-memory set used to merge
 * repeated parent/child pairs before anything is compared with stored compositions.
 */
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.Entidades;
using System;
using System.Collections.Generic;
using Brabevex.Server.Persistence;
namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv.Importadores {
    public class ImportadorListasTecnicasProdutos {
        private Empresa _empresa;
        public Empresa Empresa {
            get { return _empresa; }
            set { _empresa = value; }
        }

        private SpreadsheetReader _planilha;
        public SpreadsheetReader Planilha {
            get { return _planilha; }
            set { _planilha = value; }
        }

        private RepositorioSuprimentos _repositorio;
        public RepositorioSuprimentos Repositorio {
            get { return _repositorio; }
            set { _repositorio = value; }
        }

        private List<string> _avisos = new List<string>();
        public List<string> Avisos {
            get { return _avisos; }
        }

        private List<string> _erros = new List<string>();
        public List<string> Erros {
            get { return _erros; }
            set { _erros = value; }
        }

        /// <summary>
        /// Only ParseLine fills this, and it only returns ComposicaoListaTecnica instances.
        /// EncontrarComposicaoPlanilha and PersistirRegistros rely on that when their foreach loops
        /// cast each entry.
        /// </summary>
        private List<BrabevexPersistentObject> _registros = new List<BrabevexPersistentObject>();
        public List<BrabevexPersistentObject> Registros {
            get { return _registros; }
        }

        private DateTime _dataVigenciaInicial;
        private DateTime DataVigenciaInicial {
            get { return _dataVigenciaInicial; }
            set { _dataVigenciaInicial = value; }
        }

        /// <summary>
        /// Executa a importação
        /// </summary>
        public void Importar() {
            CrivoParametrizacao();

            // ParseLine reads the validity date only when given row 0, so the reading starts
            // there, with or without a header.
            int linhaIndex = 0;

            while (linhaIndex < Planilha.NumberOfLines) {
                // A failure is caught per row, so the loop keeps going: the row is skipped and its
                // message is kept in Erros.
                try {
                    if (!Planilha.IsEmptyLine(linhaIndex)) {
                        BrabevexPersistentObject registro = ParseLine(linhaIndex);
                        if (registro != null)
                            Registros.Add(registro);
                    }
                } catch (CsvValueException csvEx) {
                    // Logged without a row number.
                    Log(csvEx);
                } catch (ExcecaoImportacaoPlanilhaSuprimentos importacaoEx) {
                    // The row number written is the zero-based index, so "Linha 5" is the sixth
                    // spreadsheet line.
                    Log(importacaoEx, linhaIndex);
                } catch (Exception ex) {
                    Log(ex, linhaIndex);
                }

                linhaIndex++;
            }

            // This runs outside the per-row handling, so a repository failure here propagates to
            // the caller of Importar.
            PersistirRegistros();
        }

        /// <summary>
        /// Empresa is not checked here; it is only passed on to ObterUnidadeProducao.
        /// </summary>
        public void CrivoParametrizacao() {
            if (Planilha == null)
                throw new InvalidOperationException("Planilha");

            if (Repositorio == null)
                throw new InvalidOperationException("Repositorio");
        }

        /// <summary>
        /// Converte uma linha da planilha em uma instância da entidade correspondente
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public BrabevexPersistentObject ParseLine(int rowIndex) {
            if (rowIndex == 0) {
                // The date comes from the second column of row 0. If that row is empty, Importar
                // never calls ParseLine for it, and the date keeps the DateTime default.
                DataVigenciaInicial = LerDataVigenciaInicial(0, 1);
                return null;
            }

            if (rowIndex == 1)
                return null; //  Linha de titulos.

            if (rowIndex == 2)
                return null; //  Linha de títulos.

            // All four cells are checked before any is parsed, so a blank cell reports the
            // expected column name instead of a parse error.
            CrivoInformacaoObrigatoria(rowIndex, 0, "Material Pai");
            CrivoInformacaoObrigatoria(rowIndex, 1, "Material Filho");
            CrivoInformacaoObrigatoria(rowIndex, 2, "Quantidade");
            CrivoInformacaoObrigatoria(rowIndex, 3, "Perda");  

            string codigoMaterialPai = LerCodigoMaterialPai(rowIndex, 0);
            string codigoMaterialFilho = LerCodigoMaterialFilho(rowIndex, 1);
            decimal quantidade = LerQuantidade(rowIndex, 2);
            decimal perda = LerPerda(rowIndex, 3);

            Material materialPai = Repositorio.ObterMaterial(codigoMaterialPai);
            CrivoMaterialExistente(materialPai, codigoMaterialPai);

            Material materialFilho = Repositorio.ObterMaterial(codigoMaterialFilho);
            CrivoMaterialExistente(materialFilho, codigoMaterialFilho);

            ListaTecnicaProduto listaTecnica = Repositorio.ObterListaTecnicaProduto(DataVigenciaInicial, materialPai);

            // A new list is saved right away, before its composition exists, so it stays stored
            // even if the rest of this row fails.
            if (listaTecnica == null)  {
                listaTecnica = Repositorio.InstanciarListaTecnicaProduto();
                listaTecnica.DataVigenciaInicial = DataVigenciaInicial;
                listaTecnica.Produto = materialPai;

                Repositorio.Update(listaTecnica); ;
            }

            // The child's production unit for Empresa is used first; the child's stock unit is the
            // fallback.
            Unidade unidade = Repositorio.ObterUnidadeProducao(materialFilho, Empresa);

            if (unidade == null)
                unidade = materialFilho.UnidadeEstoque;

            ComposicaoListaTecnica composicao = EncontrarComposicaoPlanilha(materialPai, materialFilho);

            if (composicao == null) {
                composicao = Repositorio.InstanciarComposicaoListaTecnica();
                composicao.ListaTecnica = listaTecnica;
                composicao.MaterialFilho = materialFilho;
                // decimal.Round keeps four places with banker's rounding: 1.00005 becomes 1.0000,
                // and 1.00015 becomes 1.0002.
                composicao.PercentualPerdaPadrao = decimal.Round(perda, 4);
                composicao.Quantidade = decimal.Round(quantidade, 4);
                composicao.Unidade = unidade;

                return composicao;
            } else {
                // A repeated parent/child pair is merged: rows with 2.5 and 1.25 give one
                // composition of 3.75. The loss and unit from the first row stay, and returning
                // null keeps the duplicate out of Registros.
                composicao.Quantidade += decimal.Round(quantidade, 4);
                return null;
            }
        }

        /// <summary>
        /// Linear scan that matches by the AutoId of the child and of the list's product.
        /// </summary>
        private ComposicaoListaTecnica EncontrarComposicaoPlanilha(Material pai, Material filho) {
            foreach (ComposicaoListaTecnica composicao in Registros) {
                if (composicao.MaterialFilho.AutoId == filho.AutoId && composicao.ListaTecnica.Produto.AutoId == pai.AutoId)
                    return composicao;
            }

            return null;
        }

        private void CrivoInformacaoObrigatoria(int rowIndex, int colIndex, string descricaoValorEsperado) {
            // The message numbers columns from one, so column index 0 is reported as coluna 1.
            if (Planilha.IsEmpty(rowIndex, colIndex))
                throw new ExcecaoImportacaoPlanilhaSuprimentos(String.Format("É obrigatório informar {0} (coluna {1}).", descricaoValorEsperado, colIndex + 1));
        }

        private string LerCodigoMaterialPai(int rowIndex, int colArquivoIndex) {
            string codigoArquivo = Planilha.ReadText(rowIndex, colArquivoIndex);
            return codigoArquivo;
        }

        private string LerCodigoMaterialFilho(int rowIndex, int colArquivoIndex) {
            string codigoArquivo = Planilha.ReadText(rowIndex, colArquivoIndex);
            return codigoArquivo;
        }

        private decimal LerQuantidade(int rowIndex, int colArquivoIndex) {
            decimal quantidade = Planilha.ReadDecimal(rowIndex, colArquivoIndex);

            // Zero is accepted; only negative values are rejected.
            if (quantidade < 0)
                throw new ExcecaoImportacaoPlanilhaSuprimentos("A quantidade não pode ser negativa.");

            return quantidade;
        }

        private decimal LerPerda(int rowIndex, int colArquivoIndex) {
            decimal perda = Planilha.ReadDecimal(rowIndex, colArquivoIndex);

            // Same rule as the quantity: zero passes.
            if (perda < 0)
                throw new ExcecaoImportacaoPlanilhaSuprimentos("A perda não pode ser negativa.");

            return perda;
        }

        private DateTime LerDataVigenciaInicial(int rowIndex, int colArquivoIndex) {
            DateTime data = Planilha.ReadDate(rowIndex, colArquivoIndex);

            return data;
        }

        private void CrivoMaterialExistente(Material material, string codigoMaterial) {
            if (material == null)
                throw new ExcecaoImportacaoPlanilhaSuprimentos("Material inexistente. Código: " + codigoMaterial);
        }

        private void Log(Exception ex) {
            Erros.Add(ex.Message);
        }

        private void Log(Exception ex, int rowIndex) {
            Erros.Add(String.Format("Linha {0}: {1}", rowIndex, ex.Message));
        }

        private void PersistirRegistros() {
            foreach (ComposicaoListaTecnica composicaoPlanilha in Registros) {
                // A stored composition for the same list and child has its quantity, loss and unit
                // overwritten, not added to. Otherwise the in-memory composition is saved as a new
                // one.
                ComposicaoListaTecnica composicao = Repositorio.ObterComposicao(composicaoPlanilha.ListaTecnica, composicaoPlanilha.MaterialFilho);

                if (composicao != null) {
                    composicao.Quantidade = composicaoPlanilha.Quantidade;
                    composicao.PercentualPerdaPadrao = composicaoPlanilha.PercentualPerdaPadrao;
                    composicao.Unidade = composicaoPlanilha.Unidade;

                    Repositorio.Update(composicao);
                } else {
                    Repositorio.Update(composicaoPlanilha);
                }
            }
        }
    }
}
