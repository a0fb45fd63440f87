/*
 * Produces the contract mirror report data for one proposal. A ControleEspelhoContrato built from
 * the proposal id supplies every value. The values are written into a single row of an
 * eight-column typed table, which is returned in a new DataSet.
 */
namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    using System.Data;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;

    public class ControleRelatorioEspelhoContrato :
        BrabevexControlSv
    {
        /// <summary>
        /// Set at the start of each ObterDadosEspelhoContrato call; PreencherTabela reads all its
        /// values from it, so it must be set first.
        /// </summary>
        private ControleEspelhoContrato controleDados;

        public ControleRelatorioEspelhoContrato(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        { }

        /// <summary>
        /// Obtém os dados do espelho de contrato
        /// </summary>
        /// <param name="idProposta">identificador da proposta</param>
        /// <returns>dados formatados da proposta</returns>
        public DataSet ObterDadosEspelhoContrato(int idProposta)
        {
            controleDados = new ControleEspelhoContrato(brabevexPb, idProposta);
            DataTable tabela = ObterTabelaEstruturada();
            PreencherTabela(tabela);


            DataSet retorno = new DataSet();
            retorno.Tables.Add(tabela);
            return retorno;
        }

        /// <summary>
        /// Obtém a tabela estruturada
        /// </summary>
        /// <returns>tabela</returns>
        private DataTable ObterTabelaEstruturada()
        {
            DataTable tabela = new DataTable();
            // PropostaNumero is int, and ValorTabela and ValorCaixa are decimal, so the values
            // from controleDados must convert to those types when the row is filled.
            tabela.Columns.Add("PropostaNumero", typeof(int));
            tabela.Columns.Add("Lote", typeof(string));
            tabela.Columns.Add("Quadra", typeof(string));
            tabela.Columns.Add("ValorTabela", typeof(decimal));
            tabela.Columns.Add("Cliente", typeof(string));
            tabela.Columns.Add("Corretor", typeof(string));
            tabela.Columns.Add("ModeloRecebimento", typeof(string));
            tabela.Columns.Add("ValorCaixa", typeof(decimal));
            return tabela;
        }

        /// <summary>
        /// Preenche a tabela
        /// </summary>
        /// <param name="tabela">tabela</param>
        private void PreencherTabela(DataTable tabela)
        {
            DataRow linha = tabela.NewRow();
            // Cells are set by column name, so the order of assignments here need not follow the
            // column order in ObterTabelaEstruturada.
            linha["PropostaNumero"] = controleDados.ObterPropostaNumero();
            linha["Quadra"] = controleDados.ObterQuadra();
            linha["ValorTabela"] = controleDados.ObterValorTabela();
            linha["Corretor"] = controleDados.ObterCorretor();
            linha["ModeloRecebimento"] = controleDados.ObterModeloRecebimento();
            linha["ValorCaixa"] = controleDados.ObterValorCaixa();
            linha["Lote"] = controleDados.ObterLote();   
            linha["Cliente"] = controleDados.ObterCliente();       
            tabela.Rows.Add(linha);
        }
    }
}
