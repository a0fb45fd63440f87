/*
 * Query helpers over receipt-group instalments. They filter by source group, linked receivable
 * document or instalment number, sort by instalment number, and select the document, number or
 * ValorParcela columns. Each one forwards the ParcelaGrupoRecebimento name constant to the base
 * FilterBy, SortBy or Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ParcelaGrupoRecebimento.</summary>
	public class ParcelasGruposRecebimentos : BrabevexPersistentCollection<ParcelaGrupoRecebimento>
	{
		public ParcelasGruposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDocumentoReceberCorrespondente(params object[] args) { Select(ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, args); }
		public void FilterByGrupoRecebimentoOrigem(params object[] args) { FilterBy(ParcelaGrupoRecebimento.GrupoRecebimentoOrigem_Name, args); }
		/// <summary>
		/// Combined with FilterByGrupoRecebimentoOrigem, this returns one group's instalments in
		/// instalment-number sequence.
		/// </summary>
		public void SortByNumeroParcelaGrupo(params object[] args) { SortBy(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name, args); }
		public void FilterByDocumentoReceberCorrespondente(params object[] args) { FilterBy(ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, args); }
		public void FilterByNumeroParcelaGrupo(params object[] args) { FilterBy(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name, args); }
		public void SelectNumeroParcelaGrupo(params object[] args) { Select(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name, args); }
		public void SelectValorParcela(params object[] args) { Select(ParcelaGrupoRecebimento.ValorParcela_Name, args); }
	}
}
