using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Aplicação patrimonial (tabela aplicacoespatrimoniais) como a nomeia o relatório de apuração de custos (219): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class AplicacaoPatrimonial : PelsaZa.SGE.Entidade.AplicacaoPatrimonial
	{
		public AplicacaoPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
