/*
 * Builds the summary (synthetic) sales-funnel table, with one row per grouping code and criterion
 * holding an integer count for each funnel stage. DefinirEsquemaTabela creates the inherited table
 * tab with a two-column primary key and zero defaults, and it must run before Popular, which looks
 * rows up by that key. Popular first seeds a zero row per broker from _corretoresLojas and then
 * writes the pending-appointment counts. It then walks the table's columns, and for each one named
 * like a collection in the inherited _informacoesAgrupadas, adds each object's Quantidade to the
 * row for its code and criterion, creating the row when absent. The inherited _agruparEquipe and
 * _agruparLojas flags decide what the code is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Persistence;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.NovoFunilVendas
{
    /// <summary>
    /// Classe que realiza a população do funil de vendas sintético novo
    /// </summary>
    internal class PopuladorSinteticoNovo : PopuladorFunil
    {
        /// <summary>
        /// Pairs of store code and description, used only when the pending-appointment collection
        /// is present but has no objects, to emit one zero row per pair. It is set from outside
        /// through the write-only ListaRegioesLojas.
        /// </summary>
        private Dictionary<string, string> _listaRegioesLojas;
        internal Dictionary<string, string> ListaRegioesLojas { set { _listaRegioesLojas = value; } }

        /// <summary>
        /// Starts with both grouping flags off and the inherited dictionaries empty. Without later
        /// configuration, all counts for a criterion therefore land in a single row whose
        /// AgrupamentoCodigo is the empty string.
        /// </summary>
        public PopuladorSinteticoNovo()
        {
            _corretoresLojas = new Dictionary<string, InformacoesCorretor>();
            _equipesAtendente = new Dictionary<int, KeyValuePair<string, string>>();
            _agruparEquipe = false;
            _agruparLojas = false;
            _listaRegioesLojas = new Dictionary<string, string>();
        }

        /// <summary>
        /// Define o esquema (colunas) da tabela que será montada com as informações resultantes do número de atendimento e visitas nas lojas segundo categorias, atendentes ou corretores e equipes
        /// </summary>
        protected override void DefinirEsquemaTabela()
        {
            // This class never sets TipoCriterio or IdCriterio, so every row keeps their default
            // of 0.
            tab = new DataTable("Result");

            tab.Columns.Add("TipoCriterio", typeof(System.Int32));
            tab.Columns.Add("IdCriterio", typeof(System.Int32));

            DataColumn criterio = tab.Columns.Add("Criterio", typeof(System.String));
            DataColumn agrupamentoCodigo = tab.Columns.Add("AgrupamentoCodigo", typeof(System.String));
            tab.Columns.Add("AgrupamentoDescricao", typeof(System.String));
            tab.Columns.Add("QuantidadeContatosValidosGeral", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosValidos", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosInvalidos", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosExcetoPortaDentro", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosExcetoPortaDentroFeirao", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosExcetoPortaDentroFeiraoInvalidos", typeof(System.Int32));
            tab.Columns.Add("QuantidadeAtendimentos", typeof(System.Int32));
            tab.Columns.Add("QuantidadeAgendamentosVisitasPorAtendentes", typeof(System.Int32));
            tab.Columns.Add("QuantidadeAgendamentosVisitasPorCorretores", typeof(System.Int32));
            tab.Columns.Add("QuantidadeReagendamentosVisitasPorAtendentes", typeof(System.Int32));
            tab.Columns.Add("QuantidadeReagendamentosVisitasPorCorretores", typeof(System.Int32));
            tab.Columns.Add("QuantidadeVisitasPorAtendentes", typeof(System.Int32));
            tab.Columns.Add("QuantidadeVisitasPorCorretor", typeof(System.Int32));
            tab.Columns.Add("QuantidadeVisitasPortaDentro", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosDesistidosAteVisita", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosAtualizadosAteVisita", typeof(System.Int32));
            tab.Columns.Add("QuantidadeTotalVisitas", typeof(System.Int32));
            tab.Columns.Add("QuantidadeNegociacoesQuentesAtivas", typeof(System.Int32));
            tab.Columns.Add("QuantidadeNegociacoesFriasAtivas", typeof(System.Int32));
            tab.Columns.Add("QuantidadeTotalNegociacoesAtivas", typeof(System.Int32));
            tab.Columns.Add("QuantidadeTotalNegociacoesQuentesPeriodo", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContatosLancamentosFuturos", typeof(System.Int32));
            tab.Columns.Add("QuantidadeSolicitacoesAnalises", typeof(System.Int32));
            tab.Columns.Add("QuantidadeContratacoes", typeof(System.Int32));
            tab.Columns.Add("QuantidadeVendasConfirmadas", typeof(System.Int32));
            // The percentage columns and QuantidadeMesVenda are only declared here and defaulted
            // to zero below; nothing in this class computes them.
            tab.Columns.Add("PercentualAtendimentos", typeof(System.Decimal));
            tab.Columns.Add("PercentualAgendamentosVisitasAtendentesPorAtendimentos", typeof(System.Decimal));
            tab.Columns.Add("PercentualAgendamentosVisitasAtendentesPorGeracaoContatos", typeof(System.Decimal));
            tab.Columns.Add("PercentualAgendamentosVisitasPorCorretores", typeof(System.Decimal));
            tab.Columns.Add("PercentualVisitasPorAtendentes", typeof(System.Decimal));
            tab.Columns.Add("PercentualVisitasPorCorretores", typeof(System.Decimal));
            tab.Columns.Add("PercentualContatosDesistidosAgendamentosAteVisitas", typeof(System.Decimal));
            tab.Columns.Add("PercentualNegociacoesQuentes", typeof(System.Decimal));
            tab.Columns.Add("PercentualContatosLancamentosFuturos", typeof(System.Decimal));
            tab.Columns.Add("PercentualSolicitacoesAnalises", typeof(System.Decimal));
            tab.Columns.Add("PercentualContratacoes", typeof(System.Decimal));
            tab.Columns.Add("DataAdmissao", typeof(System.DateTime));
            tab.Columns.Add("QuantidadeMesVenda", typeof(System.Decimal));

            // The key order is (AgrupamentoCodigo, Criterio), and every Rows.Find below passes its
            // values in that order. Because this is a primary key, adding a second row with the
            // same pair throws a ConstraintException.
            tab.PrimaryKey = new DataColumn[] { agrupamentoCodigo, criterio };

            // Zero defaults let a new row's counts be incremented with Convert.ToInt32 straight
            // away; a DBNull count would make that conversion throw. The empty-string defaults
            // keep the key columns non-null.
            tab.Columns["TipoCriterio"].DefaultValue = 0;
            tab.Columns["IdCriterio"].DefaultValue = 0;
            tab.Columns["Criterio"].DefaultValue = "";
            tab.Columns["AgrupamentoCodigo"].DefaultValue = "";
            tab.Columns["AgrupamentoDescricao"].DefaultValue = "";
            tab.Columns["QuantidadeContatosValidosGeral"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosValidos"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosInvalidos"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosExcetoPortaDentro"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosExcetoPortaDentroFeirao"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"].DefaultValue = 0;
            tab.Columns["QuantidadeAtendimentos"].DefaultValue = 0;
            tab.Columns["QuantidadeAgendamentosVisitasPorAtendentes"].DefaultValue = 0;
            tab.Columns["QuantidadeAgendamentosVisitasPorCorretores"].DefaultValue = 0;
            tab.Columns["QuantidadeReagendamentosVisitasPorAtendentes"].DefaultValue = 0;
            tab.Columns["QuantidadeReagendamentosVisitasPorCorretores"].DefaultValue = 0;
            tab.Columns["QuantidadeVisitasPorAtendentes"].DefaultValue = 0;
            tab.Columns["QuantidadeVisitasPorCorretor"].DefaultValue = 0;
            tab.Columns["QuantidadeVisitasPortaDentro"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosDesistidosAteVisita"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosAtualizadosAteVisita"].DefaultValue = 0;
            tab.Columns["QuantidadeTotalVisitas"].DefaultValue = 0;
            tab.Columns["QuantidadeNegociacoesQuentesAtivas"].DefaultValue = 0;
            tab.Columns["QuantidadeNegociacoesFriasAtivas"].DefaultValue = 0;
            tab.Columns["QuantidadeTotalNegociacoesAtivas"].DefaultValue = 0;
            tab.Columns["QuantidadeTotalNegociacoesQuentesPeriodo"].DefaultValue = 0;
            tab.Columns["QuantidadeContatosLancamentosFuturos"].DefaultValue = 0;
            tab.Columns["QuantidadeSolicitacoesAnalises"].DefaultValue = 0;
            tab.Columns["QuantidadeContratacoes"].DefaultValue = 0;
            tab.Columns["QuantidadeVendasConfirmadas"].DefaultValue = 0;
            tab.Columns["PercentualAtendimentos"].DefaultValue = 0m;
            tab.Columns["PercentualAgendamentosVisitasAtendentesPorAtendimentos"].DefaultValue = 0m;
            tab.Columns["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"].DefaultValue = 0m;
            tab.Columns["PercentualAgendamentosVisitasPorCorretores"].DefaultValue = 0m;
            tab.Columns["PercentualVisitasPorAtendentes"].DefaultValue = 0m;
            tab.Columns["PercentualVisitasPorCorretores"].DefaultValue = 0m;
            tab.Columns["PercentualContatosDesistidosAgendamentosAteVisitas"].DefaultValue = 0m;
            tab.Columns["PercentualNegociacoesQuentes"].DefaultValue = 0m;
            tab.Columns["PercentualContatosLancamentosFuturos"].DefaultValue = 0m;
            tab.Columns["PercentualSolicitacoesAnalises"].DefaultValue = 0m;
            tab.Columns["PercentualContratacoes"].DefaultValue = 0m;
            // DataAdmissao defaults to DBNull, so a broker without a known admission date shows no
            // date.
            tab.Columns["DataAdmissao"].DefaultValue = DBNull.Value;
            tab.Columns["QuantidadeMesVenda"].DefaultValue = 0m;
        }    

        /// <summary>
        /// Efetua a montagem da tabela com as informações extraídas dos contatos, atendimentos e visitas para as lojas, segundo categorias, atendentes ou corretores e equipes
        /// </summary>
        protected override void Popular()
        {
            // Brokers are seeded first so each one appears with zero counts even when no
            // collection mentions it. The aggregation below adds onto these rows only when it
            // produces the same store code and the same criterion text as the broker's name.
            PreencherCorretores();

            // This key is not a table column, so the column loop below never processes it. Its
            // counts go through a separate method into the
            // QuantidadeAgendamentosVisitasPorAtendentes column of a dedicated row per store.
            if (_informacoesAgrupadas.ContainsKey("QuantidadeAgendamentosPASemComparecimentoLoja")) 
                PreencherAgendamentoPASemComparecimento("QuantidadeAgendamentosPASemComparecimentoLoja");

            // Each table column whose name is also a key in _informacoesAgrupadas is treated as a
            // collection of objects with Criterio, AgrupamentoCodigo and Quantidade, which are
            // summed into that column.
            foreach (DataColumn dbColuna in tab.Columns)
            {
                if (_informacoesAgrupadas.ContainsKey(dbColuna.ColumnName))
                {
                    BrabevexPersistentCollection colecao = _informacoesAgrupadas[dbColuna.ColumnName];
                    if (colecao != null)
                    {
                        foreach (BrabevexPersistentObject obj in colecao)
                        {
                            string nomeCriterio = Convert.ToString(obj.GetSProperty("Criterio"));
                            string codigoLinha = string.Empty;
                            string descricaoAgrupamento = string.Empty;

                            // With team grouping, AgrupamentoCodigo holds an attendant id that is
                            // mapped to its team, so attendants of the same team merge into one
                            // row per criterion. With store grouping, the code and description are
                            // taken as given. With neither flag set, the code stays empty.
                            if (_agruparEquipe)
                            {
                                int idAtendente = Convert.ToInt32(obj.GetSProperty("AgrupamentoCodigo"));

                                KeyValuePair<string, string> infoEquipe = ObterEquipeAtendimento(idAtendente);

                                codigoLinha = infoEquipe.Key;
                                descricaoAgrupamento = infoEquipe.Value;
                            }
                            else if (_agruparLojas) 
                            {
                                codigoLinha = Convert.ToString(obj.GetSProperty("AgrupamentoCodigo"));
                                descricaoAgrupamento = Convert.ToString(obj.GetSProperty("AgrupamentoDescricao"));
                            }

                            // Example: two objects for store "10" with Criterio "A" and Quantidade
                            // 3 and 4. The first finds no row and creates ("10", "A") with 3 in
                            // this column; the second finds that row and stores 3 + 4 = 7.
                            DataRow linhaEncontrada = tab.Rows.Find(new object[] { codigoLinha, nomeCriterio });
                            if (linhaEncontrada != null)
                                linhaEncontrada[dbColuna.ColumnName] = Convert.ToInt32(linhaEncontrada[dbColuna.ColumnName]) + Convert.ToInt32(obj.GetSProperty("Quantidade"));
                            else
                            {
                                linhaEncontrada = tab.NewRow();

                                // Only a newly created row gets a description, so the first object
                                // for a key fixes AgrupamentoDescricao. The new row's other count
                                // columns start at their default of 0.
                                linhaEncontrada["Criterio"] = nomeCriterio;
                                linhaEncontrada["AgrupamentoCodigo"] = codigoLinha;
                                linhaEncontrada["AgrupamentoDescricao"] = descricaoAgrupamento;
                                linhaEncontrada[dbColuna.ColumnName] = Convert.ToInt32(obj.GetSProperty("Quantidade"));

                                tab.Rows.Add(linhaEncontrada);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row per entry of _corretoresLojas, keyed by the broker's store code and name.
        /// Two entries sharing both values would make Rows.Add throw on the primary key.
        /// </summary>
        private void PreencherCorretores() {
            if (_corretoresLojas != null) {
                if (_corretoresLojas.Count > 0) {
                    foreach (KeyValuePair<string,InformacoesCorretor> corretorLoja in _corretoresLojas) {
                        InformacoesCorretor corr = corretorLoja.Value;

                        DataRow dr = tab.NewRow();
                        dr["Criterio"] = corr.nome;
                        // DateTime.MinValue stands for an unknown admission date and leaves the
                        // DBNull default in place.
                        if (corr.dataAdmissao > DateTime.MinValue) dr["DataAdmissao"] = corr.dataAdmissao;
                        dr["AgrupamentoCodigo"] = corr.codigoLoja;
                        dr["AgrupamentoDescricao"] = corr.nomeLoja;
                        tab.Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the pending-appointment rows under a fixed criterion text, one per store, keyed
        /// by the collection's AgrupamentoCodigo and labelled with its DescricaoLoja.
        /// </summary>
        private void PreencherAgendamentoPASemComparecimento(string nomeIndiceColecaoPASemComp) { 
            BrabevexPersistentCollection colecao = _informacoesAgrupadas[nomeIndiceColecaoPASemComp];
            if (colecao != null) {
                // A collection with objects sums Quantidade per store into one row each; for
                // example, two objects for store "5" with 2 and 1 leave 3.
                if (colecao.HasObjects) {
                    foreach(BrabevexPersistentObject obj in colecao) {
                        string codigoLoja = Convert.ToString(obj.GetSProperty("AgrupamentoCodigo"));
                        string nomeLoja = Convert.ToString(obj.GetSProperty("DescricaoLoja"));

                        // This text must match the Criterio written when the row is created,
                        // leading space included. Otherwise every object would create a new row
                        // and the second one for a store would break the key constraint.
                        DataRow linhaEncontrada = tab.Rows.Find(new object[] { codigoLoja, " Agendamento PA sem comp." });

                        if (linhaEncontrada == null) {
                            linhaEncontrada = tab.NewRow();
                            linhaEncontrada["Criterio"] = " Agendamento PA sem comp.";
                            linhaEncontrada["AgrupamentoCodigo"] = codigoLoja;
                            linhaEncontrada["AgrupamentoDescricao"] = nomeLoja;
                            tab.Rows.Add(linhaEncontrada);
                        }

                        linhaEncontrada["QuantidadeAgendamentosVisitasPorAtendentes"] =
                            Convert.ToInt32(linhaEncontrada["QuantidadeAgendamentosVisitasPorAtendentes"])
                            + Convert.ToInt32(obj.GetSProperty("Quantidade"));
                    }
                }
                else {
                    // A collection with no objects still produces one row with a count of 0 for
                    // each entry of _listaRegioesLojas, so every listed store shows the line. If
                    // that list is empty, no row is added.
                    foreach (KeyValuePair<string, string> regiaoLoja in _listaRegioesLojas) {
                        DataRow linhaEncontrada = tab.NewRow();
                        linhaEncontrada["Criterio"] = " Agendamento PA sem comp.";
                        linhaEncontrada["AgrupamentoCodigo"] = regiaoLoja.Key;
                        linhaEncontrada["AgrupamentoDescricao"] = regiaoLoja.Value;
                        linhaEncontrada["QuantidadeAgendamentosVisitasPorAtendentes"] = 0;
                        tab.Rows.Add(linhaEncontrada);
                    }
                }
            }
        }
    }
}
