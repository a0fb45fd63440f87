/*
 * Typed collection of PreLancamentoContabil. Each helper passes its params array unchanged to the
 * inherited FilterBy, together with one of the entity's _Name constants. The helpers cover the
 * RPA, outgoing-invoice, bank and settlement origins and the Importado flag.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancamentoContabil.</summary>
	public class PreLancamentosContabeis : BrabevexPersistentCollection<PreLancamentoContabil>
	{
		public PreLancamentosContabeis(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByRPAOrigem(params object[] args) { FilterBy(PreLancamentoContabil.RPAOrigem_Name, args); }
		public void FilterByNFSOrigem(params object[] args) { FilterBy(PreLancamentoContabil.NFSOrigem_Name, args); }
		public void FilterByImportado(params object[] args) { FilterBy(PreLancamentoContabil.Importado_Name, args); }
		public void FilterByDocumentoBCOrigem(params object[] args) { FilterBy(PreLancamentoContabil.DocumentoBCOrigem_Name, args); }
		public void FilterByDocumentoBaixaOrigem(params object[] args) { FilterBy(PreLancamentoContabil.DocumentoBaixaOrigem_Name, args); }
	}
}
