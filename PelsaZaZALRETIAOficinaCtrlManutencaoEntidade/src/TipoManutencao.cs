using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Tipo de manutenção (tabela tiposmanutencao) como a nomeia o relatório de apuração de custos (219): a mesma entidade de PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.</summary>
	public class TipoManutencao : PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao
	{
		public TipoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
