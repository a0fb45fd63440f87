/*
 * Decides whether a receivable document generates accounting entries from two caller-supplied
 * checks, the document type and whether the document was already posted from its origin, together
 * with the accounting-interface flag. Each check's result is cached with the id it was computed
 * for, and the result is stored in the base class's DocumentoContabiliza. No creditor check takes
 * part.
 */
using System;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle dos lançamentos contábeis de contas a receber.
    /// </summary>
    public class ControleContabilContasReceber : ControleContabil
    {
        /// <summary>
        /// Its result is cached in tipoDocumentoContabiliza, keyed by idUltimoTipoDocumento.
        /// </summary>
        public delegate Boolean dlgVerificadorTipoDocumento(int idTipo);

        dlgVerificadorTipoDocumento verificadorTipo = null;

        Boolean tipoDocumentoContabiliza = false;
        int idUltimoTipoDocumento = 0;

        public delegate Boolean dlgVerificadorContabilizacaoOrigem(int idDocumento);
        dlgVerificadorContabilizacaoOrigem verificadorOrigem = null;

        Boolean documentoContabilizadoOrigem = false;
        /// <summary>
        /// 0 means no document is cached, so any positive id calls verificadorOrigem.
        /// </summary>
        int idUltimoDocumento = 0;

        public ControleContabilContasReceber(Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm formOrigem, Brabevex.Client.Component.Compounds.BrabevexGrid gridLctos, 
            System.Windows.Forms.TabControl tabsContainer, System.Windows.Forms.TabPage tabGridsLctos, Boolean interfaceContabilAtiva, 
            Boolean lancamentosPrimeiraFormula, dlgVerificadorTipoDocumento verificadorTipo, dlgVerificadorContabilizacaoOrigem verificadorOrigem) :
            base (formOrigem, gridLctos, tabsContainer, tabGridsLctos, interfaceContabilAtiva, lancamentosPrimeiraFormula)
        {
            this.verificadorOrigem = verificadorOrigem;
            this.verificadorTipo = verificadorTipo;
        }


        /// <summary>
        /// Caches the type and origin checks by the last id. Unlike the payable variant, the origin
        /// is checked in create mode as well.
        /// </summary>
        public Boolean VerificarSeDocumentoContabiliza(int idTipo, int idDocumento)
        {
            if (idTipo != this.idUltimoTipoDocumento && idTipo > 0)
            {
                this.tipoDocumentoContabiliza = this.verificadorTipo(idTipo);
                this.idUltimoTipoDocumento = idTipo;
            }

            // Calling again with the same positive id keeps the earlier result without calling the
            // delegate.
            if (idDocumento != this.idUltimoDocumento && idDocumento > 0)
            {
                this.documentoContabilizadoOrigem = this.verificadorOrigem(idDocumento);
                this.idUltimoDocumento = idDocumento;
            }
            else if (idDocumento <= 0)
            {
                // An id of 0 or below clears the origin flag, so it cannot block the result.
                this.documentoContabilizadoOrigem = false;
                this.idUltimoDocumento = 0;
            }

            // Example: type 5 generates entries, the interface is active and document 0 was never
            // posted, so the result is true.
            this.DocumentoContabiliza = idTipo > 0 && this.InterfaceContabilAtiva && this.tipoDocumentoContabiliza && !this.documentoContabilizadoOrigem;

            return this.DocumentoContabiliza;
        }
    }
}
