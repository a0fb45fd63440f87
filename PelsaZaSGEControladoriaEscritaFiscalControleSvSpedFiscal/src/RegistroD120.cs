/*
 * Writes one D120 line under a D100 with origin and destination municipality codes and vehicle
 * data. The vehicle fields take a cancellation flag read from the parent's situation, so PaiD100
 * must be set before ToString runs.
 */
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD120 : ModeloRegistro
	{
		private RegistroD100 _paiD100;
		public string CodigoIBGEMunicipioOrigem;
		public string CodigoIBGEMunicipioDestino;
		public string Veiculo;
		public string VeiculoUF;
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public RegistroD100 PaiD100
		{
			get
			{
				return _paiD100;
			}
		}

		public RegistroD120(RegistroD100 pai)
			: base("D120")
		{
			_paiD100 = pai;
		}

		public override string ToString()
		{
			// Reads the parent situation; 02 and 05 count as cancelled here, as in the parent
			// D100.
			bool cancelada = PaiD100.Situacao == "02" || PaiD100.Situacao == "05";
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, CodigoIBGEMunicipioOrigem );
			PreencherCampo( sb, CodigoIBGEMunicipioDestino );
			// Only the vehicle and its state get the flag; the municipality codes are written
			// without it.
			PreencherCampo( sb, Veiculo, cancelada );
			PreencherCampo( sb, VeiculoUF, cancelada );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
