/*
 * Each call picks one carnê processor for a unit and its proposal. GerarPrimeirosCarnes runs a
 * GeradorCarnesProposta, returns its print data and passes its document name back through the ref
 * parameter. DesfazerPrimeirosCarnes runs an ExterminadorCarnesProposta through the same Processar
 * call. Every call replaces the shared field, so it holds the last processor used.
 */
using System;
using PelsaZa.SGE.Entidade;
using System.Data;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.GeracaoCarnesProposta
{
    public class ControleGeracaoPrimeirosCarnesProposta : BrabevexControlSv
    {

        private AbstratoControleGeracaoCarne ProcessadorPrimeirosCarnes;

        #region Construtores

        public ControleGeracaoPrimeirosCarnesProposta(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
        }


        public DataSet GerarPrimeirosCarnes(UnidadeEmpreendimento unidade, PropostaVendaUnidade proposta, ref String documentName)
        {

            // Gera Primeiros Carnes
            this.ProcessadorPrimeirosCarnes = new GeradorCarnesProposta(this.brabevexPb);
            this.ProcessadorPrimeirosCarnes.Processar(unidade,proposta);

            // Both results are read from the same instance after Processar has run on it.
            documentName = this.ProcessadorPrimeirosCarnes.DocumentName;
            return this.ProcessadorPrimeirosCarnes.DadosImpressaoCarnes;

        }

        public void DesfazerPrimeirosCarnes(UnidadeEmpreendimento unidade, PropostaVendaUnidade proposta)
        {

            // Exterminador de Primeiros Carnes
            this.ProcessadorPrimeirosCarnes = new ExterminadorCarnesProposta(this.brabevexPb);
            // Nothing is returned here; unlike generation, undoing yields no print data or
            // document name.
            this.ProcessadorPrimeirosCarnes.Processar(unidade, proposta);

        }

        #endregion
    }
}
