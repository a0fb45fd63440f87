/*
 * Collection of Renegociacao whose helpers forward to FilterBy and SortBy. Sorting by base date or
 * by new due date lists a document's renegotiations in order, and
 * FilterByDocumentoReceberRenegociacao narrows them to one document.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Renegociacao.</summary>
	public class Renegociacoes : BrabevexPersistentCollection<Renegociacao>
	{
		public Renegociacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoReceberRenegociacao(params object[] args) { FilterBy(Renegociacao.DocumentoReceberRenegociacao_Name, args); }
		public void FilterByDatadeBase(params object[] args) { FilterBy(Renegociacao.DatadeBase_Name, args); }
		public void SortByDatadeBase(params object[] args) { SortBy(Renegociacao.DatadeBase_Name, args); }
		public void SortByNovoVencimento(params object[] args) { SortBy(Renegociacao.NovoVencimento_Name, args); }
	}
}
