/*
 * Record 1620, a leaf line that gives the month, origin, type and value of a credit to discount.
 * It keeps the 1600 record passed to its constructor as its parent.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1620 : ModeloRegistro
	{
		private Registro1600 _pai1600;

		public DateTime MesAnoApuracaoCredito;
		public string OrigemCredito;
		public string TipoCredito;
		public decimal ValorCreditoDescontar;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro1600 Pai1600
		{
			get { return _pai1600; }
		}

		public Registro1620( Registro1600 pai1600 ) : base( "1620" )
		{
			_pai1600 = pai1600;
		}

		public override string ToString()
		{
			//|1620|MES_APU_CRED|ORIG_CRED|TIPO_CRED|VL_CRED_DESC|
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// Only the month and year are written, so any day within the month gives the same
			// field; MinValue gives an empty field.
			PreencherCampoMesAno(sb, MesAnoApuracaoCredito);
			PreencherCampo(sb, OrigemCredito);
			PreencherCampo(sb, TipoCredito);
			PreencherCampo(sb, ValorCreditoDescontar);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
