using System;
using System.Data;

using Brabevex.Collections;

using Brabevex.Client.Presentation.Forms.NetControls;

namespace Brabevex.Client.Component.Atomics
{
  /// <summary>
  /// Yes/no grid column, identified by its token type for data get and set.
  /// </summary>
  public class BrabevexBooleanColumn :
    BrabevexTokenColumn
  {
    public BrabevexBooleanColumn()
    {
      // Tipo de token para BrabevexBooleanColumn (Esse tipo identifica um componente nos processos de "GET/SET" dos dados dos componentetes).
      brabevexTokenTp = TOKEN_TYPE.TELOSBOOL;
    }

    // DEVE SER SOBRESCRITO NAS HERANÇAS, METODO DE XML...

    // Faz o tratamento adequado do valor que será passado para o XML ...
    #region GetValue () ...

    /// <summary>
    /// Faz a conversão do valor de acordo com o componente.
    /// </summary>
    /// <returns>Retorna um objeto com valor atualizado adequadamente de acordo com o componente.</returns>
    internal override Object GetValue(DataRow obj, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp)
    {
      object value;
      string convValue = "";
      string str = "";
      string strStyle = "";

      // The raw value is always read as PK. For a PK request it is passed on unconverted, and the
      // string and style stay empty.
      value = base.GetValue(obj, objLog, EDITABLE_COMPON_VALUE_TYPE.PK);
      // Muda o valor se este não for o retornado pelo base.GetValue ( em indentificação de objeto: PK).
      if (valueTp != EDITABLE_COMPON_VALUE_TYPE.PK)
      {
        convValue = Convert.ToString(value);
        str = convValue;
        // A true value gets the style "x"; null or false gets an empty style.
        if (value != null && Convert.ToBoolean(value))
          strStyle = "x";
        else
          strStyle = "";
      }
      // Retorna o valor convertido (como é o caso do BrabevexBoolean).
      return GetColValue(value, convValue, str, strStyle, valueTp);
    }

    #endregion GetValue () ...
  }
}
