using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Npgsql;

namespace Brabevex.Server.Context
{
	/// <summary>
	/// Server side of the application: where the server runs and how it reaches the database, read from SGE.config.xml
	/// beside the executable (&lt;SGE&gt;&lt;add key="DbHost" value="..."/&gt;...&lt;/SGE&gt;).
	/// </summary>
	public class BrabevexApplicationContext : Brabevex.Context.BrabevexApplicationContext
	{
		public const string ConfigFileName = "SGE.config.xml";

		private string brabevexConnectionString;
		private XmlDocument brabevexConfig;
		private Dictionary<string, string> brabevexMessages;

		public BrabevexApplicationContext()
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);
			if (File.Exists(path))
			{
				brabevexConfig = new XmlDocument();
				brabevexConfig.Load(path);
			}
			NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
			csb.Host = GetSetting("DbHost", "127.0.0.1");
			csb.Port = int.Parse(GetSetting("DbPort", "5432"));
			csb.Database = GetSetting("DbName", "sge");
			csb.Username = GetSetting("DbUser", "sge");
			csb.Password = GetSetting("DbPassword", "sge");
			brabevexConnectionString = csb.ConnectionString;
			FullOnlineRptExpPath = GetSetting("ReportPath", FullServerPath + "rpt").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			Brabevex.BrabevexExceptionInfo.MessageSource = Message;
		}

		/// <summary>Text of message number of module, from the table brabevex_message (read once); null when absent.</summary>
		public string Message(string module, long number)
		{
			if (brabevexMessages == null)
			{
				Dictionary<string, string> messages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				try
				{
					using (NpgsqlConnection conn = new NpgsqlConnection(brabevexConnectionString))
					using (NpgsqlCommand cmd = new NpgsqlCommand("select module, number, text from brabevex_message", conn))
					{
						conn.Open();
						using (NpgsqlDataReader reader = cmd.ExecuteReader())
							while (reader.Read())
								messages[reader.GetString(0) + "|" + reader.GetInt32(1)] = reader.GetString(2);
					}
				}
				catch (NpgsqlException)
				{
					return null;
				}
				brabevexMessages = messages;
			}
			string text;
			return brabevexMessages.TryGetValue(module + "|" + number, out text) ? text : null;
		}

		/// <summary>Value of key in SGE.config.xml; defaultValue when the file or the key is missing or empty.</summary>
		public string GetSetting(string key, string defaultValue)
		{
			if (brabevexConfig != null)
				foreach (XmlElement add in brabevexConfig.GetElementsByTagName("add"))
					if (string.Equals(add.GetAttribute("key"), key, StringComparison.OrdinalIgnoreCase) && add.GetAttribute("value").Length > 0)
						return add.GetAttribute("value");
			return defaultValue;
		}

		/// <summary>Npgsql connection string of the SGE database.</summary>
		public string ConnectionString
		{
			get { return brabevexConnectionString; }
			set { brabevexConnectionString = value; }
		}

		/// <summary>Folder of the server (the executable's), with a trailing separator.</summary>
		public string FullServerPath
		{
			get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
		}

		/// <summary>Folder where reports are exported for later viewing (setting SchRptExpPath, else "rpt" beside the server).</summary>
		public string FullSchRptExpPath
		{
			get { return GetSetting("SchRptExpPath", FullServerPath + "rpt" + Path.DirectorySeparatorChar); }
		}

		/// <summary>Folder of the server's logs and generated files.</summary>
		public string ELogPath
		{
			get { return FullServerPath + "log" + Path.DirectorySeparatorChar; }
		}
	}
}
