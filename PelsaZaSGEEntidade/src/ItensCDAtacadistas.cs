/*
 * Typed collection of ItensCDAtacadista whose one helper forwards its arguments unchanged to
 * FilterBy under the DadoAtacadista field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItensCDAtacadista.</summary>
	public class ItensCDAtacadistas : BrabevexPersistentCollection<ItensCDAtacadista>
	{
		public ItensCDAtacadistas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDadoAtacadista(params object[] args) { FilterBy(ItensCDAtacadista.DadoAtacadista_Name, args); }
	}
}
