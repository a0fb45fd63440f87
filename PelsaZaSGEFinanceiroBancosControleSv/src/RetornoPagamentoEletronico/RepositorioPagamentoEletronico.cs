using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico
{
    /// <summary>
    /// Data access used while processing the bank's payment return file. Implementations supply
    /// lookup and persistence of payments and commitments.
    /// </summary>
    public interface RepositorioPagamentoEletronico
    {
        ///<summary>
        /// Retorna uma lista de pagamentos a serem debitados em uma referência.
        ///</summary>
        ///<param name="idPagamento">id do pagamento</param>
        ///<param name="cnpjFavorecido">Cnpj da pessoa</param>
        ///<param name="dataPagamento">Data da geracao do arquivo de pagamento</param>
        ///<returns>Lista de pagamentos</returns>
        List<Pagamento> ObterPagamentosAgrupados(string idPagamento, string cnpjFavorecido, DateTime dataPagamento);
        
        
        ///<summary>
        /// Retorna um pagamento
        ///</summary>
        ///<returns>Pagamento</returns>
        Pagamento ObterPagamento(string idPagamento);

        ///<summary>
        /// Atualiza um pagamento
        ///</summary>
        ///<param name="pagamento">pagamento do arquivo de reotorno</param>
        void AtualizarPagamento(Pagamento pagamento);

        ///<summary>
        /// Atualiza um compromisso
        ///</summary>
        ///<param name="compromisso">Compromisso</param>
        void AtualizarCompromisso(Compromisso compromisso);

        /// <summary>
        /// Refletir ao pagamento que o seu pagamento foi devolvido. 
        /// </summary>
        /// <param name="pagamento">Pagamento</param>
        void RefletirOcorrenciaBaixaErro(Pagamento pagamento);

        /// <summary>
        /// Appends msg to the history of the bordero linked to the payment.
        /// </summary>
        void RegistrarHistoricoBordero(Pagamento pagamento, string msg);

    }
}
