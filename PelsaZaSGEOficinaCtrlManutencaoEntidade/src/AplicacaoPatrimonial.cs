using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Aplicação patrimonial (tabela aplicacoespatrimoniais) como a nomeiam as telas da oficina (141): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class AplicacaoPatrimonial : PelsaZa.SGE.Entidade.AplicacaoPatrimonial
	{
		public AplicacaoPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
