/*
 * Typed persistent collection of ContaPadraoARCR; its constructor only passes the broker on to the
 * base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ContaPadraoARCR.</summary>
	public class ContasPadraoARCR : BrabevexPersistentCollection<ContaPadraoARCR>
	{
		public ContasPadraoARCR(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
