using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos 
{  
    /// <summary>Classe que trata da montagem dos datasets do contrato particular do Acai (Modelo 3).</summary>
    class ModeloAcaiTres : ModeloContrato
    {
       /// <summary>Construtor</summary>
        internal ModeloAcaiTres()
        {
            documentName = "RptImprimirContratoParticularModeloAcai3.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            // Table order follows the tables the report expects; adding or removing one here must
            // match the .rpt file.
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicos(false, false));
            dsResult.Tables.Add(controleDados.ObterDadosClientesJuridico("DadosClienteJuridico", false));
            dsResult.Tables.Add(controleDados.ObterDadosParcelasEntradas());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasIntermediacao());
        }
        
        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            // "J" marks a legal-entity first buyer; the report switches layout on this flag.
            documentPars.Add("Juridico", controleDados.CompradorUm.Tipo == "J");
        }
        #endregion
    }
}
