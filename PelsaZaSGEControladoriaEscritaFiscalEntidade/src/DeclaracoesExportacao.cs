/*
 * Typed collection of export declarations; its one helper forwards its arguments to the base
 * FilterBy on PeriodoFiscal.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DeclaracaoExportacao.</summary>
	public class DeclaracoesExportacao : BrabevexPersistentCollection<DeclaracaoExportacao>
	{
		public DeclaracoesExportacao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DeclaracaoExportacao.PeriodoFiscal_Name, args); }
	}
}
