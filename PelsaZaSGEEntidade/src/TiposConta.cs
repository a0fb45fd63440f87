/*
 * Typed collection of TipoConta objects with two filter helpers that forward their args to
 * FilterBy under the MutuoComFilhas and GerarFluxo keys.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoConta.</summary>
	public class TiposConta : BrabevexPersistentCollection<TipoConta>
	{
		public TiposConta(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMutuoComFilhas(params object[] args) { FilterBy(TipoConta.MutuoComFilhas_Name, args); }
		public void FilterByGerarFluxo(params object[] args) { FilterBy(TipoConta.GerarFluxo_Name, args); }
	}
}
