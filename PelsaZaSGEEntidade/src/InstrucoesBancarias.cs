/*
 * Collection of InstrucaoBancaria whose three helpers forward the caller's arguments to the
 * inherited FilterBy on carteira, client or bank, so a query can narrow by any of them.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de InstrucaoBancaria.</summary>
	public class InstrucoesBancarias : BrabevexPersistentCollection<InstrucaoBancaria>
	{
		public InstrucoesBancarias(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCartreiraInstrucao(params object[] args) { FilterBy(InstrucaoBancaria.CartreiraInstrucao_Name, args); }
		public void FilterByClienteInstrucao(params object[] args) { FilterBy(InstrucaoBancaria.ClienteInstrucao_Name, args); }
		public void FilterByBanco(params object[] args) { FilterBy(InstrucaoBancaria.Banco_Name, args); }
	}
}
