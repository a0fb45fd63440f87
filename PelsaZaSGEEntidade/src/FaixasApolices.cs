/*
 * Typed collection of FaixaApolice records that adds nothing beyond the base collection's
 * behaviour.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de FaixaApolice.</summary>
	public class FaixasApolices : BrabevexPersistentCollection<FaixaApolice>
	{
		public FaixasApolices(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
