/*
 * Grid column for URL values: a text column whose constructor only changes the token type to
 * TELOSURL, the same token type as the URL field.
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
	public class BrabevexUrlColumn:BrabevexTextColumn
	{
		#region Constructors

		public BrabevexUrlColumn()
		{
			brabevexTokenTp = BrabevexEditableComponent.TOKEN_TYPE.TELOSURL;
		}
		#endregion
	}
}
