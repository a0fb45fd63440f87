using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CentroResultado.</summary>
	public class CentrosResultados : BrabevexPersistentCollection<CentroResultado>
	{
		public CentrosResultados(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEstrutura(params object[] args) { FilterBy(CentroResultado.Estrutura_Name, args); }
	}
}
