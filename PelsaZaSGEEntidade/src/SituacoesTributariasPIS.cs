/*
 * Collection of SituacaoTributariaPIS; SelectCodigo hands Codigo_Name and its arguments to the
 * base Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoTributariaPIS.</summary>
	public class SituacoesTributariasPIS : BrabevexPersistentCollection<SituacaoTributariaPIS>
	{
		public SituacoesTributariasPIS(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(SituacaoTributariaPIS.Codigo_Name, args); }
	}
}
