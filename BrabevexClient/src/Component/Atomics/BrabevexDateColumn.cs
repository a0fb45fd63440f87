/*
 * Date-only variant of the date-time grid column: everything is inherited, and the constructor
 * only switches the token type to TELOSDATE.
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
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Component.Compounds.Forms;

	/// <summary>
	/// Summary description for BrabevexColumn.
	/// </summary>
	public class BrabevexDateColumn:BrabevexDateTimeColumn
	{
		#region Constructors

		public BrabevexDateColumn()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSDATE;
		}
		#endregion
	}
}
