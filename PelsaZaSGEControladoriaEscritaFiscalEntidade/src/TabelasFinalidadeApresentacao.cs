/*
 * Plain collection of TabelaFinalidadeApresentacao with no typed filter or sort helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de TabelaFinalidadeApresentacao.</summary>
	public class TabelasFinalidadeApresentacao : BrabevexPersistentCollection<TabelaFinalidadeApresentacao>
	{
		public TabelasFinalidadeApresentacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
