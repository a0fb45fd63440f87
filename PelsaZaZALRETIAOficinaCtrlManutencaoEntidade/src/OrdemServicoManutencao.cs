using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Ordem de serviço de manutenção (tabela ordensservicomanutencao) como a nomeia o relatório de apuração de custos (219): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class OrdemServicoManutencao : PelsaZa.SGE.Entidade.OrdemServicoManutencao
	{
		public OrdemServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
