using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de coletas de preço de fornecedores.</summary>
	public class ColetasPrecosFornecedores : BrabevexPersistentCollection<ColetaPrecoFornecedor>
	{
		public ColetasPrecosFornecedores(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
