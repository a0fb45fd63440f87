/*
 * Record D205, a leaf line for one CST and rate under a D200 parent. Its PIS value is derived from
 * the base and the rate rather than stored. Equals and GetHashCode use only the CST and Aliquota,
 * so instances can group totals per combination.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroD205 : ModeloRegistro
	{
		#region Propriedades

		private RegistroD200 _paiD200;
		public string CST;
		public decimal ValorItem;
		public decimal BaseCalculo;
		public decimal Aliquota;
		public string ContaContabil;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroD200 PaiD200
		{
			get { return _paiD200; }
		}

		public decimal Valor
		{
			// Aliquota is a percentage here, not a fraction: a base of 1000 at 1.65 gives 16.50.
			// Math.Round sends midpoint values to the even digit, so 0.125 becomes 0.12.
			get { return Math.Round( ( BaseCalculo * Aliquota / 100 ), 2 ); }
		}

		#endregion

		#region Construtores

		public RegistroD205( RegistroD200 pai ) : base( "D205" )
		{
			_paiD200 = pai;
		}

		public RegistroD205( RegistroD200 pai, string cst, decimal aliquota ) : this( pai )
		{
			CST = cst;
			Aliquota = aliquota;
		}

		#endregion

		#region Sobreposição de Métodos

		public override bool Equals( object obj )
		{
			if ( obj == null )
				return false;
			if ( obj == this )
				return true;
			if ( obj.GetType() != GetType() ) 
				return false;
			
			RegistroD205 outro = (RegistroD205)obj;
			return object.Equals( CST, outro.CST ) &&
				object.Equals( Aliquota, outro.Aliquota );
		}

		public override int GetHashCode()
		{
			return UtilHashCode( CST ) * 29 +
				UtilHashCode( Aliquota ) * 117;
		}

		public override string ToString()
		{
			//|D205|CST_PIS|VL_ITEM|VL_BC_PIS|ALIQ_PIS_PERC|VL_PIS|COD_CTA|
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, CST );
			PreencherCampo( sb, ValorItem );
			PreencherCampo( sb, BaseCalculo );
			// Written as held with two decimals and without the ×100 of PreencherCampoPercentual,
			// which matches the percentage form that Valor uses.
			PreencherCampo( sb, Aliquota );
			PreencherCampo( sb, Valor );
			PreencherCampo( sb, ContaContabil );
			PreencherFim( sb );
			return sb.ToString();
		}

		#endregion
	}
}
