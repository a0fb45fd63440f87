/*
 * Typed collection of NaturezaReceitaSituacaoTributaria; it adds no members and only passes its
 * broker to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NaturezaReceitaSituacaoTributaria.</summary>
	public class NaturezasReceitaSituacaoTributaria : BrabevexPersistentCollection<NaturezaReceitaSituacaoTributaria>
	{
		public NaturezasReceitaSituacaoTributaria(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
