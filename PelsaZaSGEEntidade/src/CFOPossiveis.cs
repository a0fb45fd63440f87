/*
 * Typed collection of CFOPossivel rows that can be filtered by the related operation type.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CFOPossivel.</summary>
	public class CFOPossiveis : BrabevexPersistentCollection<CFOPossivel>
	{
		public CFOPossiveis(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByTipoOperacaoRelacao(params object[] args) { FilterBy(CFOPossivel.TipoOperacaoRelacao_Name, args); }
	}
}
