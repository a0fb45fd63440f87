/*
 * Typed persistent collection of ContaPadraoARCP; its constructor only passes the broker on to the
 * base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ContaPadraoARCP.</summary>
	public class ContasPadraoARCP : BrabevexPersistentCollection<ContaPadraoARCP>
	{
		public ContasPadraoARCP(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
