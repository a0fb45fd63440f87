/*
 * Own-account variant of the extract report: balances come from
 * ControleContaCorrenteProprio.ObterSaldoFinal, and movements come from the ContasCorrentesProprio
 * rows of the account's banking documents.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.Relatorios
{
    /// <summary>
    /// Estratégia do Template Method que lista contas próprias.
    /// </summary>
    public class RelatorioExtratoContaCaixaProprio : RelatorioExtratoContaCaixaAbstrato
    {
        private ControleContaCorrenteProprio ctrlCCPropria;

        public RelatorioExtratoContaCaixaProprio(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            this.ctrlCCPropria = new ControleContaCorrenteProprio(brabevexPb);
        }

        /// <summary>
        /// Gerar calls this with DateTime.MaxValue as the reference day.
        /// </summary>
        protected override decimal ObterSaldoConta(ContaCaixa contaCaixa, DateTime dataReferencia)
        {
            return this.ctrlCCPropria.ObterSaldoFinal(dataReferencia, contaCaixa);
        }

        /// <summary>
        /// Same query shape as the bank and CPMF variants, but over ContasCorrentesProprio.
        /// Inclusive date bounds are applied only above DateTime.MinValue, the document AutoId is
        /// aliased as DocumentoBancosId, and rows are sorted by movement date, then AutoId.
        /// PopularMovimento reads the selected movement properties through ContaCorrenteProprio's
        /// name constants.
        /// </summary>
        protected override BrabevexPersistentCollection ObterMovimentosContaCorrente(ContaCaixa conta)
        {
            TiposDocumentoBancario tipoDoc = new TiposDocumentoBancario(this.brabevexPb);
            DocumentosBancos docs = new DocumentosBancos(this.brabevexPb);
            docs.FilterByContaCaixaDocumento(conta);
            docs.FilterByTipo(tipoDoc);
            ContasCorrentesProprio ccPropria = new ContasCorrentesProprio(this.brabevexPb);
            ccPropria.FilterByDocumentoCC(docs);

            if (FiltroDataInicial > DateTime.MinValue)
                ccPropria.FilterByDataMovimento(">=", FiltroDataInicial);
            if (FiltroDataFinal > DateTime.MinValue)
                ccPropria.FilterByDataMovimento("<=", FiltroDataFinal);

            tipoDoc.SelectCodigo();
            docs.SelectAutoId("DocumentoBancosId");
            docs.SelectContaCaixaDocumento();
            docs.SelectFiltroEmpresa();
            docs.SelectHistorico();
            docs.SelectNumero();
            docs.SelectNumeroBanco();
            ccPropria.SelectDataMovimento();
            ccPropria.SelectTipoMovimento();
            ccPropria.SelectSaldo();
            ccPropria.SelectValorMovimento();

            ccPropria.SortByDataMovimento();
            ccPropria.SortByAutoId();
            ccPropria.LoadSet();

            return ccPropria;
        }        
    }
}
