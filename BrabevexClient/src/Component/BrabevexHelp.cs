using System;
using Brabevex.Client.Context;

namespace Brabevex.Client.Component
{
	/// <summary>
	/// The help settings of a client thread (the user's documentation url sufix, from the login).
	/// </summary>
	public class BrabevexHelp : BrabevexClientObject
	{
		private string brabevexUrlSufix = "";

		public BrabevexHelp(BrabevexThreadContext thread) : base(thread)
		{
		}

		public string UrlSufix
		{
			get { return brabevexUrlSufix; }
			set { brabevexUrlSufix = (value == null) ? "" : value; }
		}
	}
}
