using System;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro de conversão da unidade do material.
	/// </summary>
	public class Registro0220 : ModeloRegistro
	{
		#region Constructors - Construtores
		/// <summary>
		/// Criando um registro de conversão.
		/// </summary>
		private Registro0220()
			: base("0220")
		{
		}
		/// <summary>
		/// Criando um registro de conversão.
		/// </summary>
		/// <param name="_0200">Pai do registro.</param>
		public Registro0220(Registro0200 _0200)
			: this()
		{
			this._pai0200 = _0200;
		}
		#endregion

		#region Instance Variables - Variáveis de Instância
		#region Service Fields - Campos de serviço
		/// <summary>
		/// Campo 03 - Unidade comercial.
		/// </summary>
		public string UnidadeComercial;
		/// <summary>
		/// Campo 04 - Fator de conversão.
		/// </summary>
		public decimal FatorConversao;
		#endregion Services Fields
		#region Properties - Propriedades
		private Registro0200 _pai0200;
		#endregion Properties
		#endregion Instance Variables

		#region Properties - Propriedades
		/// <summary>
		/// Retorna os filhos deste registro. 
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Registro 0200 que deu origem a este registro..
		/// </summary>
		public Registro0200 Pai0200
		{
			get
			{
				return _pai0200;
			}
		}
		#endregion Properties

		#region Instance Methods - Métodos de Instância
		/// <summary>
		/// Compara dois registros 0220 de acordo com os campos que estão definidos como únicos.
		/// </summary>
		/// <param name="obj">Registro a ser comparado.</param>
		/// <returns>Se forem iguais.</returns>
		public override bool Equals(object obj)
		{
			if(obj == null)
				return false;
			if(obj == this)
				return true;
			if(obj.GetType() != this.GetType())
				return false;
			Registro0220 aux = (Registro0220)obj;
			// Two conversions are equal when they share the unit and the parent 0200; the factor
			// plays no part, so a second factor for the same unit counts as a duplicate.
			return Object.Equals(this.UnidadeComercial, aux.UnidadeComercial)
				&& Object.Equals(this._pai0200, aux._pai0200);
		}
		/// <summary>
		/// Cria um código hash que representa este objeto.
		/// </summary>
		/// <returns>Código hash.</returns>
		public override int GetHashCode()
		{
			// Uses the same fields as Equals, so equal records always hash alike.
			return UtilHashCode(this.UnidadeComercial)
				+ 113 * UtilHashCode(this._pai0200)
				;
		}
		/// <summary>
		/// Gerando o registro do SPED.
		/// </summary>
		/// <returns>Registro do SPED.</returns>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// The unit is passed with a size of 6, and the conversion factor is written with 6 as
			// its second argument.
			PreencherCampo(sb, UnidadeComercial, 6);
			PreencherCampo(sb, FatorConversao, 6);
			PreencherFim(sb);
			return sb.ToString();
		}
		#endregion
	}
}
