namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv {
	/// <summary>
	/// Service pre-entry of an allocation (tax and fee rates), keyed by idPreLctoSv alone.
	/// </summary>
	internal class PseudoPreLancamentoServico {
		public PseudoPreLancamentoApuracao preLctoAR;
		public int idPreLctoSv;
		public decimal imposto;
		public decimal taxa;
		public decimal valorPreLctoSv;

		public override bool Equals(object obj) {
			PseudoPreLancamentoServico outro = obj as PseudoPreLancamentoServico;
			return outro != null && idPreLctoSv == outro.idPreLctoSv;
		}

		public override int GetHashCode() {
			return idPreLctoSv;
		}
	}
}
