using System;
using System.Globalization;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of text. Its complement gives the size: "V,50" is any text up to
	/// 50 characters, "F,1" exactly one character; the kinds below it also check the characters.
	/// </summary>
	public class BrabevexString : BrabevexValueType
	{
		public BrabevexString(string classCompl, bool prepareUse, Brabevex.Context.BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread, COMPL_TYPE.LENGTH)
		{
		}

		public override bool Exists(object vl)
		{
			string text = Check(Convert.ToString(vl, CultureInfo.CurrentCulture));
			if (text == null || !FitsLength(text.Length))
				return false;
			brabevexObj = text;
			return true;
		}

		/// <summary>The text as this kind keeps it; null when the kind refuses it.</summary>
		protected virtual string Check(string text)
		{
			return text;
		}

		/// <summary>The index-th (from 1) piece of text cut at delimiter; "" when there are fewer pieces.</summary>
		public static string ExtractStr(string text, int index, string delimiter)
		{
			if (text == null || index < 1)
				return "";
			string[] pieces = text.Split(new string[] { delimiter }, StringSplitOptions.None);
			return index <= pieces.Length ? pieces[index - 1] : "";
		}

		/// <summary>Length of text; 0 for null.</summary>
		public static int Len(string text)
		{
			return text == null ? 0 : text.Length;
		}

		/// <summary>Up to length characters of text from position start, counted from 0 as its callers do (Mid(x, 0, n) = the first n,
		/// Mid("Type_X", 5, 200) = "X"); a start below 0 counts as 0.</summary>
		public static string Mid(string text, int start, int length)
		{
			if (text == null || length <= 0)
				return "";
			int from = Math.Max(start, 0);
			if (from >= text.Length)
				return "";
			return text.Substring(from, Math.Min(length, text.Length - from));
		}

		/// <summary>text padded with blanks on the right to width characters.</summary>
		public static string FillStr(string text, int width)
		{
			return (text ?? "").PadRight(width);
		}
	}
}
