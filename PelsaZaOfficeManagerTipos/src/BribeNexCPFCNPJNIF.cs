using System;
using System.Text;
using Brabevex.Context;
using Brabevex.Primitive;

namespace PelsaZa.OfficeManager.Tipos
{
	/// <summary>
	/// A person's tax id: a CPF (11 digits) or a CNPJ (14 digits) with their check digits (the mask . - / and blanks dropped),
	/// or a foreign NIF (letters and digits, kept in upper case).
	/// </summary>
	public class BribeNexCPFCNPJNIF : BrabevexString
	{
		public BribeNexCPFCNPJNIF(BrabevexThreadContext thread) : this("", true, thread) { }

		public BribeNexCPFCNPJNIF(string classCompl, bool prepareUse, BrabevexThreadContext thread) : base(classCompl, prepareUse, thread) { }

		protected override string Check(string text)
		{
			StringBuilder kept = new StringBuilder(text.Length);
			bool digitos = true;
			foreach (char c in text.Trim())
			{
				if (char.IsLetterOrDigit(c))
				{
					kept.Append(char.ToUpperInvariant(c));
					digitos &= c >= '0' && c <= '9';
				}
				else if (c != '.' && c != '-' && c != '/' && c != ' ')
					return null;
			}
			string id = kept.ToString();
			if (!digitos || id.Length == 0)
				return id;
			return id.Length == 11 && Valido(id, 9) || id.Length == 14 && Valido(id, 12) ? id : null;
		}

		/// <summary>The two check digits after the first n digits: mod 11 with weights 2.. (CPF) or 2..9 repeated (CNPJ).</summary>
		private static bool Valido(string id, int n)
		{
			if (id.Trim(id[0]).Length == 0)
				return false;
			for (int k = n; k < n + 2; k++)
			{
				int soma = 0;
				for (int i = k - 1, peso = 2; i >= 0; i--, peso++)
					soma += (id[i] - '0') * (n == 9 ? peso : (peso - 2) % 8 + 2);
				int resto = soma % 11;
				if (id[k] - '0' != (resto < 2 ? 0 : 11 - resto))
					return false;
			}
			return true;
		}

		public override string PsFormat()
		{
			string id = Convert.ToString(brabevexObj);
			if (id.Length == 11 && Valido(id, 9))
				return Convert.ToInt64(id).ToString(@"000\.000\.000\-00");
			if (id.Length == 14 && Valido(id, 12))
				return Convert.ToInt64(id).ToString(@"00\.000\.000\/0000\-00");
			return id;
		}
	}
}
