/*
 * Typed collection of FunilVendaEmpreendimento objects that adds one filter method per related
 * property, each forwarding its arguments to the base collection's FilterBy together with that
 * property's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de FunilVendaEmpreendimento.</summary>
	public class FunisVendasEmpreendimentos : BrabevexPersistentCollection<FunilVendaEmpreendimento>
	{
		/// <summary>
		/// The broker goes straight to the base constructor; this class keeps no state of its own.
		/// </summary>
		public FunisVendasEmpreendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The params array is passed on unchanged, so a call with no arguments sends an empty
		/// array; how values are matched is decided by the base FilterBy.
		/// </summary>
		public void FilterByLoja(params object[] args) { FilterBy(FunilVendaEmpreendimento.Loja_Name, args); }
		public void FilterByFaseAtualFunil(params object[] args) { FilterBy(FunilVendaEmpreendimento.FaseAtualFunil_Name, args); }
		public void FilterByEmpreendimento(params object[] args) { FilterBy(FunilVendaEmpreendimento.Empreendimento_Name, args); }
		public void FilterByProspeccaoFunil(params object[] args) { FilterBy(FunilVendaEmpreendimento.ProspeccaoFunil_Name, args); }
		public void FilterByProposta(params object[] args) { FilterBy(FunilVendaEmpreendimento.Proposta_Name, args); }
		public void FilterByCanal(params object[] args) { FilterBy(FunilVendaEmpreendimento.Canal_Name, args); }
		public void FilterByMidia(params object[] args) { FilterBy(FunilVendaEmpreendimento.Midia_Name, args); }
		public void FilterByAtendente(params object[] args) { FilterBy(FunilVendaEmpreendimento.Atendente_Name, args); }
		public void FilterByCorretor(params object[] args) { FilterBy(FunilVendaEmpreendimento.Corretor_Name, args); }
		public void FilterByMotivoDesistencia(params object[] args) { FilterBy(FunilVendaEmpreendimento.MotivoDesistencia_Name, args); }
		/// <summary>
		/// Every filter method follows the same pattern, differing only in which
		/// FunilVendaEmpreendimento name constant it supplies.
		/// </summary>
		public void FilterByRegiaoInteresse(params object[] args) { FilterBy(FunilVendaEmpreendimento.RegiaoInteresse_Name, args); }
	}
}
