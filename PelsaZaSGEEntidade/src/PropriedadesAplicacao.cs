/*
 * A typed collection of PropriedadeAplicacao rows that adds nothing beyond the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PropriedadeAplicacao.</summary>
	public class PropriedadesAplicacao : BrabevexPersistentCollection<PropriedadeAplicacao>
	{
		public PropriedadesAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
