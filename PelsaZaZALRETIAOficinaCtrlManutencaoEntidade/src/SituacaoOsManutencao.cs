using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Situação de ordem de serviço de manutenção (tabela situacoesosmanutencao) como a nomeia o relatório de apuração de custos (219): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class SituacaoOsManutencao : PelsaZa.SGE.Entidade.SituacaoOsManutencao
	{
		public SituacaoOsManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
