/*
 * One 9900 line: the code of a record type and how many lines of that type the file holds. Both
 * fields are public and set by the code that builds the tally; a count that is never set stays 0.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Text;

	public class Registro9900 : ModeloRegistro {
		private Registro9001 _pai9001;

		public string RegistroTotalizado;
		public int QuantidadeRegistros;

		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}

		public Registro9001 Pai9001 {
			get {
				return this._pai9001;
			}
		}

		#region Construtores

		public Registro9900(Registro9001 pai) : base("9900") {
			this._pai9001 = pai;
		}

		#endregion Construtores

		#region Métodos de Negócio

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, this.RegistroTotalizado);
			this.PreencherCampo(sb, this.QuantidadeRegistros);
			this.PreencherFim(sb);
			return sb.ToString();
		}

		#endregion Métodos de Negócio
	}
}
