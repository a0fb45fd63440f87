/*
 * Ties a document and a center to an idPreLctoAR and its value, with equality and hashing keyed
 * only on that id.
 */
namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv {
	internal class PseudoPreLancamentoApuracao {

		public System.Collections.ArrayList listaPreLctosSv = new System.Collections.ArrayList();
		public PseudoDocumento documento;
		public PseudoCentroResultado centro;
		public int idPreLctoAR;
		public decimal valorPreLctoAR;

		public override bool Equals(object obj) {
			if(obj == null) {
				return false;
			}
			if(this == obj) {
				return true;
			}
			if(!(obj is PseudoPreLancamentoApuracao)) {
				return false;
			}
			// Instances sharing idPreLctoAR are equal even when documento, centro or
			// valorPreLctoAR differ.
			return (idPreLctoAR == ((PseudoPreLancamentoApuracao)obj).idPreLctoAR);
		}

		public override int GetHashCode() {
			return idPreLctoAR;
		}
	}
}
