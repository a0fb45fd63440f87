using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do contrato particular da Intermediação Quatro.</summary>
    class ModeloIntermediacaoQuatro : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloIntermediacaoQuatro()
        {
            documentName = "RptImprimirContratoParticularModelo4.rpt";
        }

        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            // Must be set before the tables are built, since the value-in-words option is read
            // while the data is loaded.
            controleDados.valoresExtenso = true;
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais());
            // true selects the variant of the combined buyer table that this report needs.
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicosJuridico(true));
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
