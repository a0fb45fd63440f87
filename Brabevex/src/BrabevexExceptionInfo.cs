using System;
using Brabevex.Client;

namespace Brabevex
{
	/// <summary>
	/// The exception raised last on a thread: the module ("BrabevexCl", "BrabevexGn",
	/// "BrabevexSv"...) and number that name its message, the texts shown to the user and the
	/// System.Exception behind it. Number 0 means nothing is raised.
	/// </summary>
	public class BrabevexExceptionInfo
	{
		/// <summary>
		/// Looks up the message text of (module, number); null when there is none. The server sets
		/// it to its message table; without it the text is "&lt;module&gt; &lt;number&gt;".
		/// </summary>
		public static Func<string, long, string> MessageSource;

		private string brabevexPackage = "";
		private long brabevexNumber = 0;
		private string brabevexDescription = "";
		private string brabevexDescCompl = "";
		private string brabevexComment = "";
		private System.Exception brabevexSException = null;
		private bool brabevexWasShowed = false;

		public void Raise(string package, long number)
		{
			Raise(package, number, null, "", "", null, null, null, "", -1, null, true);
		}

		public void Raise(string package, long number, string descCompl)
		{
			Raise(package, number, null, descCompl, "", null, null, null, "", -1, null, true);
		}

		/// <summary>Raises the unexpected error (BrabevexCl 36) with the exception's message.</summary>
		public void Raise(System.Exception exc)
		{
			Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		}

		public void Raise(string package, long number, string descCompl, System.Exception exc)
		{
			Raise(package, number, null, descCompl, "", null, null, null, "", -1, exc, true);
		}

		/// <summary>Another version's form: the exception with the class and method it happened in.</summary>
		public void Raise(string package, long number, string descCompl, System.Exception exc, string className, string method)
		{
			Raise(package, number, null, descCompl, "", null, className, method, "", -1, exc, true);
		}

		public void Raise(string package, long number, string description, string descCompl)
		{
			Raise(package, number, description, descCompl, "", null, null, null, "", -1, null, false);
		}

		/// <summary>Raises (package, number) with its description, complement and comment (e.g. the inner error's detail).</summary>
		public void Raise(string package, long number, string description, string descCompl, string comment)
		{
			Raise(package, number, description, descCompl, comment, null, null, null, "", -1, null, false);
		}

		/// <summary>
		/// Raises (package, number). With lookup set, or no description given, the description is
		/// the message text of (package, number). source, className, method, data and line tell
		/// where it happened; they are kept in the comment when no comment is given.
		/// </summary>
		public void Raise(string package, long number, string description, string descCompl, string comment,
			string source, string className, string method, string data, int line, System.Exception exc, bool lookup)
		{
			brabevexPackage = package ?? "";
			brabevexNumber = number;
			if (lookup || string.IsNullOrEmpty(description))
				description = GetMessage(brabevexPackage, number);
			brabevexDescription = description;
			brabevexDescCompl = descCompl ?? "";
			brabevexComment = comment ?? "";
			if (brabevexComment.Length == 0)
			{
				string where = string.Join(" ", new string[] { source ?? "", className ?? "", method ?? "", data ?? "" }).Trim();
				if (line > 0)
					where += " (" + line + ")";
				brabevexComment = where.Trim();
			}
			brabevexSException = exc;
			brabevexWasShowed = false;
		}

		/// <summary>The message text of (package, number).</summary>
		public static string GetMessage(string package, long number)
		{
			string text = null;
			if (MessageSource != null)
			{
				try { text = MessageSource(package, number); }
				catch (System.Exception) { text = null; }
			}
			return string.IsNullOrEmpty(text) ? package + " " + number : text;
		}

		public void Clear()
		{
			brabevexPackage = "";
			brabevexNumber = 0;
			brabevexDescription = "";
			brabevexDescCompl = "";
			brabevexComment = "";
			brabevexSException = null;
			brabevexWasShowed = false;
		}

		public string Package
		{
			get { return brabevexPackage; }
		}

		public long Number
		{
			get { return brabevexNumber; }
		}

		public string Description
		{
			get { return brabevexDescription; }
		}

		public string DescCompl
		{
			get { return brabevexDescCompl; }
			set { brabevexDescCompl = value ?? ""; }
		}

		public string Comment
		{
			get { return brabevexComment; }
		}

		/// <summary>Description followed by its complement.</summary>
		public string FullDescription
		{
			get { return brabevexDescCompl.Length > 0 ? brabevexDescription + " " + brabevexDescCompl : brabevexDescription; }
		}

		/// <summary>Another version's name of FullDescription.</summary>
		public string MessageCompl
		{
			get { return FullDescription; }
		}

		/// <summary>The System.Exception behind the raised one; null when none was given.</summary>
		public System.Exception SException
		{
			get { return brabevexSException; }
			set { brabevexSException = value; }
		}

		/// <summary>True once the exception has been shown to the user.</summary>
		public bool WasShowed
		{
			get { return brabevexWasShowed; }
			set { brabevexWasShowed = value; }
		}
	}
}
