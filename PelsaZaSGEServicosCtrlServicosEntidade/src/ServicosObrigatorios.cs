/*
 * Typed collection of ServicoObrigatorio; its one filter hands Servico_Name and the caller's
 * arguments to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ServicoObrigatorio.</summary>
	public class ServicosObrigatorios : BrabevexPersistentCollection<ServicoObrigatorio>
	{
		public ServicosObrigatorios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByServico(params object[] args) { FilterBy(ServicoObrigatorio.Servico_Name, args); }
	}
}
