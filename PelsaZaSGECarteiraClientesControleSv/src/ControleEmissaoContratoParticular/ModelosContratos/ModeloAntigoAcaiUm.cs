using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do modelo antigo contrato particular do Açai Um.</summary>
    class ModeloAntigoAcaiUm : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloAntigoAcaiUm()
        {
            // Same report file as AcaiDois; the content differs only through the deposit-entry
            // flag below.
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
            // true here versus false in AcaiDois; the report file is shared, so this flag alone
            // changes the output.
            dsResult.Tables.Add(controleDados.ObterDadosEntradasSinais(true));
        }

        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            documentPars.Add("Juridico", controleDados.CompradorUm.Tipo == "J");
        }
        #endregion
    }
}
