/*
 * Collection of TabelaImposto whose one helper passes DescontaServico_Name and its arguments to
 * FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TabelaImposto.</summary>
	public class TabelasImpostos : BrabevexPersistentCollection<TabelaImposto>
	{
		public TabelasImpostos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDescontaServico(params object[] args) { FilterBy(TabelaImposto.DescontaServico_Name, args); }
	}
}
