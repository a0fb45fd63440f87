using System.Resources;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.DataVisualization;
using Brabevex.Client.DataVisualization.Cube.Forms;
using Brabevex.Client.Service.Reference;
using Brabevex.Client.ServiceQuery;
using Brabevex.Classes.Util;
using Brabevex.ExceptionHandler;
using Brabevex.Web.Common.Controls.Action;
using Brabevex.Web.Common.Controls.Combo;
using Brabevex.Web.Common.Controls.DataVisualization.Toolbar;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Business.Entity;
using c_OfficeManagerCl.ClassesUteis;
using PelsaZa.SGE.Service.Orcamento;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio{
   public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction {
      
      /// <summary>
      /// Prepares the wrapped form with the activation data before the actions and combos are set
      /// up, so those steps run against an already prepared form.
      /// </summary>
      public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
         
         ((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
         
         IniciarActions();
         
         IniciarCombos();
      }

      /// <summary>
      /// Refresh is passed straight to the wrapped form; this class keeps no displayed state of its
      /// own.
      /// </summary>
      public override void RefreshObjects(){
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

      public System.Resources.ResourceManager Resources {
         get {
            return resources;
         }
      }

      #endregion Propriedades


      #region Atributos

      private BrabevexActionForm componBrabevexFrm;

      #endregion Atributos
   }
}
