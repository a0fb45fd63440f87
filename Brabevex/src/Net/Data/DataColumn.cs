/*
 * Maps an ADO.NET column's data type to a small numeric code: 2 for strings and chars, 3 for
 * DateTime, 1 for anything else.
 */
using System;
using System.Data;

namespace Brabevex.Net.Data
{
    public class DataColumn
    {
        public static Int16 GetBrabevexType(System.Data.DataColumn objCol)
        {
            // The type's full name is uppercased before matching, so typeof(string) becomes
            // "SYSTEM.STRING".
            switch (Convert.ToString(objCol.DataType).ToUpper())
            {
                case "SYSTEM.STRING":
                    return 2;
                case "SYSTEM.CHAR":
                    return 2;
                case "SYSTEM.DATETIME":
                    return 3;
                default:
                    return 1;
            }
        }
    }
}
