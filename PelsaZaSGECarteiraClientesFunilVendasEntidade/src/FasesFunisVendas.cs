/*
 * Collection of FaseFunilVenda. Its helpers pass the caller's arguments unchanged to the base
 * FilterBy, SortBy or Select, each with the matching key constant from FaseFunilVenda.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de FaseFunilVenda.</summary>
	public class FasesFunisVendas : BrabevexPersistentCollection<FaseFunilVenda>
	{
		public FasesFunisVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(FaseFunilVenda.Codigo_Name, args); }
		public void FilterBySequencial(params object[] args) { FilterBy(FaseFunilVenda.Sequencial_Name, args); }
		/// <summary>
		/// The only sort helper; ordering by the short Sequencial key is what lists phases in
		/// funnel order.
		/// </summary>
		public void SortBySequencial(params object[] args) { SortBy(FaseFunilVenda.Sequencial_Name, args); }
		public void SelectCodigo(params object[] args) { Select(FaseFunilVenda.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(FaseFunilVenda.Descricao_Name, args); }
		public void SelectSequencial(params object[] args) { Select(FaseFunilVenda.Sequencial_Name, args); }
	}
}
