/*
 * Writes one D161 line under a D160, with constant "0" and blank fields placed around the
 * collection and delivery municipality codes. Both codes start as empty strings, and TemInformacao
 * tells whether either was filled.
 */
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD161 : ModeloRegistro
	{
		private RegistroD160 _paiD160;
		public string LocalColetaMunicipioCodigoIBGE = string.Empty;
		public string LocalEntregaMunicipioCodigoIBGE = string.Empty;
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public RegistroD160 PaiD160
		{
			get
			{
				return _paiD160;
			}
		}
		
		public bool TemInformacao
		{
			get
			{
				// Compares against string.Empty, so a code set to null also counts as information.
				return this.LocalColetaMunicipioCodigoIBGE != string.Empty
					|| this.LocalEntregaMunicipioCodigoIBGE != string.Empty;
			}
		}

		public RegistroD161(RegistroD160 pai)
			: base("D161")
		{
			_paiD160 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			this.PreencherCampo( sb, base.CodigoRegistro );
			// "0" and the blank fields are written as constants; only two positions in the line
			// come from the object.
			this.PreencherCampo( sb, "0" );
			this.PreencherCampo( sb, string.Empty );
			this.PreencherCampo( sb, string.Empty );
			this.PreencherCampo( sb, this.LocalColetaMunicipioCodigoIBGE );
			this.PreencherCampo( sb, string.Empty );
			this.PreencherCampo( sb, string.Empty );
			this.PreencherCampo( sb, this.LocalEntregaMunicipioCodigoIBGE );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
