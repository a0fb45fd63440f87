/*
 * Typed collection of VerificacaoCheckInVeiculo objects with no extra filters, built on the given
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de VerificacaoCheckInVeiculo.</summary>
	public class VerificacoesCheckInVeiculo : BrabevexPersistentCollection<VerificacaoCheckInVeiculo>
	{
		public VerificacoesCheckInVeiculo(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
