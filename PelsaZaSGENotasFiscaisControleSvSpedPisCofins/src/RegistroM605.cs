/*
 * Record M605, a leaf line under an M600 parent that gives a field number, a revenue code and a
 * debit amount.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM605 : ModeloRegistro
	{
		private RegistroM600 _paiM600;

		#region Códigos de Receita / Números de Campo

		public string NumeroCampo;
		public string CodigoReceita;
		public decimal ValorDebito;

		#endregion

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroM600 PaiM600
		{
			get { return _paiM600; }
		}

		public bool NaturezaCumulativa
		{
			// True only when the field number is exactly "12".
			get { return this.NumeroCampo == "12"; }
		}

		public RegistroM605( RegistroM600 pai ) : base( "M605" )
		{
			_paiM600 = pai;
		}

		/// <summary>
		/// Diz se é para usar os campos de número 11 e 12 ao invés do 6. 
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public static bool EmVigor( DateTime data )
		{
			// The cut-off is inclusive: any moment on that day or later returns true.
			return data >= new DateTime( 2014, 01, 01 );
		}

		public override string ToString()
		{
			//|M605|NUM_CAMPO|COD_REC|VL_DEBITO|
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// The field number is capped at 2 characters and the revenue code at 6; longer values
			// are cut.
			PreencherCampo(sb, NumeroCampo, 2 );
			PreencherCampo(sb, CodigoReceita, 6);
			PreencherCampo(sb, ValorDebito);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
