using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do contrato particular do São Francisco.</summary>
    class ModeloSaoFrancisco : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloSaoFrancisco()
        {
            // No parameters are sent to this report; all its content comes from the tables.
            documentName = "RptImprimirContratoParticularModeloSaoFrancisco.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            // Set explicitly to false, so values stay numeric.
            controleDados.valoresExtenso = false;
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosEmpreendimento());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicosTotalmenteSeparados());
            // The logo table is loaded only for this model.
            dsResult.Tables.Add(controleDados.ObterLogotipo());
        }

        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        { 
        }
        #endregion
    }
}
