/*
 * Renders the H990 closing line of block H. Its only value after the code is block H's line count,
 * read when ToString runs, so the block must be complete before this line is rendered.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Text;

	public class RegistroH990 : ModeloRegistro {
		private BlocoH _paiBlocoH;

		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}

		public BlocoH PaiBlocoH {
			get {
				return this._paiBlocoH;
			}
		}

		public RegistroH990(BlocoH paiBlocoH) : base("H990") {
			this._paiBlocoH = paiBlocoH;
		}

#region Métodos de Negócio
		public override string ToString() {
			StringBuilder sb = new StringBuilder();

			this.PreencherInicio(sb);
			this.PreencherCampo(sb, CodigoRegistro);
			this.PreencherCampo(sb, this.PaiBlocoH.QuantidadeLinhasBloco);
			this.PreencherFim(sb);

			return sb.ToString();
		}
#endregion
	}
}
