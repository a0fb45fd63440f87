/*
 * Decides whether a payable document generates accounting entries. It combines three checks
 * supplied by the caller (the document type, the creditor for that type, and whether the document
 * was already posted from its origin) with the accounting-interface flag, and stores the outcome
 * in the base class's DocumentoContabiliza. Each check's result is kept together with the id it
 * was computed for, so repeated calls with the same ids do not call the delegate again. Validation
 * reuses the base checks, with the expected credit total built from the creditor total and the
 * income tax.
 */
using System;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle dos lançamentos contábeis de contas a pagar.
    /// </summary>
    public class ControleContabilContasPagar : ControleContabil
    {
        /// <summary>
        /// Receives the creditor id and the type id, because a creditor's answer is tied to the
        /// document type.
        /// </summary>
        public delegate Boolean dlgVerificadorCredor(int idCredor, int idTipo);

        dlgVerificadorCredor verificadorCredor = null;

        /// <summary>
        /// Changes only together with idUltimoCredor, and only when verificadorCredor is actually
        /// called.
        /// </summary>
        private Boolean credorContabilizaApropriacao = false;
        private int idUltimoCredor = 0;

        public delegate Boolean dlgVerificadorTipoDocumento(int idTipo);
        dlgVerificadorTipoDocumento verificadorTipo = null;

        Boolean tipoDocumentoContabiliza = false;
        /// <summary>
        /// Starts at 0, and a delegate is called only for ids above 0, so the first positive type
        /// id always triggers a check.
        /// </summary>
        int idUltimoTipoDocumento = 0;

        public delegate Boolean dlgVerificadorContabilizacaoOrigem(int idDocumento);
        dlgVerificadorContabilizacaoOrigem verificadorOrigem = null;

        /// <summary>
        /// When true, DocumentoContabiliza is false whatever the other checks return.
        /// </summary>
        Boolean documentoContabilizadoOrigem = false;
        int idUltimoDocumento = 0;

        public ControleContabilContasPagar(Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm formOrigem, Brabevex.Client.Component.Compounds.BrabevexGrid gridLctos, 
            System.Windows.Forms.TabControl tabsContainer, System.Windows.Forms.TabPage tabGridsLctos, Boolean interfaceContabilAtiva, 
            Boolean lancamentosPrimeiraFormula, dlgVerificadorCredor verificadorCredor, dlgVerificadorTipoDocumento verificadorTipo, 
            dlgVerificadorContabilizacaoOrigem verificadorOrigem) :
            base (formOrigem, gridLctos, tabsContainer, tabGridsLctos, interfaceContabilAtiva, lancamentosPrimeiraFormula)
        {
            // The delegates are stored as given and must be non-null by the time
            // VerificarSeDocumentoContabiliza calls them.
            this.verificadorCredor = verificadorCredor;
            this.verificadorTipo = verificadorTipo;
            this.verificadorOrigem = verificadorOrigem;
        }

        /// <summary>
        /// Results of the delegates are cached by the last id. The creditor is checked again when
        /// the type changes, and only if the type generates entries and the accounting interface is
        /// active. The origin is not checked while creating. An unchanged id reuses the stale
        /// cached result.
        /// </summary>
        public Boolean VerificarSeDocumentoContabiliza(int idTipo, int idCredor, int idDocumento)
        {
            // Set when the type changes, so the creditor is checked again even if the creditor id
            // is the same.
            Boolean mudouTipo = false;
            if (idTipo != this.idUltimoTipoDocumento && idTipo > 0)
            {
                this.tipoDocumentoContabiliza = this.verificadorTipo(idTipo);
                this.idUltimoTipoDocumento = idTipo;
                mudouTipo = true;
            }

            // If the type does not generate entries or the interface is off, the creditor cache is
            // left as it is, and the result at the end is false anyway.
            if (idCredor != this.idUltimoCredor || mudouTipo)
                if (idCredor > 0 && idTipo > 0 && this.tipoDocumentoContabiliza && this.InterfaceContabilAtiva)
                {
                    this.credorContabilizaApropriacao = this.verificadorCredor(idCredor, idTipo);
                    this.idUltimoCredor = idCredor;
                }

            if (idDocumento != this.idUltimoDocumento && idDocumento > 0 && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.formOrigem))
            {
                this.documentoContabilizadoOrigem = this.verificadorOrigem(idDocumento);
                this.idUltimoDocumento = idDocumento;
            }
            else if (idDocumento <= 0 || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.formOrigem))
            {
                // Resetting the id to 0 makes the next positive document id call verificadorOrigem
                // again.
                this.documentoContabilizadoOrigem = false;
                this.idUltimoDocumento = 0;
            }

            // Every condition must hold. Example: type 3 generates entries, creditor 7 returns
            // true, the interface is active and the origin returns false, so the result is true.
            this.DocumentoContabiliza = idTipo > 0 && idCredor > 0 && this.InterfaceContabilAtiva && !this.documentoContabilizadoOrigem && this.tipoDocumentoContabiliza && this.credorContabilizaApropriacao;

            return this.DocumentoContabiliza;
        }

        /// <summary>
        /// This overload takes the dates first, then the totals, and does not replace the base
        /// overloads.
        /// </summary>
        public String ValidarLancamentosContabeis(DateTime dataDocumento, DateTime dataLimiteContabilidade, Decimal totalCredor, Decimal totalIR, Boolean totalDocumentoVsLancamentos)
        {
            // The first formula includes the income tax total in the expected credit amount.
            Decimal totalEsperado = this.LancamentosPrimeiraFormula ? totalCredor + totalIR : totalCredor;
            // The four-argument base overload is used, so a credit total that differs from
            // totalEsperado throws instead of returning the warning.
            return base.ValidarLancamentosContabeis(dataDocumento, totalEsperado, dataLimiteContabilidade, totalDocumentoVsLancamentos);
        }
    }
}
