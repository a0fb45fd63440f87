/*
 * Typed collection of CFOp rows with single-field selection helpers and a sort by code.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CFOp.</summary>
	public class CFOps : BrabevexPersistentCollection<CFOp>
	{
		public CFOps(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(CFOp.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(CFOp.Descricao_Name, args); }
		public void SelectTipo(params object[] args) { Select(CFOp.Tipo_Name, args); }
		public void SelectTipoLinhaDAPI(params object[] args) { Select(CFOp.TipoLinhaDAPI_Name, args); }
		/// <summary>
		/// Sorting by code is the only ordering helper, so any other order needs the base SortBy
		/// with a field constant.
		/// </summary>
		public void SortByCodigo(params object[] args) { SortBy(CFOp.Codigo_Name, args); }
	}
}
