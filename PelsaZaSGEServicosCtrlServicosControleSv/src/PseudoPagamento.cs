namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv {
	/// <summary>
	/// Payment of an installment, keyed by idPagamento alone, with its complements.
	/// </summary>
	internal class PseudoPagamento {
		public PseudoCompromisso compromisso;
		public int idPagamento;
		public System.Collections.ArrayList listaCDComplementares = new System.Collections.ArrayList();

		public override bool Equals(object obj) {
			PseudoPagamento outro = obj as PseudoPagamento;
			return outro != null && idPagamento == outro.idPagamento;
		}

		public override int GetHashCode() {
			return idPagamento;
		}
	}
}
