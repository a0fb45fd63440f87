/*
 * Collection of PermutanteUnidade that can be narrowed by unit or by client, each filter
 * forwarding its arguments to FilterBy with the entity's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PermutanteUnidade.</summary>
	public class PermutantesUnidades : BrabevexPersistentCollection<PermutanteUnidade>
	{
		public PermutantesUnidades(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByUnidadePermutante(params object[] args) { FilterBy(PermutanteUnidade.UnidadePermutante_Name, args); }
		public void FilterByClientePermutante(params object[] args) { FilterBy(PermutanteUnidade.ClientePermutante_Name, args); }
	}
}
