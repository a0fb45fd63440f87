using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos
{
    /// <summary>Classe que trata da montagem dos datasets do contrato particular do Mariposas.</summary>
    class ModeloMariposas : ModeloContrato
    {
        /// <summary>Construtor</summary>
        internal ModeloMariposas()
        {
            // The only model that prints the editable deposit text sent by the caller.
            documentName = "RptImprimirContratoParticularModeloMariposas.rpt";
        }
        #region Métodos abstratos

        /// <summary>Monta as tp tables de acordo com o modelo.</summary>
        protected override void MontarDataTable()
        {
            // Set before the first table so all values are written out in words.
            controleDados.valoresExtenso = true;
            dsResult.Tables.Add(controleDados.ObterDadosContratoUnidade());
            dsResult.Tables.Add(controleDados.ObterDadosEmpreendimento());
            // Monthly instalments overload with true, unlike the parameterless call used by other
            // models.
            dsResult.Tables.Add(controleDados.ObterDadosParcelasMensais(true));
            dsResult.Tables.Add(controleDados.ObterDadosClientesFisicosJuridico(false, true));
        }

        /// <summary>Alimenta os parâmetros pertinentes ao contrato que será impresso.</summary>
        /// <param name="documentPars">Parâmetros utilizados na montagem do contrato.</param>
        protected override void AlimentarParametrosRpt(BrabevexHashTable documentPars)
        {
            // Passes the caller's text unchanged; it is empty when the overload without this text
            // was used, and no Juridico flag is sent.
            documentPars.Add("TextoEditavelSinal", textoEditavelSinal);
        }
        #endregion
    }
}
