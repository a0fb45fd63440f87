/*
 * Text field that holds a URL: it keeps the text component's behavior, sets its token type to
 * TELOSURL and adds NavigateTo.
 */
namespace Brabevex.Client.Component.Atomics
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using Brabevex;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Context;
	using Brabevex.Client.Requesting;
	using Brabevex.Collections;

	/// <summary>
	/// Summary description for BrabevexUrl.
	/// </summary>
	public class BrabevexUrl : BrabevexText
	{
		#region Constructors

		public BrabevexUrl()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSURL;
		}
		#endregion

		public void NavigateTo()
		{
			// Convert.ToString turns null and DBNull into an empty string, so an empty field opens
			// nothing.
			if(System.Convert.ToString(brabevexValuePK).Length > 0)
			{
				Thread.Presentation.NavigateTo(System.Convert.ToString(brabevexValuePK));
			}
		}
	}
}
