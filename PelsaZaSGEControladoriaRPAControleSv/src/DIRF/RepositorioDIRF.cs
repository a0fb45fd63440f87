/*
 * Declares a data-access contract: a settable ParametrosDIRF property, queries returning
 * ImpostoRecebido and Credor sequences, and per-Credor decimal totals and ValorImposto retentions.
 */
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public interface RepositorioDIRF
    {
        ParametrosDIRF Parametros { get; set; }
        IEnumerable<ImpostoRecebido> ObterImpostosContasPagarFatura();
        IEnumerable<ImpostoRecebido> ObterImpostosContasPagarNormal();
        IEnumerable<Credor> ObterPrestadoresServicos();
        decimal TotalizarServicos(Credor prestador);
        decimal TotalizarRetencoes(Credor prestador);
        IEnumerable<ValorImposto> ObterRetencoes(Credor prestador);
        /// <summary>
        /// Unlike the per-Credor members above, this check is keyed by an int document id and
        /// returns only a yes/no answer.
        /// </summary>
        bool PrimeiroPagamentoFoiEsseAno(int idDocumento);
    }        
}
