/*
 * Builds the detailed (analytic) sales-funnel table, with one output row for each object in each
 * grouped collection, tagged with the sort number and label of the analysis entry that collection
 * belongs to. DefinirEsquemaTabela creates the inherited table tab with fixed columns, and Popular
 * must run after it because it adds rows with tab.NewRow. Popular reads the inherited
 * _informacoesAgrupadas dictionary using the same keys as the analysis list and copies each
 * object's matching non-null properties into the row. When the inherited _agruparEquipe flag is
 * set, it also resolves the team of the object's attendant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.NovoFunilVendas
{
    /// <summary>
    /// Classe que realiza a população do funil de vendas analítico novo
    /// </summary>
    internal class PopuladorAnaliticoNovo : PopuladorFunil
    {
        /// <summary>
        /// Maps a collection key to a two-element array: index 0 is the sort number as text and
        /// index 1 is the display label. It starts empty and is filled on the first read through
        /// ListaColunasAnalise.
        /// </summary>
        private Dictionary<string, string[]> _listaColunasAnalise;
        private Dictionary<string, string[]> ListaColunasAnalise
        {
            get
            {
                // An empty dictionary triggers the load, so the entries are built once per
                // instance. The load replaces the field with a new dictionary instead of adding to
                // the existing one.
                if (!(_listaColunasAnalise.Count > 0))
                    CarregarListaColunasAnalise();
                return _listaColunasAnalise;
            }
        }

        /// <summary>
        /// Efetua a carga das informações referente as colunas analize.
        /// </summary>
        private void CarregarListaColunasAnalise()
        {
            // Entries are set through the indexer, so a repeated key would overwrite the earlier
            // value rather than throw.
            _listaColunasAnalise = new Dictionary<string, string[]>();

            _listaColunasAnalise["QuantidadeContatosValidos"] = new[] { "1", "Contatos Válidos" };
            _listaColunasAnalise["QuantidadeContatosInvalidos"] = new[] { "2", "Quantidade Contatos Inválidos" };
            _listaColunasAnalise["QuantidadeContatosExcetoPortaDentro"] = new[] { "3", "Contatos Exceto Porta Dentro" };
            _listaColunasAnalise["QuantidadeContatosExcetoPortaDentroFeirao"] = new[] { "4", "Contatos Exceto Porta Dentro Feirão" };
            _listaColunasAnalise["QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"] = new[] { "5", "Contatos Exceto Porta Dentro Feirão Inválidos" };
            _listaColunasAnalise["QuantidadeAtendimentos"] = new[] { "6", "Atendimentos" };
            // This entry has sort number 0, so rows ordered by OrdenacaoAgrupamento place it
            // before entry "1" even though it is listed later.
            _listaColunasAnalise["QuantidadeAgendamentosPASemComparecimentoLoja"] = new[] { "0", " Agendamento P.A sem comp." };
            _listaColunasAnalise["QuantidadeAgendamentosVisitasPorAtendentes"] = new[] { "7", "Agendamentos Visitas Por Atendentes" };
            _listaColunasAnalise["QuantidadeAgendamentosVisitasPorCorretores"] = new[] { "8", "Agendamentos Visitas Por Corretores" };
            _listaColunasAnalise["QuantidadeReagendamentosVisitasPorAtendentes"] = new[] { "9", "Reagendamentos Visitas Por Atendentes" };
            _listaColunasAnalise["QuantidadeReagendamentosVisitasPorCorretores"] = new[] { "10", "Reagendamentos Visitas Por Corretores" };
            _listaColunasAnalise["QuantidadeVisitasPorAtendentes"] = new[] { "11", "Visitas Por Atendentes" };
            _listaColunasAnalise["QuantidadeVisitasPorCorretor"] = new[] { "12", "Visitas Por Corretor" };
            _listaColunasAnalise["QuantidadeVisitasPortaDentro"] = new[] { "13", "Visitas Porta Dentro" };
            _listaColunasAnalise["QuantidadeContatosDesistidosAteVisita"] = new[] { "14", "Contatos Desistidos Até Visita" };
            _listaColunasAnalise["QuantidadeContatosAtualizadosAteVisita"] = new[] { "15", "Contatos Atualizados Até Visita" };
            _listaColunasAnalise["QuantidadeTotalVisitas"] = new[] { "16", "Total Visitas" };
            _listaColunasAnalise["QuantidadeNegociacoesQuentesAtivas"] = new[] { "17", "Negociacões Quentes Ativas" };
            _listaColunasAnalise["QuantidadeNegociacoesFriasAtivas"] = new[] { "18", "Negociacões Frias Ativas" };
            _listaColunasAnalise["QuantidadeTotalNegociacoesAtivas"] = new[] { "19", "Negociacões Ativas" };
            _listaColunasAnalise["QuantidadeTotalNegociacoesQuentesPeriodo"] = new[] { "20", "Negociacões Quentes Período" };
            _listaColunasAnalise["QuantidadeContatosLancamentosFuturos"] = new[] { "21", "Contatos Lançamentos Futuros" };
            _listaColunasAnalise["QuantidadeSolicitacoesAnalises"] = new[] { "22", "Solicitacões Análises" };
            _listaColunasAnalise["QuantidadeContratacoes"] = new[] { "23", "Contratos Assinados" };
            _listaColunasAnalise["QuantidadeVendasConfirmadas"] = new[] { "24", "Vendas Confirmadas" };
            
        }

        /// <summary>
        /// Only an empty dictionary is created here, so ListaColunasAnalise can test Count without
        /// a null check; the entries are loaded lazily.
        /// </summary>
        public PopuladorAnaliticoNovo()
        {
            this._listaColunasAnalise = new Dictionary<string, string[]>();
        }

        /// <summary>
        /// Define o esquema (colunas) da tabela que será montada com as informações resultantes do número de atendimento e visitas nas lojas segundo categorias, atendentes ou corretores e equipes
        /// </summary>
        protected override void DefinirEsquemaTabela()
        {
            // Recreates the table on each call and drops rows from any earlier run. DataRegistro,
            // DataVisita and DataContrato are DateTime and ValorVenda is Decimal, so values copied
            // into them must convert to those types or the assignment throws.
            tab = new DataTable("Result");
            tab.Columns.Add("OrdenacaoAgrupamento", typeof(System.Int32));
            tab.Columns.Add("NomeAgrupamento", typeof(System.String));
            tab.Columns.Add("Criterio", typeof(System.String));
            tab.Columns.Add("Nome", typeof(System.String));
            tab.Columns.Add("Telefone", typeof(System.String));
            tab.Columns.Add("Email", typeof(System.String));
            tab.Columns.Add("Atendente", typeof(System.String));
            tab.Columns.Add("Corretor", typeof(System.String));
            tab.Columns.Add("CodigoLoja", typeof(System.String));
            tab.Columns.Add("DescricaoLoja", typeof(System.String));
            tab.Columns.Add("DataRegistro", typeof(System.DateTime));
            tab.Columns.Add("Canal", typeof(System.String));
            tab.Columns.Add("Midia", typeof(System.String));
            tab.Columns.Add("Empreendimento", typeof(System.String));
            tab.Columns.Add("Correspondente", typeof(System.String));
            tab.Columns.Add("ResultadoAnalise", typeof(System.String));
            tab.Columns.Add("CodigoEquipe", typeof(System.String));
            tab.Columns.Add("NomeLiderEquipe", typeof(System.String));
            tab.Columns.Add("ValorVenda", typeof(System.Decimal));
            tab.Columns.Add("DataVisita", typeof(System.DateTime));
            tab.Columns.Add("DataContrato", typeof(System.DateTime));
            tab.Columns.Add("DiasPercorridosVisitaContrato", typeof(System.String));
            tab.Columns.Add("MotivoDesistencia", typeof(System.String));
        }

        /// <summary>
        /// Efetua a montagem da tabela com as informações extraídas dos contatos, atendimentos e visitas para as lojas, segundo categorias, atendentes ou corretores e equipes
        /// </summary>
        protected override void Popular()
        {            
            // Reading through the property ensures the list is loaded before the loop, which lets
            // the lines below use _listaColunasAnalise directly. A key with no entry in
            // _informacoesAgrupadas, or with a null collection, adds no rows.
            foreach (string nomeColunaLink in ListaColunasAnalise.Keys)
            {
                if (_informacoesAgrupadas.ContainsKey(nomeColunaLink))
                {
                    BrabevexPersistentCollection colecao = _informacoesAgrupadas[nomeColunaLink];
                    if (colecao != null)
                    {
                        foreach (BrabevexPersistentObject obj in colecao)
                        {
                            DataRow novaLinha = tab.NewRow();

                            // With team grouping, each object must expose an IdAtendente that
                            // converts to int. The returned pair's Key becomes CodigoEquipe and
                            // its Value becomes NomeLiderEquipe; without team grouping, both
                            // columns stay DBNull.
                            if (_agruparEquipe)
                            {
                                int idAtendente = Convert.ToInt32(obj.GetSProperty("IdAtendente"));

                                KeyValuePair<string, string> infoEquipe = ObterEquipeAtendimento(idAtendente);

                                novaLinha["CodigoEquipe"] = infoEquipe.Key;
                                novaLinha["NomeLiderEquipe"] = infoEquipe.Value;
                            }

                            // The sort number is stored as text and the DataRow converts it
                            // because the column is typed Int32; for example, "10" becomes 10.
                            novaLinha["OrdenacaoAgrupamento"] = _listaColunasAnalise[nomeColunaLink][0];
                            novaLinha["NomeAgrupamento"] = _listaColunasAnalise[nomeColunaLink][1];

                            // Copies by column name. A table column is filled only when the source
                            // collection's table has a column with the same name and the object's
                            // value is not null, so absent or null values stay DBNull. This runs
                            // after the two assignments above, so a source column named
                            // OrdenacaoAgrupamento or NomeAgrupamento would overwrite them.
                            foreach (DataColumn coluna in tab.Columns)
                            {
                                if (colecao.BrabevexObjectsTable.Columns.Contains(coluna.ColumnName))
                                    if (obj.GetSProperty(coluna.ColumnName) != null)
                                        novaLinha[coluna.ColumnName] = obj.GetSProperty(coluna.ColumnName);
                            }

                            tab.Rows.Add(novaLinha);
                        }
                    }
                }
            }
        }
    }
}
