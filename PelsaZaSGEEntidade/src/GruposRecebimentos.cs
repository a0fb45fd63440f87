/*
 * Typed collection of GrupoRecebimento records. Four helpers filter and one selects, and each
 * passes its params array through unchanged with the field's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoRecebimento.</summary>
	public class GruposRecebimentos : BrabevexPersistentCollection<GrupoRecebimento>
	{
		public GruposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTipoSerie(params object[] args) { FilterBy(GrupoRecebimento.TipoSerie_Name, args); }
		public void FilterByProposta(params object[] args) { FilterBy(GrupoRecebimento.Proposta_Name, args); }
		public void FilterBySequencialSubstituicao(params object[] args) { FilterBy(GrupoRecebimento.SequencialSubstituicao_Name, args); }
		/// <summary>
		/// QuantidadeParcelas is the only field this collection selects.
		/// </summary>
		public void SelectQuantidadeParcelas(params object[] args) { Select(GrupoRecebimento.QuantidadeParcelas_Name, args); }
		public void FilterBySubstituido(params object[] args) { FilterBy(GrupoRecebimento.Substituido_Name, args); }
	}
}
