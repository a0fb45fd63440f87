using System.Windows.Forms;

namespace Brabevex.Client.Component.Atomics
{
  /// <summary>
  /// Password text field, marked by its own token type.
  /// </summary>
  public class BrabevexPassword :
    BrabevexText
  {
    public BrabevexPassword()
    {
      // Tipo de token para BrabevexPassword (Esse tipo identifica um componente nos processos de "GET/SET" dos dados dos componentetes).
      brabevexTokenTp = TOKEN_TYPE.TELOSPASSWORD;
    }
  }
}
