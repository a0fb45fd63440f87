/*
 * Typed collection of EmbarqueLoteExportacao objects. Its one helper orders results by shipment
 * code, passing the Codigo name constant and any arguments to the base SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EmbarqueLoteExportacao.</summary>
	public class EmbarquesLotesExportacao : BrabevexPersistentCollection<EmbarqueLoteExportacao>
	{
		public EmbarquesLotesExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SortByCodigo(params object[] args) { SortBy(EmbarqueLoteExportacao.Codigo_Name, args); }
	}
}
