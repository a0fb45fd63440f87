/*
 * Typed collection of ConfiguracaoApuracao whose filter passes its arguments straight to FilterBy
 * under the entity's own field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ConfiguracaoApuracao.</summary>
	public class ConfiguracoesApuracao : BrabevexPersistentCollection<ConfiguracaoApuracao>
	{
		public ConfiguracoesApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(ConfiguracaoApuracao.FiltroEmpresa_Name, args); }
	}
}
