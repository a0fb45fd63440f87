/*
 * Handles a newly created proposal and a possible withdrawal on the client negotiation form, and
 * disposes the form's components. The new-proposal handler reads the form's activation values and,
 * when a new proposal id is among them, validates the proposal field with a key built from that id
 * and the current negotiation id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using PelsaZa.OfficeManager.ControleCl;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmNegociacaoCliente : FrmBrabevexDataEntry
    {
        #region [TRATAMENTO PROPOSTA]
        public void TratarPropostaNova(object sender, EventArgs e)
        {
            BrabevexHashTable lHashTable = FormCompon.ActivationInfo.CustomValue;

            if (lHashTable.ContainsKey("IdPropostaNovaFunil"))
            {
                if (lHashTable.ContainsKey("PropostaFunilVendasNegociacaoCliente"))
                {
                    lHashTable.Remove("PropostaFunilVendasNegociacaoCliente");
                }
                // Convert.ToInt32 throws if the stored value cannot be converted, and turns null
                // into 0.
                int lcldIDProposta = Convert.ToInt32(lHashTable["IdPropostaNovaFunil"]);
                int lcldIdNegociacao = Utilidades.ObterValorCampoInteiro(componProspeccaoFunil);
                componProposta.Validate(this.ObterEKProposta(lcldIDProposta, lcldIdNegociacao));
            }
        }
        #endregion

        #region RegistrarPossivelDesistencia
        private void RegistrarPossivelDesistencia()
        {
            // A date at or below DateTime.MinValue counts as unset, so an existing date is kept
            // and only a typed reason with no date gets today.
            if ((cpoMotivoDesistencia.Text.Length > 0) && (Utilidades.ObterValorCampoData(componDataDesistencia) <= DateTime.MinValue))
                componDataDesistencia.Validate(DateTime.Today);
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
