/*
 * Writes one D197 adjustment line under a D195: code, complementary description, a blank field,
 * then the ICMS base, rate, ICMS value and other value in that order; it has no children.
 */
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD197 : ModeloRegistro
	{
		private RegistroD195 _paiD195;
		public string Codigo;
		public string DescricaoComplementar;
		public decimal BaseCalculoICMS;
		public decimal AliquotaICMS;
		public decimal ValorICMS;
		public decimal ValorOutros;
		public string TipoApuracao;
		public string ReflexoApuracao;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public RegistroD195 PaiD195
		{
			get
			{
				return _paiD195;
			}
		}

		public RegistroD197(RegistroD195 pai)
			: base("D197")
		{
			_paiD195 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Codigo );
			PreencherCampo( sb, DescricaoComplementar );
			// The blank field sits between the description and the base; the four decimal fields
			// after it must keep this order.
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, BaseCalculoICMS );
			PreencherCampo( sb, AliquotaICMS );
			PreencherCampo( sb, ValorICMS );
			PreencherCampo( sb, ValorOutros );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
