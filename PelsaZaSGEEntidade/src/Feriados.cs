using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Feriado.</summary>
	public class Feriados : BrabevexPersistentCollection<Feriado>
	{
		public Feriados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
