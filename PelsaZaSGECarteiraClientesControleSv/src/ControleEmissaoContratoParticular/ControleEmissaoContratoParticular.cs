using System;

using PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular.ModelosContratos;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

using Brabevex.Collections;
using Brabevex.Server.Persistence;
using System.Data;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular
{
    /// <summary>Classe que trabalha com as regras de montagem e controle para impressão dos contratos particulares.</summary>
    public static class ControleEmissaoContratoParticular
    {
        /// <summary>Obtém o dataset que deve ser associado ao relatório de acordo com o modelo parametrizado.</summary>
        /// <param name="brabevexPb">Persistence broker.</param>
        /// <param name="proposta">Proposta que receberá o contrato.</param>
        /// <param name="documentPars">Parâmetros utilizados na montagem do modelo do contrato.</param>
        /// <param name="documentName">Nome do documento utilizado na montagem do contrato.</param>
        /// <param name="codigoModeloImpressao">Código do modelo de impressão do contrato.</param>
        /// <returns>Dataset que deve ser associado ao relatório.</returns>
        public static DataSet ObterDadosContratoParticular(BrabevexPersistenceBroker brabevexPb, PropostaVendaUnidade proposta, BrabevexHashTable documentPars, ref String documentName, string codigoModeloImpressao)
        {
            // Passes an empty editable deposit text, so only models that read it (Mariposas) are
            // affected; the others ignore it.
            return ObterDadosContratoParticular(brabevexPb, proposta, string.Empty, documentPars, ref documentName, codigoModeloImpressao);
        }

        /// <summary>Obtém o dataset que deve ser associado ao relatório de acordo com o modelo parametrizado.</summary>
        /// <param name="brabevexPb">Persistence broker.</param>
        /// <param name="proposta">Proposta que receberá o contrato.</param>
        /// <param name="textoEditavelSinal">Texto Editavel Sinal</param>
        /// <param name="documentPars">Parâmetros utilizados na montagem do modelo do contrato.</param>
        /// <param name="documentName">Nome do documento utilizado na montagem do contrato.</param>
        /// <param name="codigoModeloImpressao">Código do modelo de impressão do contrato.</param>
        /// <returns>Dataset que deve ser associado ao relatório.</returns>
        public static DataSet ObterDadosContratoParticular(BrabevexPersistenceBroker brabevexPb, PropostaVendaUnidade proposta, string textoEditavelSinal, BrabevexHashTable documentPars, ref String documentName, string codigoModeloImpressao)
        {
            try
            {
                // Throws for any code not listed in the factory, so an unknown model stops the
                // whole print before anything is written to the proposal.
                var modeloContrato = FabricaModeloContratoParticular.FabricarModeloContrato(codigoModeloImpressao);
                modeloContrato.TextoEditavelSinal = textoEditavelSinal;
                // The name is set by the model's constructor and kept when the dataset is built.
                documentName = modeloContrato.DocumentName;
                DataSet ds = modeloContrato.ObterDataSetContrato(brabevexPb, proposta, documentPars);
                // Runs only after the dataset was built without error, so a failed build never
                // marks the proposal with a model it did not print.
                GravarModeloContratoImpressoProposta(brabevexPb, proposta, codigoModeloImpressao);
                return ds;
            }
            catch(Exception ex)
            {
                // Rethrowing this way resets the stack trace to this method, so the original throw
                // site is lost in logs.
                throw ex;
            }
        }
        
        /// <summary>Grava o modelo de contrato de impressão na proposta.</summary>
        /// <param name="brabevexPb">Persistence broker.</param>
        /// <param name="proposta">Proposta que receberá o contrato.</param>
        /// <param name="codigoModeloImpressao">Código do modelo de impressão do contrato.</param>
        private static void GravarModeloContratoImpressoProposta(BrabevexPersistenceBroker brabevexPb, PropostaVendaUnidade proposta, string codigoModeloImpressao)
        {
            // Looks up the model record by code within the current company only; the same code in
            // another company is never matched.
            ModelosContratosVendasImobiliarias modelos = new ModelosContratosVendasImobiliarias(brabevexPb);
            modelos.FilterByEmpresaModeloContrato(new ControleEmpresa(brabevexPb).EmpresaCorrente);
            modelos.FilterByCodigo(codigoModeloImpressao);
            modelos.SelectAutoId();
            modelos.LoadSet();
            // When no record matches, the proposal is left unchanged and no error is raised, even
            // though the dataset was already returned for printing.
            if (modelos.HasObjects)
            {
                proposta.Edit();
                proposta.SetSProperty(PropostaVendaUnidade.ModeloContratoImpresso_Name, modelos.CurrentObject.AutoId);
                // Saves the proposal immediately, so each print overwrites the recorded model with
                // the last one used.
                proposta.Update(true);
            }
        }
    }

    /// <summary>Classe da fábrica de modelos de modelos de contratos.</summary>
    static class FabricaModeloContratoParticular
    {
        /// <summary>Instancia a classe de modelo de contrato correspondente.</summary>
        /// <param name="codigo">Código do modelo.</param>
        /// <returns>Classe de modelo de contrato.</returns>
        public static ModeloContrato FabricarModeloContrato(string codigo)
        {
            // Codes are compared exactly and case-sensitively; each code maps to one model class,
            // and new models must be added here to be reachable.
            switch (codigo)
            {
                case "AcaiUm" :
                    return new ModeloAntigoAcaiUm();
                case "AcaiDois" :
                    return new ModeloAntigoAcaiDois();
                case "AcaiTres":
                    return new ModeloAcaiTres();
                case "ParkJardins3":
                    return new ModeloAntigoParkJardinsTres();
                case "InterEntrada":
                    return new ModeloIntermediacaoEntrada();
                case "Intermediacao4":
                    return new ModeloIntermediacaoQuatro();
                case "Intermediacao3":
                    return new ModeloIntermediacaoTres();
                case "Mariposas":
                    return new ModeloMariposas();
                case "SaoFrancisco":
                    return new ModeloSaoFrancisco();
                default:
                    throw new Exception("Erro ao obter modelo de contrato para o código " + codigo);
            }
        }
    }
}
