/*
 * Writes one C120 import-document line under a note record: the document type and number, then the
 * PIS and COFINS values. It has no children.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroC120 : ModeloRegistro
	{
		#region Propriedades

		private RegistroNotaFiscal _paiC100;
		public RegistroNotaFiscal PaiC100
		{
			get { return _paiC100; }
		}

		public string DocumentoImportacaoTipo;
		public string DocumentoImportacaoNumero;
		public decimal DocumentoImportacaoValorPIS;
		public decimal DocumentoImportacaoValorCOFINS;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public RegistroC120( RegistroNotaFiscal pai ) : base( "C120" )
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
			PreencherCampo( sb, DocumentoImportacaoTipo );
			PreencherCampo( sb, DocumentoImportacaoNumero );
			// A value of exactly zero is written as an empty field instead of a formatted zero,
			// and any other value is written with two decimal places. The COFINS field below
			// follows the same rule.
			PreencherCampo( sb, DocumentoImportacaoValorPIS, ( DocumentoImportacaoValorPIS == 0 ) );
			PreencherCampo( sb, DocumentoImportacaoValorCOFINS, ( DocumentoImportacaoValorCOFINS == 0 ) );
			PreencherFim( sb );
			return			sb.ToString();
		}
		#endregion
	}
}
