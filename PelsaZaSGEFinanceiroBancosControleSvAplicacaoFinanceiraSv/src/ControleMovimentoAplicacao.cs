/*
 * Implements the "AP" movement, the initial application of an investment. The movement is recorded
 * with the investment's date and applied value, and one bank document for that value is created
 * through the application document controller. Its total is the value of the earliest AP movement.
 */
using System;
using System.Collections.Generic;
using AplicacaoFinanceiraEntidade = PelsaZa.SGE.Financeiro.Entidade.AplicacaoFinanceira;
using MovimentoAplicacaoEntidade = PelsaZa.SGE.Financeiro.Entidade.MovimentoAplicacao;
using DocumentoBancosEntidade = PelsaZa.SGE.Entidade.DocumentoBancos;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    internal class ControleMovimentoAplicacao : ControleMovimento
    {
        #region Construtores
        public ControleMovimentoAplicacao(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceiraEntidade aplicacao)
            :base(brabevexPb, aplicacao)
        {
            // "AP" is the type used both to filter the queries and on the created movement.
            tipoMovimento = "AP";
        }
        #endregion
        #region Métodos Protegidos
        protected override int CriarMovimento()
        {
            MovimentoAplicacaoEntidade novoMovimento = new MovimentoAplicacaoEntidade(brabevexPb);
            novoMovimento.CreateNew();
            novoMovimento.Aplicacao = aplicacao;
            // The movement takes the investment date and amount, not DataMovimento.
            novoMovimento.DataMovimento = aplicacao.DataAplicacao;
            novoMovimento.TipoMovimento = "AP";
            novoMovimento.ValorMovimentacao = aplicacao.ValorAplicado;
            novoMovimento.Update(true);
            // AutoId is read after Update(true) has saved the movement, and Criar uses it to link
            // the document.
            return novoMovimento.AutoId;
        }        
        //---------------------------------------------------------------------
        protected override List<int> CriarTodosDocumentosBancos()
        {            
            ControleAplicacaoDocumentoBancos.ControladorDocumentoAplicacao controladorDocumentoAplicacao = 
                new ControleAplicacaoDocumentoBancos.ControladorDocumentoAplicacao(
                    brabevexPb, aplicacao);

            // The document is dated with DataMovimento from the base class, while the movement
            // uses DataAplicacao, so DataMovimento must be set before Criar runs; the value is
            // ValorAplicado rounded to 4 places.
            int idDoc = CriarDocumento(controladorDocumentoAplicacao, aplicacao.ValorAplicado);
            List<int> listaIdsDoc = new List<int>();
            listaIdsDoc.Add(idDoc);
            // A one-element list, so Criar writes exactly one link row for this movement.
            return listaIdsDoc;            
        }
        //---------------------------------------------------------------------
        public override decimal ObterTotalMovimento(DateTime dataMovimento)
        {            
            // Takes the first movement in ascending date order and ignores dataMovimento.
            MovimentoAplicacaoEntidade ultimoMoviAplicacao = BuscarMovimentos().CurrentObject;
            // The total is this one movement's value, not a sum across movements.
            return ultimoMoviAplicacao.ValorMovimentacao;
        }        
        #endregion
    }
}
