/*
 * Typed collection of RegistroFaseFunilVenda, with filters by funnel, phase, responsible person
 * and date, plus a select by date. Each helper forwards its arguments unchanged to FilterBy or
 * Select with the matching property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de RegistroFaseFunilVenda.</summary>
	public class RegistrosFasesFunisVendas : BrabevexPersistentCollection<RegistroFaseFunilVenda>
	{
		public RegistrosFasesFunisVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFunilVendaRegistro(params object[] args) { FilterBy(RegistroFaseFunilVenda.FunilVendaRegistro_Name, args); }
		public void FilterByFaseRegistro(params object[] args) { FilterBy(RegistroFaseFunilVenda.FaseRegistro_Name, args); }
		public void FilterByResponsavelRegistro(params object[] args) { FilterBy(RegistroFaseFunilVenda.ResponsavelRegistro_Name, args); }
		/// <summary>
		/// HoraRegistro has no filter, so these helpers cannot narrow results by time of day.
		/// </summary>
		public void FilterByDataRegistro(params object[] args) { FilterBy(RegistroFaseFunilVenda.DataRegistro_Name, args); }
		public void SelectDataRegistro(params object[] args) { Select(RegistroFaseFunilVenda.DataRegistro_Name, args); }
	}
}
