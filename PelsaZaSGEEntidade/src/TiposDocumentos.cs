/*
 * Typed collection of TipoDocumento objects exposing filter and select helpers, one per property
 * key. Each helper is a one-line forward of its args to the base FilterBy or Select with the
 * matching TipoDocumento _Name constant, so the collection keeps no state beyond what the base
 * class holds.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoDocumento.</summary>
	public class TiposDocumentos : BrabevexPersistentCollection<TipoDocumento>
	{
		public TiposDocumentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Codigo and AdiantamentoTipoDocumento have both filter and select helpers, Descricao only
		/// a select helper, and the remaining keys only filters.
		/// </summary>
		public void FilterByAdiantamentoTipoDocumento(params object[] args) { FilterBy(TipoDocumento.AdiantamentoTipoDocumento_Name, args); }
		public void FilterByPrevisao(params object[] args) { FilterBy(TipoDocumento.Previsao_Name, args); }
		public void SelectCodigo(params object[] args) { Select(TipoDocumento.Codigo_Name, args); }
		public void FilterByGerarFluxoCaixa(params object[] args) { FilterBy(TipoDocumento.GerarFluxoCaixa_Name, args); }
		public void FilterByCodigo(params object[] args) { FilterBy(TipoDocumento.Codigo_Name, args); }
		public void FilterByPermiteSubstituicao(params object[] args) { FilterBy(TipoDocumento.PermiteSubstituicao_Name, args); }
		public void SelectAdiantamentoTipoDocumento(params object[] args) { Select(TipoDocumento.AdiantamentoTipoDocumento_Name, args); }
		public void SelectDescricao(params object[] args) { Select(TipoDocumento.Descricao_Name, args); }
		public void FilterByGerarApuracao(params object[] args) { FilterBy(TipoDocumento.GerarApuracao_Name, args); }
		public void FilterByGerarSoPrevistoRealizadoAR(params object[] args) { FilterBy(TipoDocumento.GerarSoPrevistoRealizadoAR_Name, args); }
		public void FilterByOrcamentoApuracao(params object[] args) { FilterBy(TipoDocumento.OrcamentoApuracao_Name, args); }
	}
}
