/*
 * Typed collection of PadronizacaoCustoAdicional objects, with one filter that forwards the
 * ConfiguracaoCarvao field name and the caller's arguments to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PadronizacaoCustoAdicional.</summary>
	public class PadronizacoesCustosAdicionais : BrabevexPersistentCollection<PadronizacaoCustoAdicional>
	{
		public PadronizacoesCustosAdicionais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByConfiguracaoCarvao(params object[] args) { FilterBy(PadronizacaoCustoAdicional.ConfiguracaoCarvao_Name, args); }
	}
}
