using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AgenteComercial.</summary>
	public class AgentesComerciais : BrabevexPersistentCollection<AgenteComercial>
	{
		public AgentesComerciais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByComissaoAgenteComercial(params object[] args) { FilterBy(AgenteComercial.ComissaoAgenteComercial_Name, args); }
	}
}
