/*
 * Plain collection of TabelaIdentNaturezaOperacoes with no typed filter or sort helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de TabelaIdentNaturezaOperacoes.</summary>
	public class TabelasIdentNaturezaOperacoes : BrabevexPersistentCollection<TabelaIdentNaturezaOperacoes>
	{
		public TabelasIdentNaturezaOperacoes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
