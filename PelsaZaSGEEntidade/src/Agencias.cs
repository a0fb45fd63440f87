/*
 * Typed collection of Agencia whose one helper forwards its arguments unchanged to FilterBy on
 * BancoAgencia.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Agencia.</summary>
	public class Agencias : BrabevexPersistentCollection<Agencia>
	{
		public Agencias(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByBancoAgencia(params object[] args) { FilterBy(Agencia.BancoAgencia_Name, args); }
	}
}
