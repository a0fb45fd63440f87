/*
 * Typed collection of FormularioVendaUnidade records that offers no filter or sort helpers of its
 * own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de FormularioVendaUnidade.</summary>
	public class FormulariosVendasUnidades : BrabevexPersistentCollection<FormularioVendaUnidade>
	{
		public FormulariosVendasUnidades(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
