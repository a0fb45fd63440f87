using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Coleção de HistoricoPadronizado.</summary>
	public class HistoricosPadronizados : BrabevexPersistentCollection<HistoricoPadronizado>
	{
		public HistoricosPadronizados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
