/*
 * Typed collection of ParteVeiculoConcessionaria objects with no extra filters, built on the given
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de ParteVeiculoConcessionaria.</summary>
	public class PartesVeiculoConcessionaria : BrabevexPersistentCollection<ParteVeiculoConcessionaria>
	{
		public PartesVeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
