/*
 * Computes balances and daily credit or debit totals for a cash account by querying bank documents
 * and their current-account movements through the persistence broker. ObterSaldoFinal reads the
 * stored running balance from a sorted movement set. The four public total methods all delegate to
 * one private aggregate query that sums movement values for one movement type on one day.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
    public class ControleContaCorrenteProprio : BrabevexControlSv
    {
        public ControleContaCorrenteProprio(BrabevexPersistenceBroker brabevexPbk): base(brabevexPbk) { }

        public decimal ObterSaldoFinal(DateTime dia, ContaCaixa contaCaixa)
        {

            DocumentosBancos documentoBancos = new DocumentosBancos(this.brabevexPb);
            documentoBancos.FilterByContaCaixaDocumento(contaCaixa);

            ContasCorrentesProprio contaCorrenteProprio = new ContasCorrentesProprio(this.brabevexPb);
            contaCorrenteProprio.FilterByDocumentoCC(documentoBancos);
            contaCorrenteProprio.FilterByDataMovimento("<=", dia);
            contaCorrenteProprio.SortByDataMovimento(true);
            contaCorrenteProprio.SortByAutoId(true);
            // After loading, the method reads Saldo from the set's current object, so the
            // date-then-AutoId sort decides which movement's balance is returned; when no movement
            // exists up to the day, the result stays 0.
            contaCorrenteProprio.LoadSet();
            decimal saldo = 0;
            if (contaCorrenteProprio.HasObjects) 
            {
                saldo = contaCorrenteProprio.CurrentObject.Saldo;
            }
            
            return saldo;
        }


        public decimal ObterTotalEntradas(DateTime dia, ContaCaixa contaCaixa, bool incluirTransferencias)
        {
            // Entradas passes "C" and Saidas passes "D", with soTransferencias false, so transfers
            // are either mixed in or excluded, never isolated.
            return (ObterTotalEntradasSaidas(dia, contaCaixa, "C", incluirTransferencias, false));
        }

        public decimal ObterTotalSaidas(DateTime dia, ContaCaixa contaCaixa, bool incluirTransferencias)
        {
            return (ObterTotalEntradasSaidas(dia, contaCaixa, "D", incluirTransferencias, false));
        }

        public decimal ObterTotalEntradasTransferencias(DateTime dia, ContaCaixa contaCaixa)
        {
            // Both transfer totals pass incluirTransferencias true so the exclusion filters are
            // not applied alongside the only-transfer filters, which would match nothing.
            return (ObterTotalEntradasSaidas(dia, contaCaixa, "C", true, true));
        }

        public decimal ObterTotalSaidasTransferencias(DateTime dia, ContaCaixa contaCaixa)
        {
            return (ObterTotalEntradasSaidas(dia, contaCaixa, "D", true, true));
        }

        private decimal ObterTotalEntradasSaidas(DateTime dia, ContaCaixa contaCaixa, string tipoMovimento, bool incluirTransferencias, bool soTransferencias)
        {

            //documento
            DocumentosBancos documentoBancos = new DocumentosBancos(this.brabevexPb);
            documentoBancos.SelectContaCaixaDocumento();
            documentoBancos.FilterByContaCaixaDocumento(contaCaixa);
            documentoBancos.FilterByDataLancamento("=", dia);
            // Documents whose Situacao is "C" never count toward either total.
            documentoBancos.FilterBySituacao("<>", "C");
            // Excluding transfers removes both operation-2 documents and documents that carry an
            // origin document.
            if (incluirTransferencias == false) 
            {
                documentoBancos.FilterByOperacao("<>", (short)2);
                documentoBancos.FilterByDocumentoOrigem("=", null);
            }
            if (soTransferencias == true)
            {
                documentoBancos.FilterByOperacao(0, "and", 1, "=", (short)2, 0);
                documentoBancos.FilterByDocumentoOrigem(0, "or", 0, "<>", null, 1);
            }

            //mov cc
            ContasCorrentesProprio contasCorrenteProprio = new ContasCorrentesProprio(this.brabevexPb);
            contasCorrenteProprio.BrabevexSelect(ContaCorrenteProprio.ValorMovimento_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "Total");
            contasCorrenteProprio.FilterByDocumentoCC(documentoBancos);
            contasCorrenteProprio.FilterByTipoMovimento(tipoMovimento);
            // Grouping by cash account yields one SUM row per account; since documents are already
            // filtered to one account, at most one row returns.
            contasCorrenteProprio.BrabevexGroupBy(DocumentoBancos.ContaCaixaDocumento_Name);
            contasCorrenteProprio.LoadSet();

            decimal saldo = 0;
            // With no matching movements the total is 0 rather than an error.
            if (contasCorrenteProprio.HasObjects)
            {
                // The aggregate is read by its alias "Total", which must match the alias set in
                // BrabevexSelect.
                saldo = Convert.ToDecimal(((ContasCorrentesProprio)contasCorrenteProprio).CurrentObject.GetSProperty("Total"));
            }

            return saldo;
        }



    }
}
