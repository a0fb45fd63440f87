/*
 * Typed collection of ConfiguracaoCtrlManutencao rows, adding nothing beyond the broker
 * constructor it passes to the base.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoCtrlManutencao.</summary>
	public class ConfiguracoesCtrlManutencao : BrabevexPersistentCollection<ConfiguracaoCtrlManutencao>
	{
		public ConfiguracoesCtrlManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
