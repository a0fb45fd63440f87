/*
 * Bank-account variant of the extract report: balances come from
 * ControleContaCorrenteBancos.ObterSaldoFinal, and movements come from the ContasCorrentesBancos
 * rows of the account's banking documents.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.Relatorios
{
    /// <summary>
    /// Estratégia do Template Method que lista as contas bancárias!
    /// </summary>
    public class RelatorioExtratoContaCaixaBanco : RelatorioExtratoContaCaixaAbstrato
    {
        private ControleContaCorrenteBancos ctrlCC;
    
        public RelatorioExtratoContaCaixaBanco(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            this.ctrlCC = new ControleContaCorrenteBancos(brabevexPb);
        }

        /// <summary>
        /// With the DateTime.MaxValue that Gerar passes, every bank movement of the account takes
        /// part in the balance lookup.
        /// </summary>
        protected override decimal ObterSaldoConta(ContaCaixa contaCaixa, DateTime dataReferencia)
        {
            return this.ctrlCC.ObterSaldoFinal(dataReferencia, contaCaixa);
        }

        /// <summary>
        /// Joins bank movements to their banking documents and document types. The date bounds are
        /// inclusive and are applied only when set above DateTime.MinValue, so an unset start date
        /// lists from the first movement. The Select calls provide the columns PopularMovimento
        /// reads, with the document AutoId under the alias DocumentoBancosId that Gerar needs. Rows
        /// come sorted by movement date, then by AutoId.
        /// </summary>
        protected override BrabevexPersistentCollection ObterMovimentosContaCorrente(ContaCaixa conta)
        {
            TiposDocumentoBancario tipoDoc = new TiposDocumentoBancario(this.brabevexPb);
            DocumentosBancos docs = new DocumentosBancos(this.brabevexPb);
            docs.FilterByContaCaixaDocumento(conta);
            docs.FilterByTipo(tipoDoc);
            ContasCorrentesBancos ccBanco = new ContasCorrentesBancos(this.brabevexPb);
            ccBanco.FilterByDocumentoCC(docs);

            if (FiltroDataInicial > DateTime.MinValue)
                ccBanco.FilterByDataMovimento(">=", FiltroDataInicial);
            if (FiltroDataFinal > DateTime.MinValue)
                ccBanco.FilterByDataMovimento("<=", FiltroDataFinal);

            tipoDoc.SelectCodigo();
            docs.SelectAutoId("DocumentoBancosId");
            docs.SelectContaCaixaDocumento();
            docs.SelectFiltroEmpresa();
            docs.SelectHistorico();
            docs.SelectNumero();
            docs.SelectNumeroBanco();
            ccBanco.SelectDataMovimento();
            ccBanco.SelectTipoMovimento();
            ccBanco.SelectSaldo();
            ccBanco.SelectValorMovimento();

            ccBanco.SortByDataMovimento();
            ccBanco.SortByAutoId();
            ccBanco.LoadSet();
            
            return ccBanco;
        }        
    }
}
