using Brabevex.Collections;

using Brabevex.Client.Presentation.Forms.NetControls;

namespace Brabevex.Client.Component.Atomics
{
  // BrabevexPercentColumn ...
  public class BrabevexPercentColumn : BrabevexTextColumn
  {
    public BrabevexPercentColumn()
    {
      // Tipo de token para numeros (Esse tipo identifica um componente nos processos de "GET/SET" dos dados dos componentetes).
      brabevexTokenTp = TOKEN_TYPE.TELOSPERCENT;
    }
  }  // BrabevexPercentColumn ...
}
