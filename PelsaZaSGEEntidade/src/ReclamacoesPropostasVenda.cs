/*
 * Collection of ReclamacaoPropostaVenda with no typed filter, select or sort helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ReclamacaoPropostaVenda.</summary>
	public class ReclamacoesPropostasVenda : BrabevexPersistentCollection<ReclamacaoPropostaVenda>
	{
		public ReclamacoesPropostasVenda(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
