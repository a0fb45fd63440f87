using Brabevex.Collections;
using Brabevex.Data;
using Brabevex.Primitive;

using Brabevex.Client.Binding;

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
