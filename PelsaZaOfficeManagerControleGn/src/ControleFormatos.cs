using System;
using System.Text;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Formatação de documentos e valores para relatórios: máscaras de CPF/CNPJ e valores por extenso.</summary>
	public static class ControleFormatos
	{
		private static readonly string[] unidades = { "", "UM", "DOIS", "TRÊS", "QUATRO", "CINCO", "SEIS", "SETE", "OITO", "NOVE",
			"DEZ", "ONZE", "DOZE", "TREZE", "QUATORZE", "QUINZE", "DEZESSEIS", "DEZESSETE", "DEZOITO", "DEZENOVE" };
		private static readonly string[] dezenas = { "", "", "VINTE", "TRINTA", "QUARENTA", "CINQUENTA", "SESSENTA", "SETENTA", "OITENTA", "NOVENTA" };
		private static readonly string[] centenas = { "", "CENTO", "DUZENTOS", "TREZENTOS", "QUATROCENTOS", "QUINHENTOS", "SEISCENTOS",
			"SETECENTOS", "OITOCENTOS", "NOVECENTOS" };
		private static readonly string[,] grupos = { { "", "" }, { "MIL", "MIL" }, { "MILHÃO", "MILHÕES" }, { "BILHÃO", "BILHÕES" }, { "TRILHÃO", "TRILHÕES" } };

		/// <summary>11 digits as 000.000.000-00, 14 as 00.000.000/0000-00; other texts come back as given ("" for null).</summary>
		public static string MascararCPF_CNPJ(string documento)
		{
			if (documento == null)
				return String.Empty;
			StringBuilder d = new StringBuilder();
			foreach (char c in documento)
				if (Char.IsDigit(c))
					d.Append(c);
			string s = d.ToString();
			if (s.Length == 11)
				return String.Format("{0}.{1}.{2}-{3}", s.Substring(0, 3), s.Substring(3, 3), s.Substring(6, 3), s.Substring(9, 2));
			if (s.Length == 14)
				return String.Format("{0}.{1}.{2}/{3}-{4}", s.Substring(0, 2), s.Substring(2, 3), s.Substring(5, 3), s.Substring(8, 4), s.Substring(12, 2));
			return documento;
		}

		/// <summary>Verdadeiro quando o documento tem os 11 dígitos de um CPF (pontuação ignorada).</summary>
		public static bool EhCPF(string documento)
		{
			int digitos = 0;
			foreach (char c in documento ?? String.Empty)
				if (Char.IsDigit(c))
					digitos++;
			return digitos == 11;
		}

		/// <summary>8 dígitos como 00000-000; outros textos voltam como vieram ("" para null).</summary>
		public static string MascararCEP(string cep)
		{
			if (cep == null)
				return String.Empty;
			StringBuilder d = new StringBuilder();
			foreach (char c in cep)
				if (Char.IsDigit(c))
					d.Append(c);
			return d.Length == 8 ? d.ToString(0, 5) + "-" + d.ToString(5, 3) : cep;
		}

		/// <summary>Valor em reais por extenso, em maiúsculas: 1234.56 = "MIL DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS CENTAVOS".</summary>
		public static string FormatarExtenso(decimal valor)
		{
			valor = Math.Abs(decimal.Round(valor, 2, MidpointRounding.AwayFromZero));
			long reais = (long)decimal.Truncate(valor);
			int centavos = (int)((valor - reais) * 100);
			if (reais == 0 && centavos == 0)
				return "ZERO REAIS";
			StringBuilder texto = new StringBuilder();
			if (reais > 0)
			{
				texto.Append(Inteiro(reais));
				// "um milhão de reais": a whole million (or more) without smaller groups takes "de".
				if (reais >= 1000000 && reais % 1000000 == 0)
					texto.Append(" DE");
				texto.Append(reais == 1 ? " REAL" : " REAIS");
			}
			if (centavos > 0)
			{
				if (texto.Length > 0)
					texto.Append(" E ");
				texto.Append(Centena(centavos)).Append(centavos == 1 ? " CENTAVO" : " CENTAVOS");
			}
			return texto.ToString();
		}

		private static string Inteiro(long numero)
		{
			int[] partes = new int[5];
			int n = 0;
			for (long resto = numero; resto > 0 && n < 5; resto /= 1000)
				partes[n++] = (int)(resto % 1000);
			StringBuilder texto = new StringBuilder();
			for (int g = n - 1; g >= 0; g--)
			{
				int parte = partes[g];
				if (parte == 0)
					continue;
				if (texto.Length > 0)
				{
					// "e" before the last group when it is below 100 or a round hundred (mil e vinte, mil e duzentos).
					bool ultimo = true;
					for (int k = g - 1; k >= 0; k--)
						if (partes[k] != 0)
							ultimo = false;
					texto.Append(ultimo && (parte < 100 || parte % 100 == 0) ? " E " : " ");
				}
				if (!(g == 1 && parte == 1))
					texto.Append(Centena(parte));
				if (g > 0)
				{
					if (!(g == 1 && parte == 1))
						texto.Append(' ');
					texto.Append(grupos[g, parte == 1 ? 0 : 1]);
				}
			}
			return texto.ToString();
		}

		private static string Centena(int numero)
		{
			if (numero == 100)
				return "CEM";
			StringBuilder texto = new StringBuilder(centenas[numero / 100]);
			int resto = numero % 100;
			if (resto > 0)
			{
				if (texto.Length > 0)
					texto.Append(" E ");
				if (resto < 20)
					texto.Append(unidades[resto]);
				else
				{
					texto.Append(dezenas[resto / 10]);
					if (resto % 10 > 0)
						texto.Append(" E ").Append(unidades[resto % 10]);
				}
			}
			return texto.ToString();
		}
	}
}
