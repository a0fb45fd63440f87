/*
 * Typed collection of nota fiscal print models, bound to the persistence broker passed in.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ModeloImpressaoNotaFiscal.</summary>
	public class ModelosImpressaoNotaFiscal : BrabevexPersistentCollection<ModeloImpressaoNotaFiscal>
	{
		public ModelosImpressaoNotaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
