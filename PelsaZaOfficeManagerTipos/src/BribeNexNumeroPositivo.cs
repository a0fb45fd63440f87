using Brabevex.Primitive;
using Brabevex.Context;
using System;


namespace PelsaZa.OfficeManager.Tipos
{
	/// <summary>
	/// Defaults come from BribeNexNumero; the three-argument constructor passes prepareUse on to it.
	/// </summary>
	public class BribeNexNumeroPositivo:BribeNexNumero
	{
		/// <summary>
		/// Constructor encadeado para valor padrão.
		/// </summary>
		public BribeNexNumeroPositivo(BrabevexThreadContext thread) : base(thread) {}

		/// <summary>
		/// Construtor padrão. Usado para satisfazer o encadeamento da Construção e gerar 
		/// uma instância do Type.
		/// </summary>
		public BribeNexNumeroPositivo(string compl, bool prepareUse, BrabevexThreadContext thread) :
			base(compl, prepareUse, thread) 
		{
		}

		/// <summary>
		/// Retorna se a chave passada é de um valor de ID válido
		/// </summary>
		public override bool Exists(object keyValue) {
			Decimal valor= System.Convert.ToDecimal(keyValue);
			try {
				// Zero passes; only values below zero are refused.
				if (valor < 0) { throw new Exception(); }
			} catch {
				return false;
			}
			// Unlike the base override, this one does not store the value in brabevexObj.
			if (!base.Exists(keyValue)) {
				return false;
			}
			return true;
		}
	}
}
