namespace Brabevex.Client.Component.Atomics
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Exceptions;
	using Brabevex.Collections;
	using Brabevex.SearchEngine;
	using Brabevex.Reflection;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Manager.BForms;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.SearchEngine;

	/// <summary>
	/// Summary description for BrabevexColumn.
	/// </summary>
	public class BrabevexDateColumn:BrabevexDateTimeColumn
	{
		#region Constructors

		/// <summary>
		/// A date column is a date-time column that is only retagged with the date token type.
		/// </summary>
		public BrabevexDateColumn()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSDATE;
		}
		#endregion
	}
}
