using Brabevex.Primitive;
using Brabevex.Context;
using System;
using System.Text.RegularExpressions;

namespace PelsaZa.OfficeManager.Tipos
{
	public class BribeNexPIS:BrabevexDigitStr
	{
		/// <summary>
		/// Fixed complement of 11 digits; the constructor ignores the compl it receives.
		/// </summary>
		private const string COMPLEMENTO = "f,11";

		/// <summary>
		/// Constructor encadeado para valor padrão.
		/// </summary>
		public BribeNexPIS(BrabevexThreadContext thread) : this(COMPLEMENTO, true, thread) {}

		private BrabevexValueType.COMPL_TYPE tipoComplemento = BrabevexValueType.COMPL_TYPE.DECIMAL;

		/// <summary>
		/// Construtor padrão. Usado para satisfazer o encadeamento da Construção e gerar 
		/// uma instância do Type.
		/// </summary>
		public BribeNexPIS(string compl, bool prepareUse, BrabevexThreadContext thread) :
			base(COMPLEMENTO, false, thread) 
		{
			if (prepareUse) {
				// COMPLEMENTO is used here so a different compl can never change the PIS length.
				Prepare(COMPLEMENTO, tipoComplemento);
			}
		}

		/// <summary>
		/// Método que realiza a preparação de instância e verifica o complemento.
		/// </summary>
		/// <param name="compl">Complemento encadeado ou passado por esse método.</param>
		/// <param name="complType">Tipo do Complemento Passado ou encadeado</param>
		protected void Prepare(string compl, BrabevexValueType.COMPL_TYPE complType) {
			//Faz a validação do complemento.
			ValidateCompl(compl, tipoComplemento);
			//Confirma que o complemento não seja diferente do que o tipo exige.
			base.Prepare(compl, tipoComplemento);
		}


public override string LoadByEKey(string eK)
{
object res = base.LoadByEKey( eK );

return (string)res;
}

		/// <summary>
		/// Retorna se a chave passada é de um valor de ID válido
		/// </summary>
		public override bool Exists(object keyValue) {
			// A failed base check is combined below with the ValidarPIS result.
			bool retorno = true;
			if(!base.Exists(keyValue))
			{
				retorno = false;
			}
			int digito;
			retorno = ValidarPIS((string)keyValue, out digito) && retorno;
			// digito is only set on a check-digit mismatch; a wrong length or empty input returns
			// false without raising.
			if(digito != -1)
			{
				this.Thread.Exception.Raise("BrabevexCl", 9, "O dígito verificador não confere." );
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			return retorno;
		}

		public override string PsFormat()
		{
			// Invalid numbers are shown unchanged.
			return BribeNexPIS.FormatarPIS(System.Convert.ToString(this.brabevexObj));
		}
		public override string EKey {
			get {
				return (string)this.brabevexObj;
			}
		}
		
		/// <summary>
		/// Recebe um <paramref name="numero"/> e formata de acordo com a formatação determinada para PIS. Retorna o 
		/// PIS formatado. Caso o PIS seja inválido, retorna o mesmo valor passado em numero sem formatação.
		/// </summary>
		/// <param name="numero"> Valor a formatar</param>
		public static string FormatarPIS(string numero)
		{
			if(ValidarPIS(numero))
			{
				//A formatação desejada é #.###.###.###-# Para isso crio uma máscara com a formatação desejada e substituo
				//os # por 0 para o formatador do C# reconhecer os números. 
				return Convert.ToInt64(Regex.Replace(numero, @"[^0-9]", string.Empty)).ToString(@"0\.000\.000\.000-0");
			}
			else
			{
				return numero;
			}
		}

		/// <summary>
		/// Verifica se o número passado em <paramref name="numero"/> é valido como um PIS existente.
		/// Critérios para validação:
		/// 1 - Verificar que o número é composto apenas números inteiros;
		/// 2 - Verificar que o número de dígitos é de 11 (exemplo 11111111111).;
		/// 3-  De acordo com o calculo realizado em cima do PIS a ser validado, o resultado
		/// da soma  deve idealmente coincidir com o útlimo dígito (Dígito Verificador) passado. 
		/// </summary>
		/// <param name="numero">Número passado a ser analisado e determinar se é um PIS válido.</param>
		/// <returns>Retorna valor booleano que indica o resultado da análise.</returns>
		public static bool ValidarPIS(string numero)
		{
            int i;
			 return ValidarPIS(numero, out i);
		}


		private static bool ValidarPIS(string numero, out int digitoVerificador)
		{
			bool retorno = true;
			digitoVerificador = -1;
			if(numero != null &&  numero != string.Empty)
			{
				numero = Regex.Replace(numero, @"[^0-9]",string.Empty);
				if(numero.Length != 11)
				{
					retorno = false;
				}
				else
				{
					// Weights 3,2,9,8,7,6,5,4,3,2 apply to the first ten digits, left to right;
					// the eleventh is the check digit.
					int total = ( 2 * Convert.ToInt32(numero[9].ToString()) ) +
						( 3 * Convert.ToInt32(numero[8].ToString()) ) +
						( 4 * Convert.ToInt32(numero[7].ToString()) ) +
						( 5 * Convert.ToInt32(numero[6].ToString()) ) + 
						( 6 * Convert.ToInt32(numero[5].ToString()) ) +
						( 7 * Convert.ToInt32(numero[4].ToString()) ) +
						( 8 * Convert.ToInt32(numero[3].ToString()) ) +
						( 9 * Convert.ToInt32(numero[2].ToString()) ) +
						( 2 * Convert.ToInt32(numero[1].ToString()) ) +
						( 3 * Convert.ToInt32(numero[0].ToString()) );
					//De acordo com a técnica de calculo o resto divido por 11 (Ex: 109 % 11 = 10) deve ser subtrído do valor inteiro 11. 
					int restoDivisao = total % 11;
					// Example: total 109 gives 109 % 11 = 10, then 11 - 10 = 1.
					restoDivisao = 11 - restoDivisao;
					//Obviamente o número verificador não pode ser maior que 9, caso seja algum equívoco matemático, 
					//o dígito verificador receberá o valor 0.
					if(restoDivisao > 9)
					{
						// A remainder of 0 or 1 gives 11 or 10, both mapped to check digit 0.
						restoDivisao = 0;
					}
					if(restoDivisao != Convert.ToInt32(numero[10].ToString()))
					{
                        // The computed digit is reported only on mismatch; it stays -1 otherwise.
                        digitoVerificador = restoDivisao;
						retorno = false;
					}
				}
			}
			else
			{
				retorno = false;
			}
			return retorno;
		}
	}
}
