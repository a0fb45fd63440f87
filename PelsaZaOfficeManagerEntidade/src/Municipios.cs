/*
 * Typed collection of Municipio rows. FilterByEstadoMunicipio and SelectNome pass their arguments
 * unchanged to the base FilterBy and Select, each with a Municipio field constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Municipio.</summary>
	public class Municipios : BrabevexPersistentCollection<Municipio>
	{
		public Municipios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEstadoMunicipio(params object[] args) { FilterBy(Municipio.EstadoMunicipio_Name, args); }
		public void SelectNome(params object[] args) { Select(Municipio.Nome_Name, args); }
	}
}
