using Brabevex.Primitive;
using Brabevex.Context;
using System;  


namespace PelsaZa.OfficeManager.Tipos
{
	/// <summary>
	/// Decimal field type whose default complement is "v,13,3"; values display with the current
	/// culture's "N" format.
	/// </summary>
	public class BribeNexNumero:BrabevexNumber
	{
		/// <summary>
		/// Constructor encadeado para valor padrão.
		/// </summary>
		public BribeNexNumero(BrabevexThreadContext thread) : this("v,13,3", true, thread) {}

		/// <summary>
		/// Construtor padrão. Usado para satisfazer o encadeamento da Construção e gerar 
		/// uma instância do Type.
		/// </summary>
		public BribeNexNumero(string compl, bool prepareUse, BrabevexThreadContext thread) :
			base(compl, false, thread) 
		{
			// The base always gets prepareUse false, so preparation runs once, here, and
			// subclasses can skip it by passing false.
			if (prepareUse) {
				Prepare(compl, BrabevexValueType.COMPL_TYPE.DECIMAL);
			}
		}

		/// <summary>
		/// Método que realiza a preparação de instância e verifica o complemento.
		/// </summary>
		/// <param name="compl">Complemento encadeado ou passado por esse método.</param>
		/// <param name="complType">Tipo do Complemento Passado ou encadeado</param>
		protected void Prepare(string compl, BrabevexValueType.COMPL_TYPE complType) {
			//Faz a validação do complemento.
			ValidateCompl(compl, BrabevexValueType.COMPL_TYPE.DECIMAL);
			//Confirma que o complemento não seja diferente do que o tipo exige.
			base.Prepare(compl, BrabevexValueType.COMPL_TYPE.DECIMAL);
		}

		/// <summary>
		/// Retorna se a chave passada é de um valor de ID válido
		/// </summary>
		public override bool Exists(object keyValue) {
			Decimal valor = System.Convert.ToDecimal(keyValue);
			try {
				// Negative keys are rejected before the base check; Convert.ToDecimal above throws
				// on non-numeric input rather than returning false.
				if (valor < 0) { throw new Exception(); }
			} catch {
				return false;
			}
			if (!base.Exists(keyValue)) {
				return false;
			}
			// The value is stored only after both checks pass.
			this.brabevexObj = valor;
			return true;
		}

		public override string PsFormat()
		{
			if(this.brabevexObj == null)
			{
				// A null value displays as an empty string.
				return "";
			}
			Decimal valor = System.Convert.ToDecimal(this.brabevexObj);
            return string.Format("{0:N}",valor);
		}
	}
}
