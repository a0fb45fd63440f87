using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de Contrato.</summary>
	public class Contratos : BrabevexPersistentCollection<Contrato>
	{
		public Contratos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
