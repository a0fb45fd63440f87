/*
 * Builds a ranking of brokers by their sales and returns it as a DataSet with one table.
 * ObterRelatorio runs four steps in a fixed order. ObterVendas loads one grouped row per broker,
 * with a count and a sum. DefinirDataTableRankCorretores rebuilds the columns.
 * PreencherDataTableRankCorretores copies the grouped rows in. OrdenarDataTable sorts the rows and
 * numbers their positions. The steps pass the table to each other through the dtDados field, so
 * calling one out of order works on a stale or empty table.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using System.Data;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using System;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleRelatorioRankCorretores : BrabevexControlSv
    {
        /// <summary>
        /// These names are both the table's column names and the aliases given to the query's
        /// selected fields, so rows are read and written under the same keys.
        /// </summary>
        private const string POSICAO = "Posicao";
        private const string CORRETOR_CODIGO = "CodigoCorretor";
        private const string CORRETOR_NOME = "NomeCorretor";
        private const string QTD_VENDIDA = "QuantidadeUnidadesVendidas";
        private const string TOTAL_VENDA = "TotalVenda";

        public enum OpcoesOrdenacao
        {
            Quantidade,
            Valor
        }

        /// <summary>
        /// Picks the primary sort key used by OrdenarDataTable; it starts as Quantidade.
        /// </summary>
        public OpcoesOrdenacao Ordenacao
        {
            get { return _ordenacao; }
            set { _ordenacao = value; }
        }
        private OpcoesOrdenacao _ordenacao = OpcoesOrdenacao.Quantidade;
        /// <summary>
        /// The table is a field and is created anew on every call, so each call to
        /// ObterRelatorio on the same instance starts from an empty table.
        /// </summary>
        private DataTable dtDados = new DataTable("Table1");

        public ControleRelatorioRankCorretores(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        public DataSet ObterRelatorio(
            int idEmpreendiento, int idCoordenador, int idLider, int idCorretor, DateTime dataInicial, DateTime dataFinal)
        {
            BrabevexPersistentCollection vendas = ObterVendas(idEmpreendiento, idCoordenador, idLider, idCorretor, dataInicial, dataFinal);
            DefinirDataTableRankCorretores();
            PreencherDataTableRankCorretores(vendas);
            OrdenarDataTable();
            DataSet ds = new DataSet();
            ds.Tables.Add(dtDados);

            return ds;
        }

        private BrabevexPersistentCollection ObterVendas(int idEmpreendiento, int idCoordenador, int idLider, int idCorretor, DateTime dataInicial, DateTime dataFinal)
        {
            PropostasVendasUnidades vendas = new PropostasVendasUnidades(brabevexPb);
            Empreendimentos empreendimento = new Empreendimentos(brabevexPb);
            AgentesComerciais corretor = new AgentesComerciais(brabevexPb);
            AgentesComerciais coordenador = new AgentesComerciais(brabevexPb);
            AgentesComerciais lider = new AgentesComerciais(brabevexPb);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(brabevexPb);

            // The development filter is applied whatever the id; the broker, coordinator and
            // leader ids below filter only when greater than zero.
            empreendimento.FilterByAutoId(idEmpreendiento);
            unidades.FilterByEmpreendimento(empreendimento);
            vendas.FilterByUnidadeVendida(unidades);
            if (idCorretor > 0)
                corretor.FilterByAutoId(idCorretor);
            if (idCoordenador > 0)
                coordenador.FilterByAutoId(idCoordenador);
            if (idLider > 0)
                lider.FilterByAutoId(idLider);
            // DateTime.MinValue means no bound on that side; set bounds are inclusive.
            if (DateTime.MinValue != dataInicial)
                vendas.FilterByDataProposta(">=", dataInicial);
            if (DateTime.MinValue != dataFinal)
                vendas.FilterByDataProposta("<=", dataFinal);
            // Keeps only proposals whose contract has no cancellation date and a non-empty
            // contract number.
            vendas.FilterByContratoDataDistrato("=", null);
            vendas.FilterByContratoNumero("<>", string.Empty);
            vendas.FilterByCorretorComissionado(corretor);
            if (idCoordenador > 0)
                corretor.FilterByCoordenador(coordenador);
            if (idLider > 0)
                corretor.FilterByLider(lider);

            corretor.SelectCodigo(CORRETOR_CODIGO);
            corretor.SelectDescricao(CORRETOR_NOME);
            // Counts proposal ids per group as the units sold and sums the unit totals as the sale
            // value.
            vendas.BrabevexSelect(
                PropostaVendaUnidade.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, false, QTD_VENDIDA);
            vendas.BrabevexSelect(
                PropostaVendaUnidade.ValorTotalUnidades_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, TOTAL_VENDA);
            // Grouping by broker code and description yields one row per broker.
            vendas.BrabevexGroupBy(
                AgenteComercial.MetaDef(Thread).BaseName + "." + AgenteComercial.Codigo_Name);
            vendas.BrabevexGroupBy(
                AgenteComercial.MetaDef(Thread).BaseName + "." + AgenteComercial.Descricao_Name);

            vendas.LoadSet();

            return vendas;
        }

        private void DefinirDataTableRankCorretores()
        {
            dtDados = new DataTable("Table1");
            dtDados.Columns.Add(POSICAO, typeof(int));
            dtDados.Columns.Add(CORRETOR_CODIGO, typeof(string));
            dtDados.Columns.Add(CORRETOR_NOME, typeof(string));
            dtDados.Columns.Add(QTD_VENDIDA, typeof(int));
            dtDados.Columns.Add(TOTAL_VENDA, typeof(decimal));
        }

        private void PreencherDataTableRankCorretores(
            BrabevexPersistentCollection vendas)
        {
            foreach (BrabevexPersistentObject lancamento in vendas)
            {
                dtDados.Rows.Add(
                    0,
                    UtilidadesSv.LerString(lancamento, CORRETOR_CODIGO),
                    UtilidadesSv.LerString(lancamento, CORRETOR_NOME),
                    UtilidadesSv.LerInt(lancamento, QTD_VENDIDA),
                    UtilidadesSv.LerDecimal(lancamento, TOTAL_VENDA)
                );
            }
        }

        private void OrdenarDataTable()
        {
            string filtro;
            // Example: A sold 5 units for 100, B sold 5 for 200 and C sold 3 for 500. Quantidade
            // ranks B, A, C, while Valor ranks C, B, A. When both keys tie, the name in ascending
            // order decides.
            if (Ordenacao == OpcoesOrdenacao.Quantidade)
                filtro = string.Format("{0} {1}, {2} {3}, {4} {5}", QTD_VENDIDA, "DESC", TOTAL_VENDA, "DESC", CORRETOR_NOME, "ASC");
            else
                filtro = string.Format("{0} {1}, {2} {3}, {4} {5}", TOTAL_VENDA, "DESC", QTD_VENDIDA, "DESC", CORRETOR_NOME, "ASC");

            DataTable order = SortDataTable(filtro);
            // Positions follow the sorted order, so brokers with equal figures still get distinct
            // consecutive numbers.
            for (int i = 0; i < order.Rows.Count; i++)
                order.Rows[i][POSICAO] = i + 1;

            // Replaces the unsorted table so that ObterRelatorio adds the ranked copy to the
            // DataSet.
            dtDados = order;
        }

        private DataTable SortDataTable(string sort)
        {
            // The sort string uses DataView syntax. ToTable copies the rows in view order into a
            // new table, and the original table stays unsorted.
            dtDados.DefaultView.Sort = sort;
            DataTable order = dtDados.DefaultView.ToTable();
            return order;
        }
    }
}
