/*
 * Writes one E240 line under an E220: participant, model, series, a blank field, number, issue
 * date, product code and adjustment value, in that order; it has no children.
 */
using System;
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE240 : ModeloRegistro
	{
		private RegistroE220 _paiE220;
		public string CodigoParticipante;
		public string CodigoModelo;
		public string Serie;
		public int Numero;
		public DateTime DataEmissao;
		public string CodigoProduto;
		public decimal ValorAjuste;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public RegistroE220 PaiE220
		{
			get
			{
				return _paiE220;
			}
		}

		public RegistroE240(RegistroE220 pai)
			: base("E240")
		{
			_paiE220 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, CodigoParticipante );
			PreencherCampo( sb, CodigoModelo );
			PreencherCampo( sb, Serie );
			// The blank field between series and number keeps every later position in place.
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, Numero );
			PreencherCampo( sb, DataEmissao );
			PreencherCampo( sb, CodigoProduto );
			PreencherCampo( sb, ValorAjuste );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
