using Brabevex.Primitive;
using Brabevex.Context;


namespace PelsaZa.OfficeManager.Tipos
{
	/// <summary>
	/// Currency field with complement "v,15,4", shown with four decimal places in the current
	/// culture's currency format.
	/// </summary>
	public class BribeNexValorMonetario:BribeNexNumero
	{
		private const string COMPLEMENTO = "v,15,4";
		/// <summary>
		/// Example: 1234.5 shows as 1.234,5000 plus the culture's currency symbol, under pt-BR
		/// grouping.
		/// </summary>
		private const string FORMATO = "{0:C4}";

		/// <summary>
		/// Constructor encadeado para valor padrão.
		/// </summary>
		public BribeNexValorMonetario(BrabevexThreadContext thread) : this(COMPLEMENTO, true, thread) {}

		/// <summary>
		/// Construtor padrão. Usado para satisfazer o encadeamento da Construção e gerar 
		/// uma instância do Type.
		/// </summary>
		public BribeNexValorMonetario(string compl, bool prepareUse, BrabevexThreadContext thread) :
			base(compl, false, thread) 
		{
			// Prepare here hides the base one, so this call validates with this type's complement.
			if (prepareUse) {
				Prepare(compl, BrabevexValueType.COMPL_TYPE.DECIMAL);
			}
		}

		/// <summary>
		/// Método que realiza a preparação de instância e verifica o complemento.
		/// </summary>
		/// <param name="compl">Complemento encadeado ou passado por esse método.</param>
		/// <param name="complType">Tipo do Complemento Passado ou encadeado</param>
		protected new void Prepare(string compl, BrabevexValueType.COMPL_TYPE complType) {
			//Faz a validação do complemento.
			ValidateCompl(compl, BrabevexValueType.COMPL_TYPE.DECIMAL);
			//Confirma que o complemento não seja diferente do que o tipo exige.
			base.Prepare(compl, BrabevexValueType.COMPL_TYPE.DECIMAL);
		}

		public override string PsFormat()
		{
			// A null value displays as an empty string instead of failing in Convert.ToDecimal.
			if(this.brabevexObj == null)
			{
				return "";
			}
			decimal valor = System.Convert.ToDecimal(this.brabevexObj);
			string resultado = string.Format(FORMATO, valor);
			return resultado;
		}
	}
}
