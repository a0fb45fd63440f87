using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos  
{
    /// <summary>Classe que trata da montagem dos datasets do contrato particular da Intermediação Entrada.</summary>
    class ModeloIntermediacaoEntrada : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloIntermediacaoEntrada()
        {
            // Splits brokerage and deposit data into two separate tables instead of combined entry
            // instalments.
            documentName = "RptImprimirContratoParticular_IntermediacaoEntrada.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicos(false, false));
            dsResult.Tables.Add(controleDados.ObterDadosClientesJuridico("DadosClienteJuridico", false));
            // Brokerage and deposit tables replace the entry and brokerage instalment tables used
            // by the Acai models.
            dsResult.Tables.Add(controleDados.ObterDadosIntermediacoes());
            dsResult.Tables.Add(controleDados.ObterDadosSinais());
        }
        
        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            // Only the legal-entity flag is passed; no cash-payment flag for this model.
            documentPars.Add("Juridico", controleDados.CompradorUm.Tipo == "J");
        }
        #endregion
    }
}
