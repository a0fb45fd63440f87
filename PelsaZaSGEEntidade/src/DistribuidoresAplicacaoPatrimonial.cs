/*
 * Typed collection of DistribuidorAplicacaoPatrimonial that adds only the constructor taking the
 * persistence broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DistribuidorAplicacaoPatrimonial.</summary>
	public class DistribuidoresAplicacaoPatrimonial : BrabevexPersistentCollection<DistribuidorAplicacaoPatrimonial>
	{
		public DistribuidoresAplicacaoPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
