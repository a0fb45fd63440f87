using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Ponto de controle (tabela pontoscontrole) como a nomeiam as telas da oficina (141): a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class PontoControle : PelsaZa.SGE.Entidade.PontoControle
	{
		public PontoControle(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
