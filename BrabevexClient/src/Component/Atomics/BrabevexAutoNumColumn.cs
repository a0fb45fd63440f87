/*
 * Grid column for automatic numbers: it keeps all of the numeric column's behavior and only
 * changes the token type to TELOSAUTO in the constructor.
 */
namespace Brabevex.Client.Component.Atomics
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Collections;
	using Brabevex.Reflection;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Component.Compounds.Forms;

	/// <summary>
	/// Summary description for BrabevexColumn.
	/// </summary>
	public class BrabevexAutoNumColumn:BrabevexNumColumn
	{
		public BrabevexAutoNumColumn()
		{
			brabevexTokenTp = BrabevexEditableComponent.TOKEN_TYPE.TELOSAUTO;
		}
	}
}
