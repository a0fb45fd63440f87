/*
 * Collection of Regiao, not of RegiaoEmpreendimento, with only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Regiao.</summary>
	public class Regioes : BrabevexPersistentCollection<Regiao>
	{
		public Regioes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
