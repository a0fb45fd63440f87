using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do contrato particular da Intermediação Três.</summary>
    class ModeloIntermediacaoTres : ModeloContrato
    {
        /// <summary> Construtor </summary>
        internal ModeloIntermediacaoTres()
        {
            // Builds the same tables and parameters as ParkJardinsTres, but uses a different
            // report file.
            documentName = "RptImprimirContratoParticularModelo3.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicosJuridico(false));
            dsResult.Tables.Add(controleDados.ObterDadosParcelasEntradas());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasIntermediacao());
        }

        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            documentPars.Add("Juridico", controleDados.CompradorUm.Tipo == "J");
            // Both flags are read from the first buyer and payment data loaded by MontarDataTable.
            documentPars.Add("AVista", controleDados.PagamentoAVista());
        }
        #endregion
    }
}
