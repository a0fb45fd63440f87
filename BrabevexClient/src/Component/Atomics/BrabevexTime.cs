using Brabevex.Collections;
using Brabevex.Primitive;


namespace Brabevex.Client.Component.Atomics
{
  /// <summary>
  /// Time field, separated from its date-time base only by its token type.
  /// </summary>
  public class BrabevexTime :
    BrabevexDateTime
  {
    public BrabevexTime()
    {
      // Tipo de token para BrabevexTime (Esse tipo identifica um componente nos processos de "GET/SET" dos dados dos componentetes).
      brabevexTokenTp = TOKEN_TYPE.TELOSTIME;
    }
  }
}
