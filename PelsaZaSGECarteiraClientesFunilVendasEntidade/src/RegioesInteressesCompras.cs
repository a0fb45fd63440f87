/*
 * Typed persistent collection of RegiaoInteresseCompra built from a broker, with no filter or
 * select helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de RegiaoInteresseCompra.</summary>
	public class RegioesInteressesCompras : BrabevexPersistentCollection<RegiaoInteresseCompra>
	{
		public RegioesInteressesCompras(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
