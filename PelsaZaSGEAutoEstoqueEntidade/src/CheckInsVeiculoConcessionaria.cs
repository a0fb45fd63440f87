/*
 * Typed collection of CheckInVeiculoConcessionaria objects that adds filters on the vehicle and on
 * Aberto.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de CheckInVeiculoConcessionaria.</summary>
	public class CheckInsVeiculoConcessionaria : BrabevexPersistentCollection<CheckInVeiculoConcessionaria>
	{
		public CheckInsVeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Both filters pass args unchanged to the base FilterBy under the field's name constant,
		/// so the values accepted are whatever FilterBy takes for that field.
		/// </summary>
		public void FilterByVeiculoEntrante(params object[] args) { FilterBy(CheckInVeiculoConcessionaria.VeiculoEntrante_Name, args); }
		public void FilterByAberto(params object[] args) { FilterBy(CheckInVeiculoConcessionaria.Aberto_Name, args); }
	}
}
