/*
 * Collection of SituacaoPropostaVenda with named helpers that pass the entity's field-name
 * constants and the caller's params array unchanged to FilterBy or SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoPropostaVenda.</summary>
	public class SituacoesPropostasVendas : BrabevexPersistentCollection<SituacaoPropostaVenda>
	{
		public SituacoesPropostasVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each filter below differs only in the field constant it hands to FilterBy; how the
		/// arguments are read is up to the base class.
		/// </summary>
		public void FilterByCancelada(params object[] args) { FilterBy(SituacaoPropostaVenda.Cancelada_Name, args); }
		public void FilterByReprovada(params object[] args) { FilterBy(SituacaoPropostaVenda.Reprovada_Name, args); }
		public void FilterByExpirada(params object[] args) { FilterBy(SituacaoPropostaVenda.Expirada_Name, args); }
		public void FilterByAprovada(params object[] args) { FilterBy(SituacaoPropostaVenda.Aprovada_Name, args); }
		/// <summary>
		/// The only sort helper, keyed on Codigo.
		/// </summary>
		public void SortByCodigo(params object[] args) { SortBy(SituacaoPropostaVenda.Codigo_Name, args); }
	}
}
