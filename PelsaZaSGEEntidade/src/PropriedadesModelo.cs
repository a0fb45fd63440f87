/*
 * A typed collection of PropriedadeModelo rows with no extra filters or selections.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PropriedadeModelo.</summary>
	public class PropriedadesModelo : BrabevexPersistentCollection<PropriedadeModelo>
	{
		public PropriedadesModelo(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
