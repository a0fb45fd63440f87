using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ClassificacaoFiscal.</summary>
	public class ClassificacoesFiscais : BrabevexPersistentCollection<ClassificacaoFiscal>
	{
		public ClassificacoesFiscais(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
