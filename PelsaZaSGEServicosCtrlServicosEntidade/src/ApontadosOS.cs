/*
 * Collection of ApontadoOS whose one helper forwards the caller's arguments to FilterBy under
 * ApontadoOS.SolicitacaoOS_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ApontadoOS.</summary>
	public class ApontadosOS : BrabevexPersistentCollection<ApontadoOS>
	{
		public ApontadosOS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterBySolicitacaoOS(params object[] args) { FilterBy(ApontadoOS.SolicitacaoOS_Name, args); }
	}
}
