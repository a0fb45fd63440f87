/*
 * Collection of SituacaoVenda with two filter helpers, each passing a SituacaoVenda field-name
 * constant and the caller's arguments to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoVenda.</summary>
	public class SituacoesVenda : BrabevexPersistentCollection<SituacaoVenda>
	{
		public SituacoesVenda(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(SituacaoVenda.Codigo_Name, args); }
		public void FilterBySituacaoPadraoPedido(params object[] args) { FilterBy(SituacaoVenda.SituacaoPadraoPedido_Name, args); }
	}
}
