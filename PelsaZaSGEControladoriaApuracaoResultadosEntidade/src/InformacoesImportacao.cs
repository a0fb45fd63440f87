/*
 * Typed collection of InformacaoImportacao. It adds no filter helpers, only a constructor that
 * passes the broker to the base.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de InformacaoImportacao.</summary>
	public class InformacoesImportacao : BrabevexPersistentCollection<InformacaoImportacao>
	{
		public InformacoesImportacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
