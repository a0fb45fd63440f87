using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Tipo de aplicação patrimonial (tabela tiposaplicacao) como o nomeia o relatório de apuração de custos (219): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class TipoAplicacao : PelsaZa.SGE.Entidade.TipoAplicacao
	{
		public TipoAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
