using System;
using System.Globalization;
using Brabevex.Context;
using Brabevex.Primitive;

namespace PelsaZa.OfficeManager.Tipos
{
	/// <summary>
	/// Mês/ano (competência): typed and shown as MM/yyyy (a whole date is taken too); the value is the first day of that month.
	/// </summary>
	public class BribeNexMesAno : BrabevexDate
	{
		private static readonly string[] FORMATOS = { "MM/yyyy", "M/yyyy", "MMyyyy", "MM/yy", "M/yy", "dd/MM/yyyy", "d/M/yyyy" };

		public BribeNexMesAno(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		public override bool Exists(object vl)
		{
			DateTime mes;
			if (vl is DateTime)
				mes = (DateTime)vl;
			else if (!(vl is string) || !DateTime.TryParseExact(((string)vl).Trim(), FORMATOS, CultureInfo.InvariantCulture, DateTimeStyles.None, out mes)
				&& !DateTime.TryParse((string)vl, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out mes))
				return false;
			brabevexObj = new DateTime(mes.Year, mes.Month, 1);
			return true;
		}

		protected override string Pattern
		{
			get { return "MM/yyyy"; }
		}
	}
}
