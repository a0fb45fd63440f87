using System;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace Brabevex.Compression
{
	/// <summary>
	/// Packs a DataSet into a string for the web tier and back: its XML with schema and row
	/// states (a DiffGram), GZip-compressed, in base64. The client's row logs (BrabevexObj_Lg, BrabevexObj_Ld: Hashtables
	/// of the values typed and their definitions, which XML can't write) stay behind: the server reads the rows' own columns.
	/// </summary>
	public class BrabevexCompressionBroker
	{
		public static string ZipDataSet(DataSet set)
		{
			if (set == null)
				return "";
			set = WithoutLogs(set);
			using (MemoryStream packed = new MemoryStream())
			{
				using (GZipStream zip = new GZipStream(packed, CompressionMode.Compress, true))
				{
					set.WriteXmlSchema(zip);
				}
				long schemaLength = packed.Length;
				using (GZipStream zip = new GZipStream(packed, CompressionMode.Compress, true))
				{
					set.WriteXml(zip, XmlWriteMode.DiffGram);
				}
				return schemaLength + ":" + Convert.ToBase64String(packed.ToArray());
			}
		}

		/// <summary>A copy of the set without the log columns, when a table holds them; else the set itself.</summary>
		private static DataSet WithoutLogs(DataSet set)
		{
			string[] logs = { "BrabevexObj_Lg", "BrabevexObj_Ld" };
			DataSet copy = null;
			for (int i = 0; i < set.Tables.Count; i++)
				foreach (string log in logs)
					if (set.Tables[i].Columns.Contains(log))
					{
						if (copy == null)
							copy = set.Copy();
						copy.Tables[i].Columns.Remove(log);
					}
			return copy ?? set;
		}

		public static DataSet UnZipDataSet(string zipped)
		{
			if (string.IsNullOrEmpty(zipped))
				return null;
			int sep = zipped.IndexOf(':');
			int schemaLength = int.Parse(zipped.Substring(0, sep));
			byte[] bytes = Convert.FromBase64String(zipped.Substring(sep + 1));
			DataSet set = new DataSet();
			using (GZipStream zip = new GZipStream(new MemoryStream(bytes, 0, schemaLength), CompressionMode.Decompress))
			{
				set.ReadXmlSchema(zip);
			}
			using (GZipStream zip = new GZipStream(new MemoryStream(bytes, schemaLength, bytes.Length - schemaLength), CompressionMode.Decompress))
			{
				set.ReadXml(zip, XmlReadMode.DiffGram);
			}
			return set;
		}
	}
}
