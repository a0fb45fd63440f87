/*
 * Collection of ContaContabilReferencial whose single helper passes its args to Select with the
 * Estrutura name constant. It offers no filters or sorts.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaContabilReferencial.</summary>
	public class ContasContabeisReferenciais : BrabevexPersistentCollection<ContaContabilReferencial>
	{
		public ContasContabeisReferenciais(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectEstrutura(params object[] args) { Select(ContaContabilReferencial.Estrutura_Name, args); }
	}
}
