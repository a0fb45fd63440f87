/*
 * Typed collection of TipoApuracaoValorServico with two methods that call the base Select, not
 * FilterBy, with the CobrarDocCP or CobrarTaxaCP name constant and the caller's arguments.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de TipoApuracaoValorServico.</summary>
	public class TiposApuracoesValoresServicos : BrabevexPersistentCollection<TipoApuracaoValorServico>
	{
		public TiposApuracoesValoresServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCobrarDocCP(params object[] args) { Select(TipoApuracaoValorServico.CobrarDocCP_Name, args); }
		public void SelectCobrarTaxaCP(params object[] args) { Select(TipoApuracaoValorServico.CobrarTaxaCP_Name, args); }
	}
}
