/*
 * Typed query helpers for a collection of AgenteComercial records. Each method passes its
 * arguments unchanged to the inherited FilterBy, Select or SortBy, together with the matching
 * field-name constant of AgenteComercial, so these helpers follow any change to those constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AgenteComercial.</summary>
	public class AgentesComerciais : BrabevexPersistentCollection<AgenteComercial>
	{
		public AgentesComerciais(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// When called with no arguments, the params array is empty rather than null; what an empty
		/// filter means is left to FilterBy.
		/// </summary>
		public void FilterByComissaoAgenteComercial(params object[] args) { FilterBy(AgenteComercial.ComissaoAgenteComercial_Name, args); }
		public void FilterByCredorAgenteComercial(params object[] args) { FilterBy(AgenteComercial.CredorAgenteComercial_Name, args); }
		public void FilterByEmpresaAgenteComercial(params object[] args) { FilterBy(AgenteComercial.EmpresaAgenteComercial_Name, args); }
		public void FilterByResponsavelAgenteComercial(params object[] args) { FilterBy(AgenteComercial.ResponsavelAgenteComercial_Name, args); }
		public void FilterByRegiaoAtuacaoAgenteComercial(params object[] args) { FilterBy(AgenteComercial.RegiaoAtuacaoAgenteComercial_Name, args); }
		/// <summary>
		/// The Select helpers name a field on AgenteComercial in the same way the filters do.
		/// </summary>
		public void SelectDescricao(params object[] args) { Select(AgenteComercial.Descricao_Name, args); }
		public void SortByCodigo(params object[] args) { SortBy(AgenteComercial.Codigo_Name, args); }
		public void FilterByAtivo(params object[] args) { FilterBy(AgenteComercial.Ativo_Name, args); }
		public void SelectCodigo(params object[] args) { Select(AgenteComercial.Codigo_Name, args); }
	}
}
