using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do modelo de contrato particular Açai Dois.</summary>
    class ModeloAntigoAcaiDois : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloAntigoAcaiDois()
        {
            // Shares its report file with AcaiUm; the two differ only in the flag passed to
            // ObterDadosEntradasSinais.
            documentName = "RptImprimirContratoParticular.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicos(false, false));
            dsResult.Tables.Add(controleDados.ObterDadosClientesJuridico("DadosClienteJuridico", false));
            // false here versus true in AcaiUm is the only data difference between these two
            // models.
            dsResult.Tables.Add(controleDados.ObterDadosEntradasSinais(false));
        }

        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            // True only when the first buyer's type is exactly "J".
            documentPars.Add("Juridico", controleDados.CompradorUm.Tipo == "J");
        }

        #endregion
    }
}
