/*
 * Writes the C130 line of a C100 invoice, carrying the service, ISSQN, IRRF and social security
 * totals that the caller sets through public fields. The parent is fixed by the constructor, and
 * the record has no children.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroC130 : ModeloRegistro
	{
		#region Propriedades

		private RegistroNotaFiscal _paiC100;
		public RegistroNotaFiscal PaiC100
		{
			get { return _paiC100; }
		}

		public decimal ValorServicoNaoTributado;
		public decimal BaseCalculoISSQN;
		public decimal ValorISSQN;
		public decimal BaseCalculoIRRF;
		public decimal ValorIRRF;
		public decimal BaseCalculoPrevidenciaSocial;
		public decimal ValorPrevidenciaSocial;

		/// <summary>
		/// Null stands for no children; ToString writes only this record's line.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public RegistroC130( RegistroNotaFiscal pai ) : base( "C130" )
		{
			_paiC100							= pai;
		}

		#endregion

		#region Métodos
		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			// These first two values are always written, zero included, unlike the conditional
			// fields that follow.
			PreencherCampo( sb, ValorServicoNaoTributado );
			PreencherCampo( sb, BaseCalculoISSQN );
			// These fields are written only when greater than zero and left empty when zero or
			// negative.
			PreencherCampo( sb, ValorISSQN, ( ValorISSQN <= 0 ) );
			PreencherCampo( sb, BaseCalculoIRRF, ( BaseCalculoIRRF <= 0 ) );
			PreencherCampo( sb, ValorIRRF, ( ValorIRRF <= 0 ) );
			PreencherCampo( sb, BaseCalculoPrevidenciaSocial, ( BaseCalculoPrevidenciaSocial <= 0 ) );
			PreencherCampo( sb, ValorPrevidenciaSocial, ( ValorPrevidenciaSocial <= 0 ) );
			PreencherFim( sb );
			return			sb.ToString();
		}
		#endregion
	}
}
