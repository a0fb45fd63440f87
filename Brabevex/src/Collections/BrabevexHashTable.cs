using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

namespace Brabevex.Collections
{
	/// <summary>
	/// A Hashtable the framework can dispose of, together with the disposable values it holds.
	/// </summary>
	[Serializable]
	public class BrabevexHashTable : Hashtable, IDisposable
	{
		public BrabevexHashTable() {}

		public BrabevexHashTable(int capacity) : base(capacity) {}
		public BrabevexHashTable(uint capacity) : base((int)capacity) {}

		protected BrabevexHashTable(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public void Dispose()
		{
			Dispose(false);
		}

		/// <summary>Empties the table; with disposeValues, first disposes the values that are disposable (one may take itself out of the table).</summary>
		public void Dispose(bool disposeValues)
		{
			if (disposeValues)
				foreach (object value in new ArrayList(Values))
				{
					IDisposable disposable = value as IDisposable;
					if (disposable != null && !object.ReferenceEquals(disposable, this))
						disposable.Dispose();
				}
			Clear();
		}

		/// <summary>Adds value as its own key (a set of values).</summary>
		public void Add(object value)
		{
			this[value] = value;
		}

		/// <summary>
		/// The entries as text that LoadString reads back: "key=value" pairs separated by ';', each
		/// side a type letter, ':' and the invariant text, with backslash, ';' and '=' escaped by a backslash.
		/// </summary>
		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			foreach (DictionaryEntry entry in this)
			{
				if (text.Length > 0)
					text.Append(';');
				text.Append(Encode(entry.Key)).Append('=').Append(Encode(entry.Value));
			}
			return text.ToString();
		}

		/// <summary>Adds the entries of a text written by ToString.</summary>
		public void LoadString(string text)
		{
			if (string.IsNullOrEmpty(text))
				return;
			foreach (string pair in text.Split(';'))
			{
				int sep = pair.IndexOf('=');
				if (sep < 0)
					continue;
				object key = Decode(pair.Substring(0, sep));
				if (key != null)
					this[key] = Decode(pair.Substring(sep + 1));
			}
		}

		private static string Encode(object value)
		{
			if (value == null || value == System.DBNull.Value)
				return "n:";
			string code;
			string text;
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Int16: code = "h"; break;
				case TypeCode.Int32: code = "i"; break;
				case TypeCode.Int64: code = "l"; break;
				case TypeCode.Decimal: code = "d"; break;
				case TypeCode.Double: code = "f"; break;
				case TypeCode.Boolean: code = "b"; break;
				case TypeCode.DateTime: code = "t"; break;
				default: code = "s"; break;
			}
			if (code == "t")
				text = ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
			else
				text = Convert.ToString(value, CultureInfo.InvariantCulture);
			return code + ":" + text.Replace("\\", "\\\\").Replace(";", "\\s").Replace("=", "\\e");
		}

		private static object Decode(string item)
		{
			if (item.Length < 2 || item[1] != ':')
				return item;
			StringBuilder unescaped = new StringBuilder();
			for (int i = 2; i < item.Length; i++)
			{
				char c = item[i];
				if (c == '\\' && i + 1 < item.Length)
				{
					char e = item[++i];
					c = e == 's' ? ';' : e == 'e' ? '=' : e;
				}
				unescaped.Append(c);
			}
			string text = unescaped.ToString();
			switch (item[0])
			{
				case 'n': return null;
				case 'h': return short.Parse(text, CultureInfo.InvariantCulture);
				case 'i': return int.Parse(text, CultureInfo.InvariantCulture);
				case 'l': return long.Parse(text, CultureInfo.InvariantCulture);
				case 'd': return decimal.Parse(text, CultureInfo.InvariantCulture);
				case 'f': return double.Parse(text, CultureInfo.InvariantCulture);
				case 'b': return bool.Parse(text);
				case 't': return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				default: return text;
			}
		}
	}
}
