/*
 * Writes the G990 closing line of block G. Its only field is the line count reported by the parent
 * block's QuantidadeLinhasBloco.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroG990 : ModeloRegistro
	{
		#region Propriedades

		private BlocoG _paiBlocoG;
		public BlocoG PaiBlocoG
		{
			get { return _paiBlocoG; }
		}

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public RegistroG990( BlocoG paiBlocoG ) : base( "G990" )
		{
			_paiBlocoG							= paiBlocoG;
		}

		#endregion

		#region Métodos
		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );

			// The count is taken when ToString runs, not when the record is constructed.
			int qtdRegistrosBlocos = PaiBlocoG.QuantidadeLinhasBloco;

			PreencherCampo( sb, qtdRegistrosBlocos );
			PreencherFim( sb );
			return sb.ToString();
		}
		#endregion
	}
}
