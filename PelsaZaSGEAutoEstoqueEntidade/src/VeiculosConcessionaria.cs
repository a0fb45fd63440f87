/*
 * Typed collection of VeiculoConcessionaria objects with no extra filters, built on the given
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de VeiculoConcessionaria.</summary>
	public class VeiculosConcessionaria : BrabevexPersistentCollection<VeiculoConcessionaria>
	{
		public VeiculosConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
