/*
 * Produces the data for one broker's form delivery receipt report.
 * ObterDadosComprovanteEntregaFormulario creates a ControleComprovanteEntregaFormulario for the
 * broker and id table and copies its header values into the caller's documentPars. It then has
 * that object fill the broker's forms and returns a DataSet with one table holding the formatted
 * contract numbers. The controleDados field links these steps, so the helpers work only after that
 * method has set it.
 */
namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    using System.Data;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;
    using Brabevex.Collections;

    /// <summary>
    /// Realiza o controle do relatorio do comprovante de entrega do formulario
    /// </summary>
    public class ControleRelatorioComprovanteEntregaFormulario :
        BrabevexControlSv
    {
        /// <summary>
        /// Replaced on each call; every later step of that call reads from this instance.
        /// </summary>
        private ControleComprovanteEntregaFormulario controleDados;

        public ControleRelatorioComprovanteEntregaFormulario(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        { }

        /// <summary>
        /// Obtém os dados do comprovando de entrega do formulario
        /// </summary>
        /// <param name="idCorretor">identificador do corretor</param>
        /// <param name="tabelaIds">tabela ids que será utilizada para preencher os dados do formato</param>
        /// <returns>conjunto de dados</returns>
        public DataSet ObterDadosComprovanteEntregaFormulario(int idCorretor, BrabevexHashTable tabelaIds, BrabevexHashTable documentPars)
        {
            try
            {
                controleDados = new ControleComprovanteEntregaFormulario(brabevexPb, idCorretor, tabelaIds);
                // Header values are read before PreencherFormularioCorretor runs, while
                // ObterTabelaPreenchida reads the contract numbers text after it.
                PreencherDocumentPars(documentPars);
                controleDados.PreencherFormularioCorretor();

                DataSet retorno = new DataSet();
                retorno.Tables.Add(ObterTabelaPreenchida());
                return retorno;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Preenche os Document pars
        /// </summary>
        private void PreencherDocumentPars(BrabevexHashTable documentPars)
        {
            // Writes into the caller's hashtable, so the caller receives these ten values under
            // these keys as report parameters.
            documentPars.Add("NomeEmpresa", controleDados.ObterNomeEmpresaMatriz());
            documentPars.Add("CNPJEmpresa", controleDados.ObterCNPJEmpresa());
            documentPars.Add("NomeCorretor", controleDados.ObterNomeCorretor());
            documentPars.Add("CRECICorretor", controleDados.ObterCRECICorretor());
            documentPars.Add("CRECIEmpreendimento", controleDados.ObterCRECICoordenadorEmpreendimento());
            documentPars.Add("TotalFormulario", controleDados.ObterTotalFormulario());
            documentPars.Add("UsuarioEmissor", controleDados.ObterUsuarioEmissor());
            documentPars.Add("Empreendimento", controleDados.ObterNomeEmpreendimento());
            documentPars.Add("MultaExtravio", controleDados.ObterValorMultaExtravio());
            documentPars.Add("MultaDevolucaoRasuraInutilizacao", controleDados.ObterValorMultaDevolucaoRasuraInutilizacao());
        }

        /// <summary>
        /// Obtém a tabela preenchida
        /// </summary>
        /// <returns>tabela preenchida</returns>
        private DataTable ObterTabelaPreenchida()
        {
            // A one-row table named Result whose only column is untyped and so takes the default
            // string type.
            DataTable tabela = new DataTable("Result");

            tabela.Columns.Add("NumerosContratos");

            DataRow linha = tabela.NewRow();

            linha["NumerosContratos"] = controleDados.ObterTextoNumerosFormatados();

            tabela.Rows.Add(linha);
            return tabela;
        }
    }
}
