using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>
	/// Chave de acesso da NF-e (44 dígitos): cUF(2) AAMM(4) CNPJ(14) mod(2) serie(3) nNF(9) tpEmis(1) cNF(8) cDV(1);
	/// cDV = módulo 11 com pesos 2 a 9 da direita para a esquerda (resto 0 ou 1 dá 0).
	/// </summary>
	public class ChaveAcessoNFe
	{
		public const int TAMANHO = 44;

		private readonly string chave;

		public ChaveAcessoNFe(string codigoUF, DateTime dataEmissao, string cnpj, string modelo, string serie, int numero, string formaEmissao, int codigoNumerico)
		{
			StringBuilder sb = new StringBuilder(TAMANHO);
			sb.Append(Digitos(codigoUF, 2));
			sb.Append(dataEmissao.ToString("yyMM"));
			sb.Append(Digitos(cnpj, 14));
			sb.Append(Digitos(modelo, 2));
			sb.Append(Digitos(serie, 3));
			sb.Append(Digitos(numero.ToString(), 9));
			sb.Append(Digitos(formaEmissao, 1));
			sb.Append(Digitos(codigoNumerico.ToString(), 8));
			sb.Append(CalcularDigito(sb.ToString()));
			chave = sb.ToString();
		}

		public ChaveAcessoNFe(string chave)
		{
			this.chave = chave == null ? string.Empty : chave.Trim();
		}

		public string DigitoVerificador
		{
			get { return chave.Length == TAMANHO ? chave.Substring(TAMANHO - 1) : string.Empty; }
		}

		public string Modelo
		{
			get { return chave.Length >= 22 ? chave.Substring(20, 2) : string.Empty; }
		}

		/// <summary>44 digits and a matching check digit.</summary>
		public bool EhValida()
		{
			if (chave.Length != TAMANHO) return false;
			foreach (char c in chave)
				if (!char.IsDigit(c)) return false;
			return VerificarDigitoVerificador();
		}

		public bool VerificarDigitoVerificador()
		{
			return chave.Length == TAMANHO && CalcularDigito(chave.Substring(0, TAMANHO - 1)) == DigitoVerificador;
		}

		public bool VerificarModelo(string modelo)
		{
			return Modelo == modelo;
		}

		public override string ToString()
		{
			return chave;
		}

		/// <summary>Módulo 11 of the 43 leading digits.</summary>
		public static string CalcularDigito(string base43)
		{
			int soma = 0, peso = 2;
			for (int i = base43.Length - 1; i >= 0; i--)
			{
				if (!char.IsDigit(base43[i])) return string.Empty;
				soma += (base43[i] - '0') * peso;
				peso = peso == 9 ? 2 : peso + 1;
			}
			int resto = soma % 11;
			return (resto < 2 ? 0 : 11 - resto).ToString();
		}

		/// <summary>Only the digits of the text, zero-padded on the left to the width (the rightmost kept when longer).</summary>
		private static string Digitos(string texto, int tamanho)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in texto ?? string.Empty)
				if (char.IsDigit(c)) sb.Append(c);
			string d = sb.ToString().PadLeft(tamanho, '0');
			return d.Substring(d.Length - tamanho);
		}
	}
}
