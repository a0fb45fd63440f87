using System.Resources;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio{
   public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction {
      
      /// <summary>
      /// Prepares the wrapped form with the activation data before the actions and combos are set
      /// up, so those steps run against an already prepared form.
      /// </summary>
      public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
         
         ((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
         
         IniciarActions();
         
         IniciarCombos();
      }

      /// <summary>
      /// Refresh is passed straight to the wrapped form; this class keeps no displayed state of its
      /// own.
      /// </summary>
      public virtual void RefreshObjects(){
         ((BrabevexForm)componBrabevexFrm).RefreshObjects();
      }

      #region Propriedades

      /// <summary>
      /// Exposes the same form instance that Prepare and RefreshObjects cast to BrabevexForm.
      /// </summary>
      public BrabevexActionForm FormCompon {
         get {
            return componBrabevexFrm;
         }
      }

      /// <summary>
      /// Yields null when the base thread context is not a BrabevexThreadContext, since the cast uses
      /// "as".
      /// </summary>
      public BrabevexThreadContext Thread {
         get {
            return base.Thread as BrabevexThreadContext;
         }
      }

      #endregion Propriedades


      #region Atributos


      #endregion Atributos
   }
}
