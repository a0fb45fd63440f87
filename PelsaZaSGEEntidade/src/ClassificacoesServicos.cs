/*
 * Typed collection of ClassificacaoServico, adding nothing beyond the constructor that takes the
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ClassificacaoServico.</summary>
	public class ClassificacoesServicos : BrabevexPersistentCollection<ClassificacaoServico>
	{
		public ClassificacoesServicos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
