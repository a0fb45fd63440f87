using System;

namespace Brabevex.Reflection
{
	/// <summary>
	/// Names a provider class: the assembly, namespace and class the type loader finds it by, a
	/// complement (e.g. "v,10" for a primitive, a controller number for a form), a key such as
	/// "frm:1738" and a label.
	/// </summary>
	public class BrabevexProviderInfo
	{
		private string brabevexUrl;
		private string brabevexAsm;
		private string brabevexNameSpace;
		private string brabevexClass;
		private string brabevexCompl;
		private string brabevexKey;
		private string brabevexLabel;

		public BrabevexProviderInfo(string url, string assemblyName, string nameSpace, string className)
			: this(url, assemblyName, nameSpace, className, "", "", "")
		{
			// screens that call a form name it as (form, namespace, class, form type "1"/"3"... or ""): no class is named by digits only,
			// and an empty class after a dotted namespace in the assembly's place is that shape too (136's receivables action)
			if (className != null && className.Trim('0', '1', '2', '3', '4', '5', '6', '7', '8', '9').Length == 0
				&& (className.Length > 0 || (assemblyName ?? "").Contains(".") && (url ?? "").Length > 0 && (nameSpace ?? "").Length > 0))
			{
				brabevexUrl = "";
				brabevexAsm = url ?? "";
				brabevexNameSpace = assemblyName ?? "";
				brabevexClass = nameSpace ?? "";
				brabevexCompl = className;
			}
		}

		public BrabevexProviderInfo(string url, string assemblyName, string nameSpace, string className, string classCompl)
			: this(url, assemblyName, nameSpace, className, classCompl, "", "") {}

		public BrabevexProviderInfo(string url, string assemblyName, string nameSpace, string className, string classCompl, string key)
			: this(url, assemblyName, nameSpace, className, classCompl, key, "") {}

		public BrabevexProviderInfo(string url, string assemblyName, string nameSpace, string className, string classCompl, string key, string label)
		{
			brabevexUrl = url ?? "";
			brabevexAsm = assemblyName ?? "";
			brabevexNameSpace = nameSpace ?? "";
			brabevexClass = className ?? "";
			brabevexCompl = classCompl ?? "";
			brabevexKey = key ?? "";
			brabevexLabel = label ?? "";
		}

		public string Url
		{
			get { return brabevexUrl; }
			set { brabevexUrl = value ?? ""; }
		}

		public string AssemblyName
		{
			get { return brabevexAsm; }
			set { brabevexAsm = value ?? ""; }
		}

		public string NameSpace
		{
			get { return brabevexNameSpace; }
		}

		public string ClassName
		{
			get { return brabevexClass; }
		}

		public string ClassCompl
		{
			get { return brabevexCompl; }
			set { brabevexCompl = value ?? ""; }
		}

		public string Key
		{
			get { return brabevexKey; }
		}

		public string Label
		{
			get { return brabevexLabel; }
		}

		/// <summary>The provider as messages name it: its label, else its class.</summary>
		public string MsgFormat
		{
			get { return brabevexLabel.Length > 0 ? brabevexLabel : brabevexClass; }
		}

		/// <summary>The key the reference lists name the provider's screen by ("frm:NNNN"), else its full name.</summary>
		public string ClassId
		{
			get { return brabevexKey.Length > 0 ? brabevexKey : FullName; }
		}

		/// <summary>The provider as the server takes it: url, assembly, namespace, class, complement (+ key, label when full).</summary>
		public string[] ToStringArray(bool full)
		{
			if (full)
				return new string[] { brabevexUrl, brabevexAsm, brabevexNameSpace, brabevexClass, brabevexCompl, brabevexKey, brabevexLabel };
			return new string[] { brabevexUrl, brabevexAsm, brabevexNameSpace, brabevexClass, brabevexCompl };
		}

		public string FullName
		{
			get { return brabevexNameSpace.Length > 0 ? brabevexNameSpace + "." + brabevexClass : brabevexClass; }
		}
	}
}
