using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de RegiaoInteresseCompra.</summary>
	public class RegioesInteresseCompra : BrabevexPersistentCollection<RegiaoInteresseCompra>
	{
		public RegioesInteresseCompra(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
