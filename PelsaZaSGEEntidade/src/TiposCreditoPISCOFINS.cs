/*
 * Typed collection of TipoCreditoPISCOFINS objects; the filter, sort and select helpers all use
 * the same Codigo key, each forwarding its args unchanged to the matching base method.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoCreditoPISCOFINS.</summary>
	public class TiposCreditoPISCOFINS : BrabevexPersistentCollection<TipoCreditoPISCOFINS>
	{
		public TiposCreditoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(TipoCreditoPISCOFINS.Codigo_Name, args); }
		public void SortByCodigo(params object[] args) { SortBy(TipoCreditoPISCOFINS.Codigo_Name, args); }
		public void SelectCodigo(params object[] args) { Select(TipoCreditoPISCOFINS.Codigo_Name, args); }
	}
}
