using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ContaDeApuracao.</summary>
	public class ContasDeApuracao : BrabevexPersistentCollection<ContaDeApuracao>
	{
		public ContasDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
