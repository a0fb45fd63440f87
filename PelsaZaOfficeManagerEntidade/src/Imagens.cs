/*
 * Typed collection of Imagem rows with no queries beyond those of its base.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Imagem.</summary>
	public class Imagens : BrabevexPersistentCollection<Imagem>
	{
		public Imagens(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
