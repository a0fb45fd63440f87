using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Bomba de combustível (tabela bombascombustivel) como a nomeiam os relatórios da oficina (183, 219): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class BombaCombustivel : PelsaZa.SGE.Entidade.BombaCombustivel
	{
		public BombaCombustivel(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
