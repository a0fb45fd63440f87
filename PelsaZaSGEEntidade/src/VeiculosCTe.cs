/*
 * Plain collection of VeiculoCTe links that adds no filter or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de VeiculoCTe.</summary>
	public class VeiculosCTe : BrabevexPersistentCollection<VeiculoCTe>
	{
		public VeiculosCTe(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
