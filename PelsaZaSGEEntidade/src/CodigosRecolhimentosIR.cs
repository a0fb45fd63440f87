/*
 * Typed collection of CodigoRecolhimentoIR. Its helpers pass the Codigo or Descricao field name to
 * the inherited FilterBy, SortBy and Select, forwarding the arguments as given.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CodigoRecolhimentoIR.</summary>
	public class CodigosRecolhimentosIR : BrabevexPersistentCollection<CodigoRecolhimentoIR>
	{
		public CodigosRecolhimentosIR(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(CodigoRecolhimentoIR.Codigo_Name, args); }
		public void SortByCodigo(params object[] args) { SortBy(CodigoRecolhimentoIR.Codigo_Name, args); }
		/// <summary>
		/// Select is offered for both Codigo and Descricao, while filtering and sorting are offered
		/// for Codigo only.
		/// </summary>
		public void SelectCodigo(params object[] args) { Select(CodigoRecolhimentoIR.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(CodigoRecolhimentoIR.Descricao_Name, args); }
	}
}
