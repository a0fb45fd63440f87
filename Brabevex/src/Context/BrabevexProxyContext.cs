using System;
using System.Net;

namespace Brabevex.Context
{
	/// <summary>
	/// The HTTP proxy through which the client reaches the web tier.
	/// </summary>
	public class BrabevexProxyContext
	{
		private IWebProxy brabevexWebProxy;

		public BrabevexProxyContext(IWebProxy webProxy)
		{
			brabevexWebProxy = webProxy;
		}

		public IWebProxy WebProxy
		{
			get { return brabevexWebProxy; }
			set { brabevexWebProxy = value; }
		}

		/// <summary>HTTP status of the response that made a web call fail (inner exceptions included); 0 when there is none.</summary>
		public static int GetHttpStatus(System.Exception exc)
		{
			for (System.Exception e = exc; e != null; e = e.InnerException)
			{
				WebException we = e as WebException;
				if (we != null && we.Response is HttpWebResponse)
					return (int)((HttpWebResponse)we.Response).StatusCode;
			}
			return 0;
		}
	}
}
