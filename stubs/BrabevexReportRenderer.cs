// STAND-IN: the report renderer (the engine of the .rpt layouts) is outside code that can't be had here.
// This plain stand-in writes every table, column and row of a report's DataSet into a document named after
// the layout (HTML; the "xml" save format is the DataSet's own XML; "txt", plain text in columns, is what it
// prints), lists the system's printers with "lpstat -e" and prints by handing the document to the "lp" spooler.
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
		/// <summary>Writes the document into folder; returns its file name (layout name, a stamp, ".html", ".xml" or ".txt").</summary>
		public static string Render(DataSet data, string layout, string folder, string format)
		{
			Directory.CreateDirectory(folder);
			string name = Path.GetFileNameWithoutExtension(layout) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
			if (format == "xml")
			{
				(data ?? new DataSet()).WriteXml(Path.Combine(folder, name + ".xml"), XmlWriteMode.WriteSchema);
				return name + ".xml";
			}
			if (format == "txt")
			{
				File.WriteAllText(Path.Combine(folder, name + ".txt"), Text(data, layout), new UTF8Encoding(false));
				return name + ".txt";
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

		/// <summary>Every table as lines of values padded to their column's widest (a spooler prints plain text as it is).</summary>
		private static string Text(DataSet data, string layout)
		{
			StringBuilder text = new StringBuilder(layout).AppendLine();
			if (data != null)
				foreach (DataTable table in data.Tables)
				{
					string[][] lines = new string[table.Rows.Count + 1][];
					lines[0] = new string[table.Columns.Count];
					for (int i = 0; i < table.Columns.Count; i++)
						lines[0][i] = table.Columns[i].ColumnName;
					for (int r = 0; r < table.Rows.Count; r++)
					{
						lines[r + 1] = new string[table.Columns.Count];
						for (int i = 0; i < table.Columns.Count; i++)
							lines[r + 1][i] = Convert.ToString(table.Rows[r][i]);
					}
					int[] widths = new int[table.Columns.Count];
					foreach (string[] line in lines)
						for (int i = 0; i < line.Length; i++)
							widths[i] = Math.Max(widths[i], line[i].Length);
					text.AppendLine().AppendLine(table.TableName);
					foreach (string[] line in lines)
					{
						for (int i = 0; i < line.Length; i++)
							text.Append(line[i].PadRight(widths[i] + 2));
						text.AppendLine();
					}
				}
			return text.ToString();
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
