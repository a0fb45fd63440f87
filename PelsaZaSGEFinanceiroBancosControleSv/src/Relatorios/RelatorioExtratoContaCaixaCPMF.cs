/*
 * CPMF variant of the extract report: both the balance and the movements come from the
 * ContasCorrentesCPMF rows of the account's banking documents. The balance is computed in this
 * class rather than through a separate controller.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.Relatorios
{
    /// <summary>
    /// Estratégia do Template Method que lista as contas com IO RCCPMF associada
    /// </summary>
    public class RelatorioExtratoContaCaixaCPMF : RelatorioExtratoContaCaixaAbstrato
    {
        public RelatorioExtratoContaCaixaCPMF(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {}
        
        /// <summary>
        /// Same lookup as ControleContaCorrenteBancos.ObterSaldoFinal, but over the CPMF movements.
        /// The date bound is skipped for DateTime.MinValue, the rows are sorted by date then AutoId
        /// with the true flag, and the current object's Saldo is returned, or 0.00 when there is no
        /// movement. Gerar passes DateTime.MaxValue, so the bound keeps every movement.
        /// </summary>
        protected override decimal ObterSaldoConta(ContaCaixa contaCaixa, DateTime dataReferencia)
        {
            DocumentosBancos docs = new DocumentosBancos(brabevexPb);
            docs.FilterByContaCaixaDocumento(contaCaixa);
            ContasCorrentesCPMF ccCPMF = new ContasCorrentesCPMF(this.brabevexPb);
            ccCPMF.FilterByDocumentoCC(docs);
            if (dataReferencia != null && dataReferencia > DateTime.MinValue)
                ccCPMF.FilterByDataMovimento("<=", dataReferencia);
            ccCPMF.SortByDataMovimento(true);
            ccCPMF.SortByAutoId(true);
            ccCPMF.LoadSet(false, 1);

            decimal saldo = 0.00M;
            if (ccCPMF.HasObjects)
                saldo = ccCPMF.CurrentObject.Saldo;

            return saldo;
        }

        /// <summary>
        /// Mirrors the bank variant over ContasCorrentesCPMF: inclusive date bounds are applied
        /// only above DateTime.MinValue, the DocumentoBancosId alias is provided for Gerar, and
        /// rows are ordered by movement date, then AutoId.
        /// </summary>
        protected override BrabevexPersistentCollection ObterMovimentosContaCorrente(ContaCaixa conta)
        {
            TiposDocumentoBancario tipoDoc = new TiposDocumentoBancario(this.brabevexPb);
            DocumentosBancos docs = new DocumentosBancos(this.brabevexPb);
            docs.FilterByContaCaixaDocumento(conta);
            docs.FilterByTipo(tipoDoc);
            ContasCorrentesCPMF ccCPMF = new ContasCorrentesCPMF(this.brabevexPb);
            ccCPMF.FilterByDocumentoCC(docs);

            if (FiltroDataInicial > DateTime.MinValue)
                ccCPMF.FilterByDataMovimento(">=", FiltroDataInicial);
            if (FiltroDataFinal > DateTime.MinValue)
                ccCPMF.FilterByDataMovimento("<=", FiltroDataFinal);

            tipoDoc.SelectCodigo();
            docs.SelectAutoId("DocumentoBancosId");
            docs.SelectContaCaixaDocumento();
            docs.SelectFiltroEmpresa();
            docs.SelectHistorico();
            docs.SelectNumero();
            docs.SelectNumeroBanco();
            ccCPMF.SelectDataMovimento();
            ccCPMF.SelectTipoMovimento();
            ccCPMF.SelectSaldo();
            ccCPMF.SelectValorMovimento();

            ccCPMF.SortByDataMovimento();
            ccCPMF.SortByAutoId();
            ccCPMF.LoadSet();
            
            return ccCPMF;
        }  
    }
}
