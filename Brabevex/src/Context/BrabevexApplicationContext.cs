/*
 * Holds the identity of the running application and the settings its tiers share, as a plain set
 * of properties with no logic between them. Every string setter turns null into "", so the string
 * getters never return null. The one derived default is FullAppPath, which starts as the directory
 * the current AppDomain was loaded from, read once when the object is built.
 */
using System;

namespace Brabevex.Context
{
	/// <summary>
	/// The application a session runs in: its identity and the settings both tiers share.
	/// Client and server derive their own application context from it.
	/// </summary>
	public class BrabevexApplicationContext : IDisposable
	{
		private int brabevexAppId;
		private string brabevexAppName = "";
		private string brabevexAppSpc = "";
		private string brabevexAppAsm = "";
		private string brabevexAppLabel = "";
		private string brabevexAppCulture = "";
		private string brabevexAppClCVersion = "";
		private string brabevexAppControl = "";
		/// <summary>
		/// Starts false, so a new context reaches the server in-process until this is set.
		/// </summary>
		private bool brabevexUseRemoteServerTiers = false;
		private int brabevexSelTopLimit = 0;
		private string brabevexAppTitleComplement = "";
		/// <summary>
		/// Read from AppDomain.CurrentDomain.BaseDirectory at construction, so it reflects where
		/// the process loaded its assemblies, not the working directory.
		/// </summary>
		private string brabevexFullAppPath = AppDomain.CurrentDomain.BaseDirectory;
		private string brabevexFullOnlineRptExpPath = "";

		public BrabevexApplicationContext() {}

		/// <summary>
		/// Does nothing here; virtual so a derived client or server context can release what it
		/// adds.
		/// </summary>
		public virtual void Dispose() {}

		public int AppId
		{
			get { return brabevexAppId; }
			set { brabevexAppId = value; }
		}

		public string AppName
		{
			get { return brabevexAppName; }
			// Null becomes "", keeping the getter non-null for callers that concatenate or compare
			// names.
			set { brabevexAppName = value ?? ""; }
		}

		public string AppSpc
		{
			get { return brabevexAppSpc; }
			set { brabevexAppSpc = value ?? ""; }
		}

		public string AppAsm
		{
			get { return brabevexAppAsm; }
			set { brabevexAppAsm = value ?? ""; }
		}

		public string AppLabel
		{
			get { return brabevexAppLabel; }
			set { brabevexAppLabel = value ?? ""; }
		}

		public string AppCulture
		{
			get { return brabevexAppCulture; }
			set { brabevexAppCulture = value ?? ""; }
		}

		public string AppClCVersion
		{
			get { return brabevexAppClCVersion; }
			set { brabevexAppClCVersion = value ?? ""; }
		}

		public string AppControl
		{
			get { return brabevexAppControl; }
			set { brabevexAppControl = value ?? ""; }
		}

		/// <summary>True when the client reaches the server through the web services instead of in-process.</summary>
		public bool UseRemoteServerTiers
		{
			get { return brabevexUseRemoteServerTiers; }
			set { brabevexUseRemoteServerTiers = value; }
		}

		/// <summary>Most rows a selection brings back (0 = no limit).</summary>
		public int SelTopLimit
		{
			get { return brabevexSelTopLimit; }
			set { brabevexSelTopLimit = value; }
		}

		public string AppTitleComplement
		{
			get { return brabevexAppTitleComplement; }
			set { brabevexAppTitleComplement = value ?? ""; }
		}

		public string FullAppPath
		{
			get { return brabevexFullAppPath; }
			set { brabevexFullAppPath = value ?? ""; }
		}

		public string FullOnlineRptExpPath
		{
			get { return brabevexFullOnlineRptExpPath; }
			set { brabevexFullOnlineRptExpPath = value ?? ""; }
		}
	}
}
