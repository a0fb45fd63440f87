/*
 * Renders the 1990 closing line of block 1. Its single value is the block's line count, read from
 * Bloco1 when ToString runs, so the block's content should be final before it is rendered.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Text;

	public class Registro1990 : ModeloRegistro {
		private Bloco1 _paiBloco1;

		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}

		public Bloco1 PaiBloco1 {
			get {
				return this._paiBloco1;
			}
		}

		public Registro1990(Bloco1 paiBloco1) : base("1990") {
			this._paiBloco1 = paiBloco1;
		}

		#region Métodos de Negócio
		public override string ToString() {
			StringBuilder sb = new StringBuilder();

			this.PreencherInicio(sb);
			this.PreencherCampo(sb, CodigoRegistro);
			this.PreencherCampo(sb, this.PaiBloco1.QuantidadeLinhasBloco);
			this.PreencherFim(sb);

			return sb.ToString();
		}
		#endregion Métodos de Negócio
	}
}
