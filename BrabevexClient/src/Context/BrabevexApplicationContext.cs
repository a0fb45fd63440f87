using System;

namespace Brabevex.Client.Context
{
	/// <summary>
	/// Application context of the client side: the paths and urls the client reaches the server by.
	/// </summary>
	public class BrabevexApplicationContext : Brabevex.Context.BrabevexApplicationContext
	{
		private string brabevexEventPath = "";
		private string brabevexObjServerUrl = "";
		private string brabevexAppUrl = "";
		private char brabevexDirSep = System.IO.Path.DirectorySeparatorChar;

		public BrabevexApplicationContext()
		{
		}

		/// <summary>Path of the event processing server, ending in a separator.</summary>
		public string FullEventProcessingPath
		{
			get { return brabevexEventPath; }
			set { brabevexEventPath = value == null ? "" : value; }
		}

		public string FullObjectServerUrl
		{
			get { return brabevexObjServerUrl; }
			set { brabevexObjServerUrl = value == null ? "" : value; }
		}

		public string AppUrl
		{
			get { return brabevexAppUrl; }
			set { brabevexAppUrl = value == null ? "" : value; }
		}

		public char DIR_SEP
		{
			get { return brabevexDirSep; }
			set { brabevexDirSep = value; }
		}
	}
}
