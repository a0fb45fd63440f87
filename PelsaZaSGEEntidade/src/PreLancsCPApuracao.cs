/*
 * Collection of PreLancCPApuracao with filters on document, company and result centre and a Select
 * on the amount key. Every helper hands its params array unchanged to FilterBy or Select along
 * with the matching constant from PreLancCPApuracao.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancCPApuracao.</summary>
	public class PreLancsCPApuracao : BrabevexPersistentCollection<PreLancCPApuracao>
	{
		public PreLancsCPApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancCPApuracao.DocumentoApuracao_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PreLancCPApuracao.FiltroEmpresa_Name, args); }
		public void FilterByCentroApuracao(params object[] args) { FilterBy(PreLancCPApuracao.CentroApuracao_Name, args); }
		public void SelectValor(params object[] args) { Select(PreLancCPApuracao.Valor_Name, args); }
	}
}
