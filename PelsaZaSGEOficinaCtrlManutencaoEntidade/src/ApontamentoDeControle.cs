using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Apontamento de controle (tabela apontamentosdecontrole) como a nomeiam as telas da oficina (141): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class ApontamentoDeControle : PelsaZa.SGE.Entidade.ApontamentoDeControle
	{
		public ApontamentoDeControle(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
