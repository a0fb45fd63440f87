/*
 * Typed collection of ServicoOS whose two filters pass the entity's OS or Servico name constant,
 * with the caller's arguments unchanged, to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ServicoOS.</summary>
	public class ServicosOS : BrabevexPersistentCollection<ServicoOS>
	{
		public ServicosOS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOS(params object[] args) { FilterBy(ServicoOS.OS_Name, args); }
		public void FilterByServico(params object[] args) { FilterBy(ServicoOS.Servico_Name, args); }
	}
}
