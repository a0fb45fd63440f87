/*
 * Typed collection of composition rows; each filter method forwards its arguments unchanged to
 * FilterBy under the matching property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Suprimentos.Entidades
{
	/// <summary>Coleção de ComposicaoListaTecnica.</summary>
	public class ComposicoesListasTecnicas : BrabevexPersistentCollection<ComposicaoListaTecnica>
	{
		public ComposicoesListasTecnicas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByListaTecnica(params object[] args) { FilterBy(ComposicaoListaTecnica.ListaTecnica_Name, args); }
		public void FilterByMaterialFilho(params object[] args) { FilterBy(ComposicaoListaTecnica.MaterialFilho_Name, args); }
	}
}
