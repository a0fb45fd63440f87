/*
 * A typed collection of NfeEF records whose wrappers forward their arguments to the base FilterBy,
 * SortBy and Select under NfeEF's field-name constants. Filtering covers company, entry date,
 * supplier, document model, situation and type. Sorting covers entry date and number.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de NfeEF.</summary>
	public class NfesEF : BrabevexPersistentCollection<NfeEF>
	{
		public NfesEF(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// NfeEFs derives from this class and so inherits every wrapper here.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(NfeEF.FiltroEmpresa_Name, args); }
		public void FilterByDataEntrada(params object[] args) { FilterBy(NfeEF.DataEntrada_Name, args); }
		public void SortByDataEntrada(params object[] args) { SortBy(NfeEF.DataEntrada_Name, args); }
		public void FilterByFornecedorNota(params object[] args) { FilterBy(NfeEF.FornecedorNota_Name, args); }
		public void FilterByModeloDocumentoNFE(params object[] args) { FilterBy(NfeEF.ModeloDocumentoNFE_Name, args); }
		public void FilterBySituacaoNota(params object[] args) { FilterBy(NfeEF.SituacaoNota_Name, args); }
		public void FilterByTipoNfe(params object[] args) { FilterBy(NfeEF.TipoNfe_Name, args); }
		/// <summary>
		/// The Select wrappers name TipoOperacao, ValorContabil, DataEntrada, FechamentoNota and
		/// Numero. Other fields have no Select wrapper.
		/// </summary>
		public void SelectTipoOperacao(params object[] args) { Select(NfeEF.TipoOperacao_Name, args); }
		public void SelectValorContabil(params object[] args) { Select(NfeEF.ValorContabil_Name, args); }
		public void SortByNumero(params object[] args) { SortBy(NfeEF.Numero_Name, args); }
		public void SelectDataEntrada(params object[] args) { Select(NfeEF.DataEntrada_Name, args); }
		public void SelectFechamentoNota(params object[] args) { Select(NfeEF.FechamentoNota_Name, args); }
		public void SelectNumero(params object[] args) { Select(NfeEF.Numero_Name, args); }
	}
}
