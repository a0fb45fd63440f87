using System;
using System.Data;
using System.Reflection;

namespace Brabevex
{
	/// <summary>
	/// Base of the framework's exceptions. Built from a thread, it takes the text of the
	/// exception raised on it and becomes that exception's SException when none was given.
	/// </summary>
	public class BrabevexException : System.Exception
	{
		/// <summary>Numbers of the client's own messages (origin "BrabevexCl") as another version names them: E_UNEXPECTED = 36.</summary>
		public enum THREADEX { E_UNEXPECTED = 36 }

		public BrabevexException() {}

		public BrabevexException(string message) : base(message) {}

		public BrabevexException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexException(Brabevex.Context.BrabevexThreadContext thread)
			: base(thread.Exception.FullDescription, thread.Exception.SException)
		{
			if (thread.Exception.SException == null)
				thread.Exception.SException = this;
		}

		/// <summary>Kind of the exception in an exception row: -1 none, 0 System.Exception, 1000 BrabevexException, 2000 BrabevexApplicationException, 3000 another Brabevex exception.</summary>
		public static int GetId(DataRow row)
		{
			if (row == null || row["Id"] == System.DBNull.Value)
				return -1;
			return Convert.ToInt32(row["Id"]);
		}

		/// <summary>Kind of an exception, as GetId reads it back.</summary>
		public static int GetId(System.Exception exc)
		{
			if (exc == null)
				return -1;
			if (exc.GetType() == typeof(BrabevexException))
				return 1000;
			if (exc.GetType() == typeof(BrabevexApplicationException))
				return 2000;
			if (exc is BrabevexException)
				return 3000;
			return 0;
		}

		/// <summary>The text of an exception row: its description followed by its complement.</summary>
		public static string GetMessage(DataRow row)
		{
			if (row == null)
				return "";
			string desc = Convert.ToString(row["Description"]);
			string compl = Convert.ToString(row["DescCompl"]);
			return compl.Length > 0 ? desc + " " + compl : desc;
		}

		/// <summary>Rebuilds the exception of an exception row, as its type when that type is known here.</summary>
		public static System.Exception GetObject(DataRow row)
		{
			if (GetId(row) == -1)
				return null;
			string message = GetMessage(row);
			Type type = FindType(Convert.ToString(row["Type"]));
			if (type != null && typeof(System.Exception).IsAssignableFrom(type))
			{
				ConstructorInfo ctor = type.GetConstructor(new Type[] { typeof(string) });
				if (ctor != null)
					return (System.Exception)ctor.Invoke(new object[] { message });
			}
			return GetId(row) == 0 ? new System.Exception(message) : new BrabevexException(message);
		}

		private static Type FindType(string fullName)
		{
			if (string.IsNullOrEmpty(fullName))
				return null;
			Type type = Type.GetType(fullName);
			if (type != null)
				return type;
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				type = asm.GetType(fullName);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
