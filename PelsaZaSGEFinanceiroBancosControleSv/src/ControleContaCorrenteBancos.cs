/*
 * Reads a bank account's stored running balance as of a given day.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
    public class ControleContaCorrenteBancos: BrabevexControlSv
    {
        public ControleContaCorrenteBancos(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {
        }

        /// <summary>
        /// Collects the ContasCorrentesBancos movements of every document of the account dated on
        /// or before dia, sorted by movement date then AutoId with the true flag, and returns the
        /// Saldo stored on the current loaded object; with no such movement the result is 0.00.
        /// </summary>
        public decimal ObterSaldoFinal(DateTime dia, ContaCaixa contaCaixa) {
            DocumentosBancos docs = new DocumentosBancos(brabevexPb);
            docs.FilterByContaCaixaDocumento(contaCaixa);
            ContasCorrentesBancos ccBancos = new ContasCorrentesBancos(brabevexPb);
            ccBancos.FilterByDocumentoCC(docs);
            ccBancos.FilterByDataMovimento("<=", dia);
            ccBancos.SortByDataMovimento(true);
            ccBancos.SortByAutoId(true);
            ccBancos.LoadSet(false, 1);
            decimal saldo = 0.00M;            
            if (ccBancos.HasObjects) 
                saldo = ccBancos.CurrentObject.Saldo;            
            
            return saldo;
        }
    }
}
