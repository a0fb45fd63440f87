/*
 * Typed collection of AcervoTecnico with no filter or select helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AcervoTecnico.</summary>
	public class AcervosTecnicos : BrabevexPersistentCollection<AcervoTecnico>
	{
		public AcervosTecnicos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
