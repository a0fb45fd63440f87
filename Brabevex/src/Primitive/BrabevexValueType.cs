using System;
using System.Globalization;
using Brabevex.Context;
using Brabevex.Reflection;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Base of the value providers. The complement gives the size: "v,10" up to 10, "f,11" exactly 11,
	/// "v,13,3" 13 digits of which 3 are decimals; an empty complement sets no limit.
	/// </summary>
	public abstract class BrabevexValueType : IBrabevexSintaticProvider
	{
		/// <summary>The forms a complement may take: none, "kind,length" or "kind,length[,decimals]".</summary>
		public enum COMPL_TYPE
		{
			NONE,
			LENGTH,
			DECIMAL
		}

		private BrabevexThreadContext brabevexThread;
		protected object brabevexObj = null;
		protected bool brabevexFixed = false;
		protected int brabevexLength = 0;
		protected int brabevexDecimals = -1;

		/// <summary>With prepareUse the complement is read now, as a complType.</summary>
		protected BrabevexValueType(string classCompl, bool prepareUse, BrabevexThreadContext thread, COMPL_TYPE complType)
		{
			brabevexThread = thread;
			if (prepareUse)
				Prepare(classCompl, complType);
		}

		public BrabevexThreadContext Thread
		{
			get { return brabevexThread; }
		}

		/// <summary>Checks the complement and takes its kind, length and decimals.</summary>
		protected void Prepare(string compl, COMPL_TYPE complType)
		{
			ValidateCompl(compl, complType);
			brabevexFixed = false;
			brabevexLength = 0;
			brabevexDecimals = -1;
			if (string.IsNullOrEmpty(compl))
				return;
			string[] parts = compl.Split(',');
			brabevexFixed = parts[0].Trim().ToUpperInvariant() == "F";
			brabevexLength = int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
			brabevexDecimals = parts.Length > 2 ? int.Parse(parts[2].Trim(), CultureInfo.InvariantCulture) : 0;
		}

		/// <summary>Raises and throws when the complement does not have the form complType allows.</summary>
		protected void ValidateCompl(string compl, COMPL_TYPE complType)
		{
			if (IsValidCompl(compl, complType))
				return;
			Thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_INVALIDCOMPL, GetType().FullName + " \"" + compl + "\"");
			throw new BrabevexModelingException(Thread);
		}

		private static bool IsValidCompl(string compl, COMPL_TYPE complType)
		{
			if (string.IsNullOrEmpty(compl))
				return true;
			string[] parts = compl.Split(',');
			int maxParts = complType == COMPL_TYPE.DECIMAL ? 3 : complType == COMPL_TYPE.LENGTH ? 2 : 0;
			if (parts.Length < 2 || parts.Length > maxParts)
				return false;
			string kind = parts[0].Trim().ToUpperInvariant();
			int length, decimals;
			return (kind == "V" || kind == "F")
				&& int.TryParse(parts[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out length) && length > 0
				&& (parts.Length < 3 || int.TryParse(parts[2].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out decimals) && decimals <= length);
		}

		/// <summary>True when a text of count characters fits the complement's length.</summary>
		protected bool FitsLength(int count)
		{
			if (brabevexLength <= 0)
				return true;
			return brabevexFixed ? count == brabevexLength : count <= brabevexLength;
		}

		/// <summary>Loads the value typed; raises and throws when this kind refuses it.</summary>
		public virtual void Load(string ek)
		{
			bool found;
			try
			{
				found = Exists(ek);
			}
			catch (FormatException) { found = false; }
			catch (InvalidCastException) { found = false; }
			catch (OverflowException) { found = false; }
			if (!found)
			{
				Thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_INVALIDVALUE, ek);
				throw new BrabevexInvalidFormatException(Thread);
			}
		}

		public virtual string LoadByEKey(string ek)
		{
			Load(ek);
			return EKey;
		}

		/// <summary>Loads a stored or typed value; false when this kind refuses it.</summary>
		public abstract bool Exists(object vl);

		public virtual object Vl
		{
			get { return brabevexObj; }
		}

		public virtual string EKey
		{
			get { return Convert.ToString(brabevexObj, CultureInfo.CurrentCulture); }
		}

		public virtual string PsFormat()
		{
			return EKey;
		}

		/// <summary>Orders two shown texts by their values when this kind reads both, else as texts.</summary>
		public virtual int Compare(string x, string y)
		{
			object saved = brabevexObj;
			object a = ReadValue(x);
			object b = ReadValue(y);
			brabevexObj = saved;
			if (a is string && b is string)
				return string.Compare((string)a, (string)b, true, CultureInfo.CurrentCulture);
			if (a is IComparable && b != null && a.GetType() == b.GetType())
				return ((IComparable)a).CompareTo(b);
			return string.Compare(x, y, true, CultureInfo.CurrentCulture);
		}

		private object ReadValue(string text)
		{
			try
			{
				return Exists(text) ? brabevexObj : null;
			}
			catch (System.Exception)
			{
				return null;
			}
		}
	}
}
