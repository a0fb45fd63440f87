/*
 * Typed collection of AplicacaoFinanceira. It adds no filter or sort helpers beyond the base
 * class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Coleção de aplicações financeiras.</summary>
	public class AplicacoesFinanceiras : BrabevexPersistentCollection<AplicacaoFinanceira>
	{
		public AplicacoesFinanceiras(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
