/*
 * Writes one C110 line for a note record: the code, the complementary text and a trailing empty
 * field. Filhos is null, so ContarDescendentes counts this record as a single line.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroC110 : ModeloRegistro
	{
		#region Propriedades

		private RegistroNotaFiscal _paiC100;
		public RegistroNotaFiscal PaiC100
		{
			get { return _paiC100; }
		}

		public string InformacaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public RegistroC110( RegistroNotaFiscal pai ) : base( "C110" )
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
			// A null text comes out as an empty field, and pipes, tabs and line breaks inside the
			// text become spaces.
			PreencherCampo( sb, InformacaoComplementar );
			PreencherCampo( sb, string.Empty );
			PreencherFim( sb );
			return			sb.ToString();
		}
		#endregion
	}
}
