/*
 * Typed persistent collection of MetaConversaoFaseFunil built from a broker, adding no filter or
 * select helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de MetaConversaoFaseFunil.</summary>
	public class MetasConversoesFasesFunis : BrabevexPersistentCollection<MetaConversaoFaseFunil>
	{
		public MetasConversoesFasesFunis(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
