/*
 * Typed collection of TipoPrestadorServico objects with one filter helper on Codigo and select
 * helpers on Categoria and PercentBaseCalcIR, each forwarding its args unchanged to the base
 * method.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoPrestadorServico.</summary>
	public class TiposPrestadoresServicos : BrabevexPersistentCollection<TipoPrestadorServico>
	{
		public TiposPrestadoresServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(TipoPrestadorServico.Codigo_Name, args); }
		public void SelectCategoria(params object[] args) { Select(TipoPrestadorServico.Categoria_Name, args); }
		public void SelectPercentBaseCalcIR(params object[] args) { Select(TipoPrestadorServico.PercentBaseCalcIR_Name, args); }
	}
}
