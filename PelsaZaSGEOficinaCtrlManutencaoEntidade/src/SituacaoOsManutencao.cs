using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Situação de ordem de serviço de manutenção (tabela situacoesosmanutencao) como a nomeiam as telas da oficina (141): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class SituacaoOsManutencao : PelsaZa.SGE.Entidade.SituacaoOsManutencao
	{
		public SituacaoOsManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
