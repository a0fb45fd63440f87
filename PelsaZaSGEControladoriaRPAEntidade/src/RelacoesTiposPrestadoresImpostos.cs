/*
 * Collection of RelacaoTipoPrestadorImposto that can be filtered by provider type or by tax table;
 * each helper forwards its params arguments to the base FilterBy under the entity's constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Coleção de RelacaoTipoPrestadorImposto.</summary>
	public class RelacoesTiposPrestadoresImpostos : BrabevexPersistentCollection<RelacaoTipoPrestadorImposto>
	{
		public RelacoesTiposPrestadoresImpostos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTipoPrestador(params object[] args) { FilterBy(RelacaoTipoPrestadorImposto.TipoPrestador_Name, args); }
		public void FilterByTabImposto(params object[] args) { FilterBy(RelacaoTipoPrestadorImposto.TabImposto_Name, args); }
	}
}
