using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoContasPagar (nome que ControleParametrosContasPagar usa).</summary>
	public class ColecaoParametrosContasPagar : BrabevexPersistentCollection<ConfiguracaoContasPagar>
	{
		public ColecaoParametrosContasPagar(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
