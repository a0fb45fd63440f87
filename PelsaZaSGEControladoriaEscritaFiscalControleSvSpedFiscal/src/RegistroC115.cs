/*
 * Renders a C115 record for a parent RegistroNotaFiscal as one line of ten fields. Only three of
 * those fields come from the object; the others are written as empty strings.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Informacao Complementar do Documento Fiscal (codigo 21 e 22)
	/// </summary>
	public class RegistroC115 : ModeloRegistro
	{
		#region Variáveis de instância
		private RegistroNotaFiscal _paiC100;
		public string LocalColetaEntregaIndicadorTipoTransporte;
		public string LocalColetaMunicipioCodigoIBGE;
		public string LocalEntregaMunicipioCodigoIBGE;
		#endregion

		#region Construtores
		public RegistroC115(RegistroNotaFiscal pai)
			: base("C115")
		{
			_paiC100 = pai;
		}
		#endregion

		#region Propriedades
		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}
		public RegistroNotaFiscal PaiC100
		{
			get { return _paiC100; }
		}
		#endregion

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, LocalColetaEntregaIndicadorTipoTransporte);
			// Fields 3 to 5 are written blank. These placeholders keep the collection municipality
			// code in field 6, so removing one would shift every later value one column left.
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, LocalColetaMunicipioCodigoIBGE);
			// Fields 7 to 9 are blank in the same way, which places the delivery municipality code
			// in field 10.
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, LocalEntregaMunicipioCodigoIBGE);
			PreencherFim(builder);

			return builder.ToString();
		}
	}
}
