using Brabevex.Context;
using PelsaZa.OfficeManager.Tipos;

namespace Brabevex.Br
{
	/// <summary>
	/// Value provider of a CPF (11 digits) or CNPJ (14 digits) with their check digits, as BribeNexCPFCNPJNIF checks them (the mask
	/// . - / and blanks dropped, kept as digits, shown masked), without its foreign NIF: a text with letters is refused.
	/// </summary>
	public class Cnp : BribeNexCPFCNPJNIF
	{
		public Cnp(string classCompl, bool prepareUse, BrabevexThreadContext thread) : base(classCompl, prepareUse, thread) { }

		protected override string Check(string text)
		{
			string id = base.Check(text);
			if (id != null)
				foreach (char c in id)
					if (c < '0' || c > '9')
						return null;
			return id;
		}
	}
}
