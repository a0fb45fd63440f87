/*
 * Holds a record whose only data field is the line count of its BlocoM parent, read from PaiBlocoM
 * each time it is rendered.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroM990 : ModeloRegistro {

		public override ModeloRegistro[] Filhos {
			get { return null; }
		}

		#region Propriedades

		private BlocoM _paiBlocoM;
		public BlocoM PaiBlocoM {
			get { return _paiBlocoM; }
		}


		#region Propriedades Auxiliares

		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public RegistroM990(BlocoM paiBlocoM)
			: base("M990") {

			_paiBlocoM = paiBlocoM;
		}

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// Read when ToString runs, so the value reflects the block as it stands then; a null
			// parent given to the constructor fails here.
			PreencherCampo(sb, PaiBlocoM.QuantidadeLinhasBloco);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
