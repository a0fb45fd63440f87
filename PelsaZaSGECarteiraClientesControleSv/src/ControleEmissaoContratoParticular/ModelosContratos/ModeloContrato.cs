using PelsaZa.SGE.Entidade;

using Brabevex.Collections;

using DS = System.Data;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets de contratos particulares de acordo com o modelo.</summary>
    abstract class ModeloContrato
    {
        #region Atributos

        /// <summary>
        /// Recreated on every ObterDataSetContrato call, so one model instance does not carry
        /// proposal data between prints.
        /// </summary>
        protected ControleDadosImpressaoContratoParticular controleDados;
        protected string documentName;
        protected string textoEditavelSinal;
        protected DS.DataSet dsResult;

        #endregion

        #region Métodos abstratos

        /// <summary>Monta o data set pertinente ao contrato que será impresso.</summary>
        protected abstract void MontarDataTable();

        /// <summary>Alimenta os parâmetros utilizados na montagem do contrato.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected abstract void AlimentarParametrosRpt(BrabevexHashTable documentPars);

        #endregion

        #region Propriedades

        internal string DocumentName
        {
            get
            {
                return documentName;
            }
        }

        internal string TextoEditavelSinal
        {
            get
            {
                return textoEditavelSinal;
            }

            set
            {
                this.textoEditavelSinal = value;
            }
        }

        #endregion

        #region Métodos de Criação

        /// <summary>Obtém o dataset que deve ser associado ao relatório de acordo com o modelo parametrizado.</summary>
        /// <param name="brabevexPb">Persistence broker.</param>
        /// <param name="proposta">Proposta que receberá o contrato.</param>
        /// <param name="documentPars">Parâmetros utilizados na montagem do modelo do contrato.</param>
        /// <returns>Dataset que deve ser associado ao relatório.</returns>        
        internal DS.DataSet ObterDataSetContrato(BrabevexPersistenceBroker brabevexPb, PropostaVendaUnidade proposta, BrabevexHashTable documentPars)
        {
            controleDados = new ControleDadosImpressaoContratoParticular(brabevexPb, proposta);
            // The dataset name "Result" is what the report receives; the table names come from the
            // data control methods.
            dsResult = new DS.DataSet("Result");

            // Tables must exist before parameters are filled, because parameters read buyer data
            // loaded through controleDados.
            MontarDataTable();
            // Parameters are added to the caller's table; adding a key that already exists may
            // fail, so the table should arrive without these keys.
            AlimentarParametrosRpt(documentPars);

            return dsResult;
        }
        #endregion

    }
}
