/*
 * Holds one document's data in public fields and three untyped lists, with equality and hashing
 * keyed only on idDocumento so copies can be matched in collections.
 */
namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv {
	internal class PseudoDocumento {

		public int idDocumento;
		public bool adiantamento;
		public string nomeCredor;
		public string numeroDocumento;
		public string observacao;
		public decimal totalDocumento;
		public decimal totalImpostosRetidos;

		public System.Collections.ArrayList listaCompromissos = new System.Collections.ArrayList();
		public System.Collections.ArrayList listaPreLctosAR = new System.Collections.ArrayList();
		public System.Collections.ArrayList listaIdImpostosRetidos = new System.Collections.ArrayList();

		public override bool Equals(object obj) {
			if(obj == null) {
				return false;
			}
			if(this == obj) {
				return true;
			}
			if(!(obj is PseudoDocumento)) {
				return false;
			}
			// Only idDocumento is compared, so two instances with id 5 but different totals or
			// lists count as equal.
			return (idDocumento == ((PseudoDocumento)obj).idDocumento);
		}

		public override int GetHashCode() {
			// Returning the id itself keeps equal objects on equal hashes.
			return idDocumento;
		}
	}
}
