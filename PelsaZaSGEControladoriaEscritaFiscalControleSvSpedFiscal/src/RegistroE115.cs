/*
 * Writes one E115 line under an E110 with the additional-information code, the value and the
 * complementary description in that order; it has no children.
 */
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE115 : ModeloRegistro
	{
		private RegistroE110 _paiE110;
		public string CodigoInformacaoAdicional;
		public decimal Valor;
		public string DescricaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public RegistroE110 PaiE110
		{
			get
			{
				return _paiE110;
			}
		}

		/// <summary>
		/// Only the parent is set here, so the other fields keep their defaults (null strings, zero
		/// value) until a caller fills them.
		/// </summary>
		public RegistroE115(RegistroE110 pai)
			: base("E115")
		{
			_paiE110 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, CodigoInformacaoAdicional );
			PreencherCampo( sb, Valor );
			PreencherCampo( sb, DescricaoComplementar );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
