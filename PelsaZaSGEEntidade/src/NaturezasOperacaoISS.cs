/*
 * Typed collection of NaturezaOperacaoISS that only hands its broker to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NaturezaOperacaoISS.</summary>
	public class NaturezasOperacaoISS : BrabevexPersistentCollection<NaturezaOperacaoISS>
	{
		public NaturezasOperacaoISS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
