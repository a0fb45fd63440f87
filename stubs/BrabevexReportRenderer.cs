// STAND-IN: the report renderer (the engine of the .rpt layouts) is outside code that can't be had here.
// This plain stand-in writes every table, column and row of a report's DataSet into a document named after
// the layout (HTML; the "xml" save format is the DataSet's own XML), lists the system's printers with
// "lpstat -e" and prints by handing the document to the "lp" spooler.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;

namespace Brabevex.Server.Boundary
{
	public static class BrabevexReportRenderer
	{
		/// <summary>Writes the document into folder; returns its file name (layout name, a stamp, ".html" or ".xml").</summary>
		public static string Render(DataSet data, string layout, string folder, string format)
		{
			Directory.CreateDirectory(folder);
			string name = Path.GetFileNameWithoutExtension(layout) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
			if (format == "xml")
			{
				(data ?? new DataSet()).WriteXml(Path.Combine(folder, name + ".xml"), XmlWriteMode.WriteSchema);
				return name + ".xml";
			}
			StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>");
			html.Append(WebUtility.HtmlEncode(layout)).Append("</title></head><body><h1>").Append(WebUtility.HtmlEncode(layout)).Append("</h1>");
			if (data != null)
				foreach (DataTable table in data.Tables)
				{
					html.Append("<h2>").Append(WebUtility.HtmlEncode(table.TableName)).Append("</h2><table border=\"1\"><tr>");
					foreach (DataColumn col in table.Columns)
						html.Append("<th>").Append(WebUtility.HtmlEncode(col.ColumnName)).Append("</th>");
					html.Append("</tr>");
					foreach (DataRow row in table.Rows)
					{
						html.Append("<tr>");
						foreach (DataColumn col in table.Columns)
							html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(row[col]))).Append("</td>");
						html.Append("</tr>");
					}
					html.Append("</table>");
				}
			html.Append("</body></html>");
			File.WriteAllText(Path.Combine(folder, name + ".html"), html.ToString(), Encoding.UTF8);
			return name + ".html";
		}

		/// <summary>Save formats (Code, Description) as the client's format list reads them.</summary>
		public static DataTable Formats()
		{
			DataTable formats = new DataTable("BrabevexRptFormats");
			formats.Columns.Add("Code", typeof(string));
			formats.Columns.Add("Description", typeof(string));
			formats.Rows.Add("html", "HTML");
			formats.Rows.Add("xml", "XML");
			return formats;
		}

		/// <summary>The spooler's printers (column Printer); none when there is no spooler.</summary>
		public static DataTable Printers()
		{
			DataTable printers = new DataTable("BrabevexRptPrinters");
			printers.Columns.Add("Printer", typeof(string));
			try
			{
				foreach (string line in Run("lpstat", "-e").Split('\n'))
					if (line.Trim().Length > 0)
						printers.Rows.Add(line.Trim());
			}
			catch (System.ComponentModel.Win32Exception)
			{
			}
			catch (InvalidOperationException)
			{
			}
			return printers;
		}

		/// <summary>Spools the document to the printer (the default one when printer is empty).</summary>
		public static void Print(string document, string printer)
		{
			Run("lp", ((printer ?? "").Length > 0 ? "-d \"" + printer + "\" " : "") + "\"" + document + "\"");
		}

		/// <summary>Runs a spooler command; a non-zero exit is an error carrying what it wrote.</summary>
		private static string Run(string command, string args)
		{
			ProcessStartInfo info = new ProcessStartInfo(command, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			using (Process process = Process.Start(info))
			{
				string output = process.StandardOutput.ReadToEnd();
				string error = process.StandardError.ReadToEnd();
				process.WaitForExit();
				if (process.ExitCode != 0)
					throw new InvalidOperationException(command + ": " + error.Trim());
				return output;
			}
		}
	}
}
