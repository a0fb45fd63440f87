using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de CentroResultado.</summary>
	public class CentrosResultados : BrabevexPersistentCollection<CentroResultado>
	{
		public CentrosResultados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
