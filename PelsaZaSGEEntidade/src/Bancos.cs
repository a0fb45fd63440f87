/*
 * Typed collection of Banco rows with one helper that filters on the Numero field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Banco.</summary>
	public class Bancos : BrabevexPersistentCollection<Banco>
	{
		public Bancos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNumero(params object[] args) { FilterBy(Banco.Numero_Name, args); }
	}
}
