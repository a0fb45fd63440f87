/*
 * Collection of PreLancCRApuracao: three helpers filter by document, company and result centre,
 * and one selects the document key. Each forwards its params array with the constant from
 * PreLancCRApuracao, so the field names stay defined in one place.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancCRApuracao.</summary>
	public class PreLancsCRApuracao : BrabevexPersistentCollection<PreLancCRApuracao>
	{
		public PreLancsCRApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancCRApuracao.DocumentoApuracao_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PreLancCRApuracao.FiltroEmpresa_Name, args); }
		public void FilterByCentroApuracao(params object[] args) { FilterBy(PreLancCRApuracao.CentroApuracao_Name, args); }
		public void SelectDocumentoApuracao(params object[] args) { Select(PreLancCRApuracao.DocumentoApuracao_Name, args); }
	}
}
