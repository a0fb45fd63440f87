/*
 * Collection of ContaPatrimonio with no helpers of its own, only the base collection's members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de ContaPatrimonio.</summary>
	public class ContasPatrimonio : BrabevexPersistentCollection<ContaPatrimonio>
	{
		public ContasPatrimonio(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
