/*
 * Typed collection of AutorizacaoCompromisso rows with helpers that filter by commitment or
 * authorizer, sort by commitment or date, and select single fields, each forwarding an entity
 * constant and the caller's arguments to the base method.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AutorizacaoCompromisso.</summary>
	public class AutorizacoesCompromissos : BrabevexPersistentCollection<AutorizacaoCompromisso>
	{
		public AutorizacoesCompromissos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters exist only for the two references; there is no filter on Data or Valor here.
		/// </summary>
		public void FilterByCompromissoAutorizacao(params object[] args) { FilterBy(AutorizacaoCompromisso.CompromissoAutorizacao_Name, args); }
		public void FilterByAutorizante(params object[] args) { FilterBy(AutorizacaoCompromisso.Autorizante_Name, args); }
		public void SortByCompromissoAutorizacao(params object[] args) { SortBy(AutorizacaoCompromisso.CompromissoAutorizacao_Name, args); }
		public void SortByData(params object[] args) { SortBy(AutorizacaoCompromisso.Data_Name, args); }
		/// <summary>
		/// Each Select helper names exactly one field, so a caller that wants several fields calls
		/// several helpers.
		/// </summary>
		public void SelectCompromissoAutorizacao(params object[] args) { Select(AutorizacaoCompromisso.CompromissoAutorizacao_Name, args); }
		public void SelectData(params object[] args) { Select(AutorizacaoCompromisso.Data_Name, args); }
		public void SelectValor(params object[] args) { Select(AutorizacaoCompromisso.Valor_Name, args); }
		public void SelectAutorizante(params object[] args) { Select(AutorizacaoCompromisso.Autorizante_Name, args); }
	}
}
