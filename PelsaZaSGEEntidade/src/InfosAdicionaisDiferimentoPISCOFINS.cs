/*
 * Collection of InfoAdicionalDiferimentoPISCOFINS whose helpers pass the Periodo or Imposto
 * constant and the caller's arguments to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de InfoAdicionalDiferimentoPISCOFINS.</summary>
	public class InfosAdicionaisDiferimentoPISCOFINS : BrabevexPersistentCollection<InfoAdicionalDiferimentoPISCOFINS>
	{
		public InfosAdicionaisDiferimentoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(InfoAdicionalDiferimentoPISCOFINS.Periodo_Name, args); }
		/// <summary>
		/// Filters on the string field, not on a reference.
		/// </summary>
		public void FilterByImposto(params object[] args) { FilterBy(InfoAdicionalDiferimentoPISCOFINS.Imposto_Name, args); }
	}
}
