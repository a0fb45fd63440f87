using System;
using System.IO;
using Brabevex.Server.Context;

namespace Brabevex.Server.Exception
{
	/// <summary>
	/// Log of the exceptions raised on server threads: one file a day in the application's ELogPath.
	/// </summary>
	public class BrabevexExceptionLog
	{
		private static readonly object brabevexLock = new object();

		/// <summary>Records the exception raised on thread (thread.Exception).</summary>
		public static void Record(BrabevexThreadContext thread)
		{
			Record(thread, thread.Exception.SException);
		}

		/// <summary>Records the exception raised on thread, with exc (its stack) when given. Never throws.</summary>
		public static void Record(BrabevexThreadContext thread, System.Exception exc)
		{
			BrabevexExceptionInfo info = thread.Exception;
			string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + thread.Session.UserId + "\t" + info.Package + " " + info.Number
				+ "\t" + info.FullDescription + Environment.NewLine + (exc == null ? "" : exc + Environment.NewLine);
			try
			{
				string path = thread.Session.Application.ELogPath;
				lock (brabevexLock)
				{
					Directory.CreateDirectory(path);
					File.AppendAllText(path + "BrabevexException" + DateTime.Now.ToString("yyyyMMdd") + ".log", text);
				}
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}
}
