/*
 * Record C501, a leaf line for one PIS credit grouping. Equals and GetHashCode use the CST, the
 * nature of the credit base and the rate, so an instance can serve as a key when amounts are
 * accumulated per combination. Those three fields must not change while the instance is stored in
 * a hashed collection.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroC501 : ModeloRegistro
	{
		public string CST;
		public decimal ValorItem;
		public string NaturezaBaseCalculoCredito;
		public decimal BaseCalculoPIS;
		public decimal Aliquota;
		public decimal ValorPIS;
		public string CodigoConta;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroC501() : base( "C501" )
		{
		}

		/// <summary>
		/// Sets only the identity fields; all amounts start at zero.
		/// </summary>
		public RegistroC501( string cstPIS, string naturezaBaseCalculo, decimal aliquotaPIS ) : this()
		{
			CST = cstPIS;
			NaturezaBaseCalculoCredito = naturezaBaseCalculo;
			Aliquota = aliquotaPIS;
		}

		public override bool Equals( object obj )
		{
			if ( obj == null )
				return false;
			if ( obj == this )
				return true;
			if ( obj.GetType() != GetType()  )
				return false;
			
			RegistroC501 outro = (RegistroC501)obj;
			return object.Equals( CST, outro.CST ) &&
				object.Equals( NaturezaBaseCalculoCredito, outro.NaturezaBaseCalculoCredito ) &&
				Aliquota == outro.Aliquota;
		}

		public override int GetHashCode()
		{
			return UtilHashCode( CST ) * 227 +
				UtilHashCode( NaturezaBaseCalculoCredito ) * 211 +
				Aliquota.GetHashCode();
		}

		public override string ToString()
		{
			//|C501|CST_PIS|VL_ITEM|NAT_BC_CRED|VL_BC_PIS|ALIQ_PIS|VL_PIS|COD_CTA|
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, CST);
			PreencherCampo(sb, ValorItem);
			PreencherCampo(sb, NaturezaBaseCalculoCredito);
			PreencherCampo(sb, BaseCalculoPIS);
			// The rate is held as a fraction, so 0.0165 is written as 1.65.
			PreencherCampoPercentual(sb, Aliquota);
			PreencherCampo(sb, ValorPIS);
			PreencherCampo(sb, CodigoConta);

			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
