/*
 * Collection of depreciation entries with filter helpers for asset, month and the Fap amount. Each
 * helper passes its params arguments unchanged to the base FilterBy with the Calculo key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de Calculo.</summary>
	public class Calculos : BrabevexPersistentCollection<Calculo>
	{
		public Calculos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByBemCalculo(params object[] args) { FilterBy(Calculo.BemCalculo_Name, args); }
		public void FilterByMesAnoCalculo(params object[] args) { FilterBy(Calculo.MesAnoCalculo_Name, args); }
		public void FilterByDepreciacaoGerencialMesFap(params object[] args) { FilterBy(Calculo.DepreciacaoGerencialMesFap_Name, args); }
	}
}
