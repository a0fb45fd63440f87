using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do modelo de contrato particular antigo Park Jardins Três.</summary>
    class ModeloAntigoParkJardinsTres : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloAntigoParkJardinsTres()
        {
            // Uses a single combined table for individual and legal-entity buyers instead of two
            // separate tables.
            documentName = "RptImprimirContratoParticularParkJardinsModelo3.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta o data set de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            // Combined buyer table, called with false as in IntermediacaoTres.
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicosJuridico(false));
            dsResult.Tables.Add(controleDados.ObterDadosParcelasEntradas());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasIntermediacao());
        }
        
        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            documentPars.Add("Juridico", controleDados.CompradorUm.Tipo == "J");
            // AVista tells the report whether the sale was paid in one lump sum, so instalment
            // sections can be hidden.
            documentPars.Add("AVista", controleDados.PagamentoAVista());
        }
        #endregion
    }
}
