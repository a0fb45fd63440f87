/*
 * Typed persistent collection of AgrupamentoCFOP, with no filters or enumerator of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de AgrupamentoCFOP.</summary>
	public class AgrupamentosCFOP : BrabevexPersistentCollection<AgrupamentoCFOP>
	{
		public AgrupamentosCFOP(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
