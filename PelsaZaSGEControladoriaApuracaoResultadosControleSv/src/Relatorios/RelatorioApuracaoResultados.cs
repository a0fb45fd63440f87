/*
 * Builds a two-table DataSet from hierarchies of totals. Callers register root totals per period
 * with InformarRaizesTotalizacoes, which also infers from the first hierarchy whether rows are
 * grouped by one criterion type or by an outer and an inner one. Gerar checks the period count,
 * creates a "Result" table with one value and percentage column set per period and a "Detalhes"
 * table of postings, then walks every period's hierarchy depth-first. Rows are looked up by
 * criterion, so one criterion seen in several periods fills one row. Lowest-level rows get a
 * Referencia number shared by their detail rows, which links the two tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao;
using PelsaZa.OfficeManager.Tipos;
using System.Data;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Relatorios
{
    public class RelatorioApuracaoResultados
    {
        /// <summary>
        /// Largest number of distinct periods accepted, and Gerar throws above it. With 1, the
        /// default, the main table uses unsuffixed names such as ValorRealizado; otherwise names
        /// get suffixes 1 to N, e.g. ValorRealizado1 to ValorRealizado3 for 3.
        /// </summary>
        public int NumeroMaximoPeriodos
        {
            get { return _numeroMaximoPeriodos; }
            set { _numeroMaximoPeriodos = value; }
        }

        public bool ExibicaoValorOrcado
        {
            get { return _exibicaoValorOrcado; }
            set { _exibicaoValorOrcado = value; }
        }

        public bool ExibicaoValorCompetencia
        {
            get { return _exibicaoValorCompetencia; }
            set { _exibicaoValorCompetencia = value; }
        }

        public bool ExibicaoValorPrevisto
        {
            get { return _exibicaoValorPrevisto; }
            set { _exibicaoValorPrevisto = value; }
        }

        public bool ExibicaoValorRealizado
        {
            get { return _exibicaoValorRealizado; }
            set { _exibicaoValorRealizado = value; }
        }

        public bool SupressaoZerados
        {
            get { return _supressaoZerados; }
            set { _supressaoZerados = value; }
        }

        /// <summary>
        /// Account groups read by CriterioPertenceGruposOperacaoResultado; when null or empty,
        /// ParticipaResultado is false on every row.
        /// </summary>
        public List<PelsaZa.SGE.Entidade.GrupoDeApuracao> GruposOperacaoResultado
        {
            get { return _gruposOperacaoResultado; }
            set { _gruposOperacaoResultado = value; }
        }

        private int _numeroMaximoPeriodos = 1;
        private bool _exibicaoValorOrcado = false;
        private bool _exibicaoValorCompetencia = false;
        private bool _exibicaoValorPrevisto = false;
        private bool _exibicaoValorRealizado = false;
        private bool _supressaoZerados = false;
        private List<PelsaZa.SGE.Entidade.GrupoDeApuracao> _gruposOperacaoResultado;

        /// <summary>
        /// Root totals per period, kept in key order. A period's position in this list picks its
        /// column suffix, and the first entry drives criterion inference. Gerar does not clear it,
        /// so registrations accumulate across reports.
        /// </summary>
        private SortedList<Periodo, List<TotalizacaoApuracao>> raizesTotalizacoes = new SortedList<Periodo, List<TotalizacaoApuracao>>();
        /// <summary>
        /// Main-table rows keyed by (outer or only criterion, inner criterion); for single-level
        /// rows both keys are the same criterion. Keys compare by runtime type and Estrutura, so
        /// equal criteria coming from different periods or objects share a row.
        /// </summary>
        private Dictionary<PseudoEntidadeApuracao, Dictionary<PseudoEntidadeApuracao, DataRow>> mapeamentoLinhas = new Dictionary<PseudoEntidadeApuracao, Dictionary<PseudoEntidadeApuracao, DataRow>>();

        private DataTable tabPrincipal;
        private DataTable tabAnalitica;

        /// <summary>
        /// Last Referencia handed out. 0 is left as the column default and means a row has no
        /// detail rows, so numbering starts at 1.
        /// </summary>
        private int linkEntreTabelas = 0;
        /// <summary>
        /// Runtime types found by InferirCriteriosTotalizacao. CriterioTotalizacaoMaisExterno stays
        /// null when only one type exists, and that is exactly what TemMaisDeUmCriterioTotalizacao
        /// tests.
        /// </summary>
        private Type CriterioTotalizacaoMaisInternoOuUnico = null;
        private Type CriterioTotalizacaoMaisExterno = null;

        public RelatorioApuracaoResultados()
        {
        }

        /// <summary>
        /// Appends to the period's list, so a second call for the same period adds roots instead of
        /// replacing them. Inference runs after each call but takes effect only once.
        /// </summary>
        public void InformarRaizesTotalizacoes(Periodo periodo, IEnumerable<TotalizacaoApuracao> raizesTotalizacoes)
        {
            if (!this.raizesTotalizacoes.ContainsKey(periodo))
                this.raizesTotalizacoes.Add(periodo, new List<TotalizacaoApuracao>());
            this.raizesTotalizacoes[periodo].AddRange(raizesTotalizacoes);

            InferirCriteriosTotalizacao();
        }

        /// <summary>
        /// Acts only while no type is set, and looks only at the first period in key order; if that
        /// list is empty nothing is inferred yet, and the report is handled as single-criterion. It
        /// follows the first child at each level from the first root and keeps the last criterion
        /// whose type differs from the root's. Example: chain Conta, Conta, Natureza, Natureza
        /// gives inner Natureza and outer Conta; a chain of only Conta nodes gives inner Conta and
        /// no outer.
        /// </summary>
        private void InferirCriteriosTotalizacao()
        {
            if (CriterioTotalizacaoMaisInternoOuUnico == null && raizesTotalizacoes.Values[0].Count > 0)
            {
                TotalizacaoApuracao percurso_hierarquia = raizesTotalizacoes.Values[0][0];
                PseudoEntidadeApuracao criterio_mais_externo = percurso_hierarquia.Criterio;
                PseudoEntidadeApuracao criterio_correspondente_ao_mais_interno_ou_unico = criterio_mais_externo;
                while (percurso_hierarquia != null)
                {
                    if (percurso_hierarquia.Criterio.GetType() != criterio_mais_externo.GetType())
                        criterio_correspondente_ao_mais_interno_ou_unico = percurso_hierarquia.Criterio;
                    percurso_hierarquia = percurso_hierarquia.TotalizacoesInferiores.Count > 0 ?
                        percurso_hierarquia.TotalizacoesInferiores[0] : null;
                }
                // Reference comparison: the two variables differ only if the walk met another
                // type.
                if (criterio_correspondente_ao_mais_interno_ou_unico != criterio_mais_externo)
                {
                    CriterioTotalizacaoMaisInternoOuUnico =
                        criterio_correspondente_ao_mais_interno_ou_unico.GetType();
                    CriterioTotalizacaoMaisExterno = criterio_mais_externo.GetType();
                }
                else
                {
                    CriterioTotalizacaoMaisInternoOuUnico =
                        criterio_correspondente_ao_mais_interno_ou_unico.GetType();
                    CriterioTotalizacaoMaisExterno = null;
                }
            }
        }

        /// <summary>
        /// Tables, row map and Referencia counter are rebuilt on each call, so a second call does
        /// not write into tables returned earlier. Registered roots and inferred types persist. The
        /// period check runs first, so an oversized request fails before any table is built.
        /// </summary>
        public DataSet Gerar()
        {
            CrivoQuantidadePeriodos();

            tabPrincipal = DefinirEsquemaTabelaPrincipal();
            tabAnalitica = DefinirEsquemaTabelaAnalitica();
            mapeamentoLinhas.Clear();
            linkEntreTabelas = 0;

            PopularTotalizacoes();
            return Entregar();
        }

        /// <summary>
        /// Example: 13 registered periods with NumeroMaximoPeriodos 12 throw
        /// ExcecaoTotalizacaoApuracao.
        /// </summary>
        private void CrivoQuantidadePeriodos()
        {
            if (raizesTotalizacoes.Keys.Count > NumeroMaximoPeriodos)
            {
                throw new ExcecaoTotalizacaoApuracao(
                    string.Format(
                        "Para a periodicidade e o período informados, o relatório precisaria ter {0} colunas de períodos, mas o relatório suporta no máximo {1}.",
                        raizesTotalizacoes.Keys.Count, NumeroMaximoPeriodos));
            }
        }

        /// <summary>
        /// Column names here must match those produced by ObterColunaConformePeriodo. Value,
        /// percentage and Referencia columns default to 0, so a criterion absent from a period
        /// shows 0 and a row without details keeps Referencia 0. Codigo and text columns start as
        /// DBNull.
        /// </summary>
        private DataTable DefinirEsquemaTabelaPrincipal()
        {
            DataTable tab = new DataTable("Result");
            tab.Columns.Add("Entidade1", typeof(string));
            tab.Columns.Add("Estrutura1", typeof(string));
            tab.Columns.Add("Codigo1", typeof(int));
            tab.Columns.Add("Entidade2", typeof(string));
            tab.Columns.Add("Estrutura2", typeof(string));
            tab.Columns.Add("Codigo2", typeof(int));
            tab.Columns.Add("Nivel", typeof(int));
            // Only the single-period layout carries the Id and Quantitativo columns.
            if (NumeroMaximoPeriodos == 1)
            {
                tab.Columns.Add("ValorOrcado", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("ValorCompetencia", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("ValorPrevisto", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("ValorRealizado", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("PercentualOrcado", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("PercentualCompetencia", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("PercentualPrevisto", typeof(decimal)).DefaultValue = 0;
                tab.Columns.Add("PercentualRealizado", typeof(decimal)).DefaultValue = 0;

                // Essas colunas servem para levar o saldo no DataSet, embora não sejam usadas em nenhum relatório.

                tab.Columns.Add("IdCentroResultado", typeof(int));
                tab.Columns.Add("IdConta", typeof(int));
                tab.Columns.Add("IdNatureza", typeof(int));
                tab.Columns.Add("QuantitativoCentroResultado", typeof(decimal));
            }
            else
            {
                for (int numeroPeriodo = 1; numeroPeriodo <= NumeroMaximoPeriodos; numeroPeriodo++)
                {
                    tab.Columns.Add("ValorOrcado" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("ValorCompetencia" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("ValorPrevisto" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("ValorRealizado" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("PercentualOrcado" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("PercentualCompetencia" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("PercentualPrevisto" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                    tab.Columns.Add("PercentualRealizado" + numeroPeriodo, typeof(decimal)).DefaultValue = 0;
                }
            }

            tab.Columns.Add("Referencia", typeof(int)).DefaultValue = 0;
            tab.Columns.Add("Grupo", typeof(short));
            tab.Columns.Add("CreditoOuDebito", typeof(string));
            tab.Columns.Add("ParticipaResultado", typeof(bool));
            tab.Columns.Add("SaldosCalculados", typeof(string));

            return tab;
        }

        /// <summary>
        /// One row per posting, or one per item when the posting's origin lists items. Referencia
        /// matches the main row the posting belongs to.
        /// </summary>
        private DataTable DefinirEsquemaTabelaAnalitica()
        {
            DataTable tab = new DataTable("Detalhes");

            tab.Columns.Add("Referencia", typeof(int));
            tab.Columns.Add("Credor", typeof(string));
            tab.Columns.Add("Historico", typeof(string));
            tab.Columns.Add("EntidadeOrigem", typeof(string));
            tab.Columns.Add("Numero", typeof(string));
            tab.Columns.Add("Data", typeof(DateTime));
            tab.Columns.Add("Tipo", typeof(string));
            tab.Columns.Add("PercentualRateado", typeof(decimal)).DefaultValue = 0;
            tab.Columns.Add("ValorOrcado", typeof(decimal)).DefaultValue = 0;
            tab.Columns.Add("ValorCompetencia", typeof(decimal)).DefaultValue = 0;
            tab.Columns.Add("ValorPrevisto", typeof(decimal)).DefaultValue = 0;
            tab.Columns.Add("ValorRealizado", typeof(decimal)).DefaultValue = 0;
            tab.Columns.Add("Item", typeof(string));
            tab.Columns.Add("ItemValor", typeof(decimal)).DefaultValue = 0;

            tab.Columns.Add("IdOrigem", typeof(long));
            tab.Columns.Add("IdCentro", typeof(long));
            tab.Columns.Add("IdConta", typeof(long));
            tab.Columns.Add("IdProjeto", typeof(long));

            tab.Columns.Add("Modulo", typeof(string));
            tab.Columns.Add("Empresa", typeof(string));
            tab.Columns.Add("Observacao", typeof(string));

            return tab;
        }

        /// <summary>
        /// Periods run in key order and roots in insertion order. Because rows are reused, a later
        /// write for the same criterion and period overwrites the earlier values.
        /// </summary>
        private void PopularTotalizacoes()
        {
            foreach (var raizesTotalizacoesPorPeriodo in raizesTotalizacoes)
            {
                Periodo periodo = raizesTotalizacoesPorPeriodo.Key;
                foreach (TotalizacaoApuracao ta in raizesTotalizacoesPorPeriodo.Value)
                    PopularHierarquiaTotalizacao(periodo, ta);
            }
        }

        /// <summary>
        /// Pre-order walk, so rows are first added parent before child.
        /// </summary>
        private void PopularHierarquiaTotalizacao(Periodo periodo, TotalizacaoApuracao totalizacao)
        {
            PopularTotalizacao(periodo, totalizacao);
            foreach (TotalizacaoApuracao filha in totalizacao.TotalizacoesInferiores)
                PopularHierarquiaTotalizacao(periodo, filha);
        }

        /// <summary>
        /// Picks the row and identifying columns by the criterion's role, then writes this period's
        /// totals, level, side and result flag, and attaches postings for lowest-level nodes.
        /// </summary>
        private void PopularTotalizacao(Periodo periodo, TotalizacaoApuracao totalizacao)
        {
            DataRow newRow;

            if (!TemMaisDeUmCriterioTotalizacao()) // operação resultado (1 nível de totalização)
            {
                // Row keyed by the criterion alone and identified in the set-1 columns.
                newRow = EncontrarOuCriarLinha(totalizacao.Criterio, null);
                newRow["Codigo1"] = totalizacao.Criterio.Codigo;
                newRow["Entidade1"] = totalizacao.Criterio.Descricao;
                newRow["Estrutura1"] = totalizacao.Criterio.Estrutura;
            }
            else if (EhCriterioTotalizacaoMaisExterno(totalizacao)) // mapa (2 níveis, sendo o n1 maior/que difere do critério n2)
            {
                // The outer criterion gets its own row, identified only in the set-2 columns.
                newRow = EncontrarOuCriarLinha(totalizacao.Criterio, null);
                newRow["Codigo2"] = totalizacao.Criterio.Codigo;
                newRow["Entidade2"] = totalizacao.Criterio.Descricao;
                newRow["Estrutura2"] = totalizacao.Criterio.Estrutura;
            }
            else // mapa (2 níveis, sendo o n1 maior/que difere do critério n2)
            {
                // Any non-outer node under two criteria, including a middle level, is paired with
                // its nearest outer-type ancestor. The same inner criterion under different outer
                // ones therefore gets separate rows. The exception fires when no ancestor has the
                // outer type.
                PseudoEntidadeApuracao criterio_mais_externo = EncontrarCriterioMaisExterno(totalizacao);
                if (criterio_mais_externo == null) throw new InvalidOperationException("critério mais externo não encontrado");
                newRow = EncontrarOuCriarLinha(criterio_mais_externo, totalizacao.Criterio);
                newRow["Codigo2"] = criterio_mais_externo.Codigo;
                newRow["Entidade2"] = criterio_mais_externo.Descricao;
                newRow["Estrutura2"] = criterio_mais_externo.Estrutura;
                newRow["Codigo1"] = totalizacao.Criterio.Codigo;
                newRow["Entidade1"] = totalizacao.Criterio.Descricao;
                newRow["Estrutura1"] = totalizacao.Criterio.Estrutura;
            }

            // Writes into this period's column set. Percentages are stored times 100, e.g. 0.125
            // becomes 12.5.
            newRow[ObterColunaConformePeriodo(periodo, "ValorCompetencia")] = totalizacao.TotalCompetencia;
            newRow[ObterColunaConformePeriodo(periodo, "ValorOrcado")] = totalizacao.TotalOrcado;
            newRow[ObterColunaConformePeriodo(periodo, "ValorPrevisto")] = totalizacao.TotalPrevisto;
            newRow[ObterColunaConformePeriodo(periodo, "ValorRealizado")] = totalizacao.TotalRealizado;
            newRow[ObterColunaConformePeriodo(periodo, "PercentualCompetencia")] = totalizacao.PercentualCompetencia * 100.00m;
            newRow[ObterColunaConformePeriodo(periodo, "PercentualOrcado")] = totalizacao.PercentualOrcado * 100.00m;
            newRow[ObterColunaConformePeriodo(periodo, "PercentualPrevisto")] = totalizacao.PercentualPrevisto * 100.00m;
            newRow[ObterColunaConformePeriodo(periodo, "PercentualRealizado")] = totalizacao.PercentualRealizado * 100.00m;

            int nivel = BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(totalizacao.Criterio.Estrutura);
            newRow["Nivel"] = nivel;
            newRow["CreditoOuDebito"] = totalizacao.Criterio.CreditoOuDebito;
            // True only for level-1 account criteria that fall inside a configured group.
            newRow["ParticipaResultado"] = (nivel == 1 && CriterioPertenceGruposOperacaoResultado(totalizacao.Criterio));

            if (!TemMaisDeUmCriterioTotalizacao() || !EhCriterioTotalizacaoMaisExterno(totalizacao))
            {
                // quando há mais de um critério de totalização, somente o mais interno
                // ou único faz participar no link entre a tabela principal e analítica

                if (EhUltimoNivelCriterio(totalizacao))
                {
                    // The number is assigned once per row. Because rows are shared across periods,
                    // a criterion present in two periods gets reference 1 the first time, reuses
                    // it the second time, and collects both periods' postings under it.
                    if ((int)newRow["Referencia"] == 0)
                        newRow["Referencia"] = ++linkEntreTabelas;
                    PopularDetalhes(totalizacao.Lancamentos, (int)newRow["Referencia"]);
                }
            }
        }

        private bool TemMaisDeUmCriterioTotalizacao()
        {
            return CriterioTotalizacaoMaisExterno != null;
        }

        /// <summary>
        /// Walks up through TotalizacaoSuperior, starting with the node itself, and returns null
        /// when no outer-type node is on the path.
        /// </summary>
        private PseudoEntidadeApuracao EncontrarCriterioMaisExterno(TotalizacaoApuracao totalizacao)
        {
            TotalizacaoApuracao totalizacao_percorrida = totalizacao;
            while (totalizacao_percorrida != null && !EhCriterioTotalizacaoMaisExterno(totalizacao_percorrida))
                totalizacao_percorrida = totalizacao_percorrida.TotalizacaoSuperior;
            return (totalizacao_percorrida == null) ? null : totalizacao_percorrida.Criterio;
        }

        /// <summary>
        /// Compares the exact runtime type, so a subclass of the outer type does not match. With
        /// one criterion, CriterioTotalizacaoMaisExterno is null and this is always false.
        /// </summary>
        private bool EhCriterioTotalizacaoMaisExterno(TotalizacaoApuracao totalizacao)
        {
            return totalizacao.Criterio.GetType() == CriterioTotalizacaoMaisExterno;
        }

        /// <summary>
        /// A null criterio2 makes the key (criterio1, criterio1). New rows are added to the table
        /// at once, so their defaults apply and later writes only fill columns.
        /// </summary>
        private DataRow EncontrarOuCriarLinha(PseudoEntidadeApuracao criterio1, PseudoEntidadeApuracao criterio2)
        {
            if (criterio2 == null) criterio2 = criterio1;
            DataRow newRow;
            if (mapeamentoLinhas.ContainsKey(criterio1) && mapeamentoLinhas[criterio1].ContainsKey(criterio2))
            {
                newRow = mapeamentoLinhas[criterio1][criterio2];
            }
            else
            {
                newRow = tabPrincipal.NewRow();
                if (!mapeamentoLinhas.ContainsKey(criterio1))
                    mapeamentoLinhas.Add(criterio1, new Dictionary<PseudoEntidadeApuracao, DataRow>());
                mapeamentoLinhas[criterio1].Add(criterio2, newRow);
                tabPrincipal.Rows.Add(newRow);
            }
            return newRow;
        }

        /// <summary>
        /// Uses the period's position among registered periods: with three periods, the second in
        /// order writes ValorOrcado2. With a maximum of 1 or less, the base name is used.
        /// </summary>
        private string ObterColunaConformePeriodo(Periodo periodo, string nomeBaseColuna)
        {
            return NumeroMaximoPeriodos <= 1 ?
                nomeBaseColuna : nomeBaseColuna + (raizesTotalizacoes.IndexOfKey(periodo) + 1);
        }

        /// <summary>
        /// A node is lowest-level when it has no children or its first child has another criterion
        /// type; only the first child is checked. Example: a Conta node whose first child is a
        /// Natureza is the last Conta level.
        /// </summary>
        private bool EhUltimoNivelCriterio(TotalizacaoApuracao totalizacao)
        {
            return
                totalizacao.TotalizacoesInferiores.Count == 0 ||
                totalizacao.Criterio.GetType() != totalizacao.TotalizacoesInferiores[0].Criterio.GetType();
        }

        /// <summary>
        /// True only when groups are set, the criterion is an account with a non-empty Estrutura,
        /// and that Estrutura begins with some group's Estrutura text, e.g. "3.1.05" under group
        /// "3.1".
        /// </summary>
        private bool CriterioPertenceGruposOperacaoResultado(PseudoEntidadeApuracao criterio)
        {
            bool result = false;
            if (GruposOperacaoResultado != null &&
                GruposOperacaoResultado.Count > 0 &&
                !string.IsNullOrEmpty(criterio.Estrutura))
            {
                if (criterio is PseudoContaApuracao) // candidatando estraturas de contas (idborg 34)
                {
                    foreach (PelsaZa.SGE.Entidade.GrupoDeApuracao g in GruposOperacaoResultado)
                    {
                        if (criterio.Estrutura.StartsWith(g.Estrutura.ToString()))
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Itens and ValoresItens are read by the same index, so ValoresItens needs at least as
        /// many entries as Itens. A posting without items gives one row with an empty item and
        /// value 0.
        /// </summary>
        private void PopularDetalhes(List<PseudoLancamento> lancamentos, int referencia)
        {
            foreach (PseudoLancamento lan in lancamentos)
            {
                bool temDetalhezadoPorItem = lan.Origem != null && lan.Origem.Itens != null && lan.Origem.Itens.Length > 0;
                if (temDetalhezadoPorItem)
                {
                    for (int i = 0; i < lan.Origem.Itens.Length; i++)
                        PopularDetalhe(lan, referencia, lan.Origem.Itens[i], lan.Origem.ValoresItens[i]);
                }
                else
                {
                    PopularDetalhe(lan, referencia, string.Empty, 0);
                }
            }
        }

        /// <summary>
        /// When Origem is null, only date, values, reference and company are set; the other columns
        /// keep DBNull or their 0 default. With an origin, Centro and Conta must be non-null, while
        /// Projeto may be null.
        /// </summary>
        private void PopularDetalhe(PseudoLancamento lancamento, int referencia, string item, decimal valorItem)
        {
            DataRow newRow = tabAnalitica.NewRow();

            if (lancamento.Origem != null)
            {
                newRow["Credor"] = lancamento.Origem.NomeCredor;
                newRow["Historico"] = lancamento.Historico;
                newRow["EntidadeOrigem"] = lancamento.Origem.EntidadeOrigem;
                newRow["Numero"] = lancamento.Origem.Numero;
                newRow["Tipo"] = lancamento.Origem.Tipo;
                newRow["IdOrigem"] = lancamento.Origem.EntidadeId;
                newRow["IdCentro"] = lancamento.Centro.Codigo;
                newRow["IdConta"] = lancamento.Conta.Codigo;
                if (lancamento.Projeto != null)
                    newRow["IdProjeto"] = lancamento.Projeto.Codigo;
                newRow["Modulo"] = lancamento.Origem.Modulo;
                newRow["Observacao"] = lancamento.Origem.Observacao;
                newRow["Item"] = item;
                newRow["ItemValor"] = valorItem;
            }

            newRow["Data"] = lancamento.Data;
            newRow["ValorOrcado"] = lancamento.ValorOrcado;
            newRow["ValorCompetencia"] = lancamento.ValorCompetencia;
            newRow["ValorPrevisto"] = lancamento.ValorPrevisto;
            newRow["ValorRealizado"] = lancamento.ValorRealizado;
            newRow["Referencia"] = referencia;
            newRow["Empresa"] = lancamento.Empresa;

            tabAnalitica.Rows.Add(newRow);
        }

        /// <summary>
        /// Tables fresh from Gerar belong to no DataSet, so a new one is built with "Result" first
        /// and "Detalhes" second. If the main table already sits in a DataSet, that one is returned
        /// as is.
        /// </summary>
        private DataSet Entregar()
        {
            if (tabPrincipal.DataSet == null)
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(tabPrincipal);
                dataSet.Tables.Add(tabAnalitica);
                return dataSet;
            }
            else
            {
                return tabPrincipal.DataSet;
            }
        }
    }
}
