/*
 * Typed collection of GrupoContabil records. Each method passes its params array unchanged to the
 * base FilterBy or Select, together with the GrupoContabil field-name constant. Callers build a
 * query by calling these in sequence before the collection is read.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoContabil.</summary>
	public class GruposContabeis : BrabevexPersistentCollection<GrupoContabil>
	{
		public GruposContabeis(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The args array goes to FilterBy exactly as given, and how its values are read is decided
		/// by the base class.
		/// </summary>
		public void FilterByPlanoGrupo(params object[] args) { FilterBy(GrupoContabil.PlanoGrupo_Name, args); }
		public void FilterByComposicaoDespesas(params object[] args) { FilterBy(GrupoContabil.ComposicaoDespesas_Name, args); }
		public void FilterByComposicaoReceitas(params object[] args) { FilterBy(GrupoContabil.ComposicaoReceitas_Name, args); }
		public void FilterByTipoAtivoPassivo(params object[] args) { FilterBy(GrupoContabil.TipoAtivoPassivo_Name, args); }
		/// <summary>
		/// The Select helpers cover Descricao, TipoAtivoPassivo, TipoCreditoDebito and ZeraSaldo.
		/// FilterBy is used only for the first four fields.
		/// </summary>
		public void SelectDescricao(params object[] args) { Select(GrupoContabil.Descricao_Name, args); }
		public void SelectTipoAtivoPassivo(params object[] args) { Select(GrupoContabil.TipoAtivoPassivo_Name, args); }
		public void SelectTipoCreditoDebito(params object[] args) { Select(GrupoContabil.TipoCreditoDebito_Name, args); }
		public void SelectZeraSaldo(params object[] args) { Select(GrupoContabil.ZeraSaldo_Name, args); }
	}
}
