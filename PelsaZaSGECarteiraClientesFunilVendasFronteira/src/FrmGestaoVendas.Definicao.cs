#region

using Brabevex.Client.Presentation.Forms;

#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
  /// <summary>
  ///   Definição de uma classe de fronteira do tipo <i>FrmBrabevexDataEntry</i>.
  /// </summary>
  public partial class FrmGestaoVendas : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
  {
  }
}
