/*
 * Helpers for the visit entry form that change which fields are shown or enabled and fill in
 * defaults, based on the values currently on the screen. Each helper reads the form's controls or
 * framework components and writes straight back to them, so none of them keeps state of its own
 * between calls. The only message to the user comes from the four-argument
 * TratamentoFunilExistente overload, and it is shown only when that overload returns text.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmVisita : FrmBrabevexDataEntry
	{
        
        
        
		
		// Specific Properties 
		#region SpecificProperties

        
        #endregion
		
		// Specific Methods 
		#region SpecificMethods
        
        private void CasoVisitaCorretor()                
        {            
          // The integer read from componAutoId is the only input to CrivoCasoVisitaCorretor. A
          // true result hides the six contact fields below and a false result shows them again, so
          // calling this again keeps visibility in step with the current value.
          int iCONSAut = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId);
          bool check = CrivoCasoVisitaCorretor(iCONSAut);
          
          //quando visita corretor alguns campos devem ficar invisiveis para nao dar erro
          componTelefoneCelular.Visible = !(check);
          componTelefoneCelularAlternativo.Visible = !(check); 
          componTelefoneComercial.Visible = !(check);
          componTelefoneResidencial.Visible = !(check);
          componEmail.Visible = !(check); 
          componEmailAlternativo.Visible = !(check); 
        }
        
        /// <summary>
        /// Passes the cell phone, the CPF, the record's integer id and the form's creation-mode
        /// flag to the four-argument overload, then reports whatever text it returns.
        /// </summary>
        private void TratamentoFunilExistente()
        {
          int iCONSAut = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId);
          
          String cTelefone = cpoTelefoneCelular.Text;
          // The CPF is passed and tested without its formatting characters, while the phone is
          // used exactly as typed.
          String cCPF = PelsaZa.OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(cpoCNP.Text);
          String cRetorno = String.Empty;
          
          // When both phone and CPF are empty the overload is never called, cRetorno stays empty
          // and no message appears.
          if (cTelefone != String.Empty || cCPF != String.Empty)
          {
            cRetorno = TratamentoFunilExistente(cTelefone, cCPF, iCONSAut, PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon));
          }
          
          // Any non-empty text is only an informational notice and does not stop the caller.
          if (!String.Empty.Equals(cRetorno))
          {
            MessageBox.Show(cRetorno, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }       
        }
        
        /// <summary>
        /// This only fills the withdrawal date and never clears it. With a motive typed and the
        /// date empty or at DateTime.MinValue, the date becomes today. A date the user already
        /// entered is kept.
        /// </summary>
        private void RegistrarPossivelDesistencia()
        {
          //Validar a Data de Desistencia caso haja a motivacao;
          if (cpoMotivoDesistencia.Text.Length > 0 && PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataDesistencia) <= DateTime.MinValue)
          {
            componDataDesistencia.Validate(DateTime.Today);  
          }
        }
        
        /// <summary>
        /// Checking future launch clears and locks the negotiation level. Unchecking unlocks it but
        /// does not bring back the value that was cleared.
        /// </summary>
        private void cpoLancamentoFuturo_CheckedChanged(object sender, EventArgs e)
        {
          if (cpoLancamentoFuturo.Checked)
          {
            componNivelNegociacao.Validate(""); //Limpa o Nivel de Negociacao;
            componNivelNegociacao.Enabled = false;
          }
          else
          {
            componNivelNegociacao.Enabled = true;
          }
        }
        #endregion
        
        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and the base form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
          {
            if (disposing && (components != null))
            {
              components.Dispose();
            }
            base.Dispose(disposing);
          }
  
        #region Component Designer generated code
        #endregion
	}
}
