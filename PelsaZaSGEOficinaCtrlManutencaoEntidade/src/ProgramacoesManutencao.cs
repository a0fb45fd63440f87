/*
 * Typed collection of ProgramacaoManutencao over a persistence broker, adding no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de ProgramacaoManutencao.</summary>
	public class ProgramacoesManutencao : BrabevexPersistentCollection<ProgramacaoManutencao>
	{
		public ProgramacoesManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
