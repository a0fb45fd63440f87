namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using System.Data;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;

    public class ControleAnexoIUnidadeEmpreendimento :
        BrabevexControlSv
    {
        public ControleAnexoIUnidadeEmpreendimento(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Obtém os dados do Anexo I
        /// </summary>
        /// <param name="idUnidade"> identificador da unidade</param>
        /// <returns> conjunto de dados Ds_Anexo1</returns>
        public DataSet ObterDadosAnexoIUnidadeEmpreendimento(int idUnidade)
        {
            // The table is built first so PreencherLinha can write into its typed columns; the
            // result always holds exactly one row.
            DataTable tabela = ObterTabelaEstruturada();
            UnidadeEmpreendimento unidade = CarregarUnidade(idUnidade);
            PreencherLinha(tabela, unidade);

            return ObterDataSet(tabela);
        }

        /// <summary>
        /// OBtém o conjunto de dados da tabela
        /// </summary>
        /// <param name="tabela"> tabela</param>
        /// <returns> conjunto de dados</returns>
        private static DataSet ObterDataSet(DataTable tabela)
        {
            DataSet retorno = new DataSet();
            retorno.Tables.Add(tabela);

            return retorno;
        }

        /// <summary>
        /// Carrega a unidade
        /// </summary>
        /// <param name="idUnidade"> identificador da unidade</param>
        /// <returns> unidade carregada</returns>
        private UnidadeEmpreendimento CarregarUnidade(int idUnidade)
        {
            UnidadeEmpreendimento retorno = new UnidadeEmpreendimento(brabevexPb);
            // Loads by the given id; PreencherLinha then reads Empreendimento, Quadra and the
            // measurements through this loaded entity.
            retorno.Load(idUnidade);
            return retorno;
        }

        /// <summary>
        /// Preenche a linha
        /// </summary>
        /// <param name="tabela"> tabela</param>
        /// <param name="unidade"> unidade</param>
        private void PreencherLinha(DataTable tabela, UnidadeEmpreendimento unidade)
        {
            DataRow linha;

            // NewRow takes the table's schema, and assigning to a name not declared there throws
            // ArgumentException.
            linha = tabela.NewRow();

            linha["NomeEmpreendimento"] = unidade.Empreendimento.Nome;
            linha["Quadra"] = unidade.Quadra.Codigo;
            // The lot column gets the unit code with the block part removed by
            // ObterCodigoSemQuadra, while Quadra comes from the block entity itself.
            linha["Lote"] = UnidadeEmpreendimento.ObterCodigoSemQuadra(unidade.Codigo);
            linha["DimensaoFrente"] = unidade.AreaFrente;
            linha["DimensaoFundo"] = unidade.AreaFundo;
            linha["DimensaoEsquerda"] = unidade.AreaEsquerdo;
            linha["DimensaoDireita"] = unidade.AreaDireito;
            linha["AreaTotal"] = unidade.AreaUtil;
            linha["Observacao"] = unidade.Observacao;
            linha["ConfrontacaoFrente"] = unidade.ConfrontacaoFrente;
            linha["ConfrontacaoFundo"] = unidade.ConfrontacaoFundo;
            linha["ConfrontacaoEsquerda"] = unidade.ConfrontacaoEsquerda;
            linha["ConfrontacaoDireita"] = unidade.ConfrontacaoDireita;
            linha["Chanfro"] = unidade.Chanfrado;

            // The company name comes from the current company through a new ControleEmpresa, not
            // from the unit or its development.
            linha["NomeEmpresa"] = (new ControleEmpresa(this.brabevexPb)).EmpresaCorrente.Pessoa.Nome;

            tabela.Rows.Add(linha);
        }

        /// <summary>
        /// Obtém a tabela estruturada
        /// </summary>
        /// <returns> tabela</returns>
        private DataTable ObterTabelaEstruturada()
        {
            DataTable retorno = new DataTable();

            retorno.Columns.Add("NomeEmpreendimento", typeof(string));
            retorno.Columns.Add("Quadra", typeof(string));
            retorno.Columns.Add("Lote", typeof(string));
            // The dimension, area and Chanfro columns are decimal, so the unit values written into
            // them must convert to decimal when the row is filled.
            retorno.Columns.Add("DimensaoFrente", typeof(decimal));
            retorno.Columns.Add("DimensaoFundo", typeof(decimal));
            retorno.Columns.Add("DimensaoEsquerda", typeof(decimal));
            retorno.Columns.Add("DimensaoDireita", typeof(decimal));
            retorno.Columns.Add("AreaTotal", typeof(decimal));
            retorno.Columns.Add("Observacao", typeof(string));
            retorno.Columns.Add("ConfrontacaoFrente", typeof(string));
            retorno.Columns.Add("ConfrontacaoFundo", typeof(string));
            retorno.Columns.Add("ConfrontacaoEsquerda", typeof(string));
            retorno.Columns.Add("ConfrontacaoDireita", typeof(string));
            retorno.Columns.Add("Chanfro", typeof(decimal));
            retorno.Columns.Add("NomeEmpresa", typeof(string));


            return retorno;
        }
    }
}
