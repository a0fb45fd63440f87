/*
 * Imports a CSV of lots for one development, where each non-empty line gives a block code, a lot
 * code, a table price and a CEF appraisal value. Each line's unit is looked up and edited in
 * memory. Its price is mapped to a price range for the pricing company, either found in the
 * database or created with a sequential code, and ranges are shared through a cache keyed by
 * price. Nothing is saved until the whole file has been read: new ranges are written first, then
 * each unit gets its range and is updated. Empreendimento, Empresa and Reader must be set before
 * Importar is called.
 */
namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.SGE.Entidade;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Brabevex.Server.Persistence;

    public class ImportadorFaixaPrecoUnidadeCsv :
        ImportadorUnidade, Importador
    {
        private CsvLinearReader _reader;

        public CsvLinearReader Reader
        {
            get { return _reader; }
            set { _reader = value; }
        }

        /// <summary>
        /// Holds only ranges created during this import, not ranges found in the database, so
        /// Persistir writes just the new ones.
        /// </summary>
        private List<FaixaPrecoUnidadeEmpreendimento> _faixaPrecos =
            new List<FaixaPrecoUnidadeEmpreendimento>();

        private List<FaixaPrecoUnidadeEmpreendimento> FaixaPrecos
        {
            get { return _faixaPrecos; }
            set { _faixaPrecos = value; }
        }

        /// <summary>
        /// Maps a decimal price to its range, whether loaded or newly created. Persistir reads it
        /// back through each unit's ValorTabela, which equals the range's PrecoReferencia and so
        /// matches the key.
        /// </summary>
        private Hashtable hashFaixaPrecoDaUnidade =
            new Hashtable();

        /// <summary>
        /// Code for the next new range. ReniciarEstado sets it from the database, and it advances
        /// once for each created range.
        /// </summary>
        int _sequencialFaixa = 0;

        public ImportadorFaixaPrecoUnidadeCsv(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Obtém o último código sequencial de faixa preço cadastrado, ajuda na internalidade de gerar o codigo para as novas faixas
        /// </summary>
        private int ObterAutoIdUltimaFaixaCadastrada()
        {
            FaixasPrecoUnidadeEmpreendimento cnlPesquisa = new FaixasPrecoUnidadeEmpreendimento(brabevexPb);
            this.SetaHistoriaGerenteNegocioFaixaPrecoUnidade(cnlPesquisa);
            cnlPesquisa.FilterByEmpresaPrecificadora(Empresa);
            cnlPesquisa.SortByAutoId(true);
            cnlPesquisa.LoadSet(false, 1);

            // Loads at most one range of this company after sorting by AutoId and adds one to its
            // AutoId. With no ranges for the company the sequence starts at 1; a loaded AutoId of
            // 41 makes the first new range code "42".
            int retorno = 1;
            if (cnlPesquisa.HasObjects)
            {
                retorno = (cnlPesquisa.CurrentObject.AutoId) + 1;
            }

            return retorno;
        }

        public override void Importar()
        {
            // Validation comes before the reset, so a missing parameter throws before the database
            // is queried for the sequence.
            CrivoParametros();
            ReniciarEstado();
            // Lines whose first cell is empty are skipped, but NextLine runs for every line, so
            // the loop always advances.
            while (!(Reader.IsAfterLastLine()))
            {
                if (!(Reader.IsEmptyLine(0)))
                    ImportarProximaFaixaPreco();
                Reader.NextLine();
            }
            // Runs once after the loop; an exception that escapes a line leaves Importar before
            // this point, so nothing from the run is saved.
            Persistir();
        }

        private void CrivoParametros()
        {
            if (Empreendimento == null)
            {
                throw new InvalidOperationException("Empreendimento não informado.");
            }
            if (Empresa == null)
            {
                throw new InvalidOperationException("Empresa não informada.");
            }
        }

        /// <summary>
        /// Clears earlier results and rewinds the reader, so calling Importar again on the same
        /// instance starts over. The range cache and FaixaPrecos list are cleared here as well.
        /// </summary>
        private void ReniciarEstado()
        {
            UnidadesGeradas.Clear();
            hashFaixaPrecoDaUnidade.Clear();
            FaixaPrecos.Clear();
            Reader.Restart();
            // Read after clearing, so codes continue from what is stored for the company rather
            // than from a previous run's counter.
            _sequencialFaixa = ObterAutoIdUltimaFaixaCadastrada();
        }

        private void ImportarProximaFaixaPreco()
        {
            // Only CsvValueException is recorded and the line skipped. The
            // InvalidOperationException from the price readers and the Exception from
            // PesquisarUnidade are not caught here and leave Importar.
            try
            {
                UnidadeEmpreendimento unidade = AtualizarUnidade();
                UnidadesGeradas.Add(unidade);
            }
            catch (CsvValueException e)
            {

                this.RegistrarErro(e);
            }
        }

        /// <summary>
        /// Atualiza a unidade
        /// </summary>
        /// <returns> unidade atualizada</returns>
        private UnidadeEmpreendimento AtualizarUnidade()
        {
            // The readers take no column index, so the order of these four calls fixes which
            // column each value comes from: block, lot, price, appraisal.
            string codigoQuadra = LerCodigoQuadra();
            string codigoLote = LerCodigoLote();
            decimal precoUnidade = LerPrecoUnidade();
            decimal valorAvaliacaoCEF = LerValorAvaliacaoCEF();
            // The lookup runs before ObterFaixaPreco, so a line with an unknown unit throws before
            // any range is created for its price.
            UnidadeEmpreendimento unidade = PesquisarUnidade(codigoLote, codigoQuadra);
            FaixaPrecoUnidadeEmpreendimento faixaPreco = ObterFaixaPreco(precoUnidade);

            // Changes stay in memory; the unit is saved, together with its FaixaPreco link, only
            // in Persistir.
            unidade.Edit();
            unidade.PercentualAproveitamento = 1;
            unidade.ValorTabela = faixaPreco.PrecoReferencia;
            unidade.ValorAvaliacaoCEF = valorAvaliacaoCEF;
            return unidade;
        }

        private string LerCodigoLote()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoQuadra()
        {
            return LerCelulaComoString();
        }

        private decimal LerPrecoUnidade()
        {
            string stringPreco = string.Empty;
            try
            {
                stringPreco = LerCelulaComoString();
                // Convert.ToDecimal parses with the current culture, so the file's decimal
                // separator must match it. A FormatException becomes an InvalidOperationException
                // carrying the raw text.
                return Convert.ToDecimal(stringPreco);
            }
            catch (FormatException)
            {
                string strError = string.Format("Preço no formato inválido, preço informado: {0}", stringPreco);
                throw new InvalidOperationException(strError);
            }
        }

        private decimal LerValorAvaliacaoCEF()
        {
            string stringValorAvaliacao = string.Empty;
            try
            {
                stringValorAvaliacao = LerCelulaComoString();
                return Convert.ToDecimal(stringValorAvaliacao);
            }
            catch (FormatException)
            {
                string strError = string.Format("Valor avaliação no formato inválido, valor informado: {0}", stringValorAvaliacao);
                throw new InvalidOperationException(strError);
            }
        }

        private string LerCelulaComoString()
        {
            return Reader.ReadText();
        }

        private UnidadeEmpreendimento PesquisarUnidade(string codigoLote, string codigoQuadra)
        {
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(brabevexPb);

            // The filters combine lot code, development and block code, and at most one row is
            // loaded; a fresh entity is then loaded by that AutoId.
            unidades.FilterByCodigo(codigoLote);
            unidades.FilterByEmpreendimento(Empreendimento);
            GruposUnidadesEmpreendimento quadras = new GruposUnidadesEmpreendimento(brabevexPb);
            quadras.FilterByCodigo(codigoQuadra);
            unidades.FilterByQuadra(quadras);
            unidades.LoadSet(false, 1);
            UnidadeEmpreendimento retorno = new UnidadeEmpreendimento(brabevexPb);
            if (unidades.HasObjects)
            {
                retorno.AutoId = unidades.CurrentObject.AutoId;
                retorno.Load();
            }
            else
            {
                string strtext = string.Format("Não foi localizado uma unidade para a Quadra: {0} e Lote: {1}", codigoQuadra, codigoLote);
                // The message is raised through Thread.Exception, and its full description is
                // thrown as a plain Exception.
                Thread.Exception.Raise(BrabevexExceptionClasses.Logic, BrabevexExceptionIds.UnknownMessage, strtext);
                throw new Exception(Thread.Exception.FullDescription);
            }
            return retorno;
        }

        /// <summary>
        /// Obtém a faixa de preço prático caso não exista ele vai cria-la
        /// </summary>
        /// <param name="precoUnidade">preco da unidade</param>
        /// <returns>faixa de preco encontrada</returns>
        private FaixaPrecoUnidadeEmpreendimento ObterFaixaPreco(decimal precoUnidade)
        {
            // The cache and the database are checked first; a range is created only when neither
            // has one for this exact price.
            FaixaPrecoUnidadeEmpreendimento faixaPreco = PesquisarFaixaPreco(precoUnidade);
            if (faixaPreco == null)
            {
                faixaPreco = CriarFaixaPrecoUnidade(precoUnidade);
            }
            return faixaPreco;
        }

        private FaixaPrecoUnidadeEmpreendimento PesquisarFaixaPreco(decimal precoUnidade)
        {
            FaixaPrecoUnidadeEmpreendimento retorno = null;
            // A hit comes from the cache. A database hit is cached so later lines with the same
            // price skip the query. A miss returns null and caches nothing, leaving creation to
            // CriarFaixaPrecoUnidade.
            if (hashFaixaPrecoDaUnidade.ContainsKey(precoUnidade))
            {
                retorno = (FaixaPrecoUnidadeEmpreendimento)hashFaixaPrecoDaUnidade[precoUnidade];
            }
            else
            {
                FaixasPrecoUnidadeEmpreendimento faixasPreco = new FaixasPrecoUnidadeEmpreendimento(brabevexPb);
                this.SetaHistoriaGerenteNegocioFaixaPrecoUnidade(faixasPreco);
                faixasPreco.FilterByPrecoReferencia(precoUnidade);
                faixasPreco.FilterByEmpresaPrecificadora(Empresa);
                faixasPreco.LoadSet(false, 1);
                if (faixasPreco.HasObjects)
                {
                    retorno = faixasPreco.CurrentObject;
                    if (!hashFaixaPrecoDaUnidade.ContainsKey(precoUnidade))
                    {
                        hashFaixaPrecoDaUnidade.Add(precoUnidade, retorno);
                    }
                }
            }
            return retorno;
        }

        private FaixaPrecoUnidadeEmpreendimento CriarFaixaPrecoUnidade(decimal precoUnidade)
        {
            FaixaPrecoUnidadeEmpreendimento retorno = new FaixaPrecoUnidadeEmpreendimento(brabevexPb);
            string codigoSequencial = ObterCodigoSequencialFaixa();
            retorno.Codigo = codigoSequencial;
            retorno.CreateNew();
            this.SetaHistoriaGerenteNegocioFaixaPrecoUnidade(retorno);
            retorno.Descricao = codigoSequencial;
            retorno.EmpresaPrecificadora = Empresa;
            retorno.PrecoReferencia = precoUnidade;
            // Caching the new range makes later lines with the same price reuse it instead of
            // creating another, and adding it to FaixaPrecos marks it for saving.
            hashFaixaPrecoDaUnidade.Add(precoUnidade, retorno);
            FaixaPrecos.Add(retorno);
            return retorno;
        }

        private string ObterCodigoSequencialFaixa()
        {
            // Returns the current value and then increments it, so successive calls yield "42",
            // "43" and so on.
            string retorno = _sequencialFaixa.ToString();
            _sequencialFaixa++;
            return retorno;
        }

        /// <summary>
        /// Persiste as unidades e faixas de preco criadas
        /// </summary>
        private void Persistir()
        {
            // Ranges are saved before units because the next loop points each unit at its range.
            foreach (FaixaPrecoUnidadeEmpreendimento faixaPreco in FaixaPrecos)
            {
                faixaPreco.Update(true);
            }
            foreach (UnidadeEmpreendimento unidade in UnidadesGeradas)
            {
                // The range is found again through the unit's ValorTabela, which AtualizarUnidade
                // set from the range's PrecoReferencia, the same price used as the cache key.
                unidade.FaixaPreco = (FaixaPrecoUnidadeEmpreendimento)hashFaixaPrecoDaUnidade[unidade.ValorTabela];
                unidade.Update();
            }
        }
    }
}
