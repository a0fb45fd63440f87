/*
 * Typed collection of Moeda rows. SelectEstrangeira hands its arguments to the base Select on the
 * Estrangeira field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Moeda.</summary>
	public class Moedas : BrabevexPersistentCollection<Moeda>
	{
		public Moedas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectEstrangeira(params object[] args) { Select(Moeda.Estrangeira_Name, args); }
	}
}
