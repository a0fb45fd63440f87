/*
 * Typed collection of ElementoQuimico objects that adds only a constructor passing the broker to
 * the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ElementoQuimico.</summary>
	public class ElementosQuimicos : BrabevexPersistentCollection<ElementoQuimico>
	{
		public ElementosQuimicos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
