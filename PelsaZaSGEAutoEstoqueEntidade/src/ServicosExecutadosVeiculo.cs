/*
 * Typed collection of ServicoExecutadoVeiculo objects with no extra filters, built on the given
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de ServicoExecutadoVeiculo.</summary>
	public class ServicosExecutadosVeiculo : BrabevexPersistentCollection<ServicoExecutadoVeiculo>
	{
		public ServicosExecutadosVeiculo(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
