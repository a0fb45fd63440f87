using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Ordem de serviço de manutenção (tabela ordensservicomanutencao) como a nomeiam as telas da oficina (141): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class OrdemServicoManutencao : PelsaZa.SGE.Entidade.OrdemServicoManutencao
	{
		public OrdemServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
