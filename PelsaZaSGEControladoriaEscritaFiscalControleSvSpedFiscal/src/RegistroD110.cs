/*
 * Writes one D110 line under a D100: item number, material code and service value, then a blank
 * trailing field; it has no children.
 */
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD110 : ModeloRegistro
	{
		private RegistroD100 _paiD100;
		public int Numero;
		public string CodigoMaterial;
		public decimal ValorServico;
		public decimal OutrosValores;
		
		/// <summary>
		/// Returns null rather than an empty array, so callers must not iterate it.
		/// </summary>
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

		public RegistroD110(RegistroD100 pai)
			: base("D110")
		{
			_paiD100 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );
			
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Numero );
			PreencherCampo( sb, CodigoMaterial );
			PreencherCampo( sb, ValorServico );
			PreencherCampo( sb, string.Empty );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
