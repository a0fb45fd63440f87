using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de ConfiguracaoEscritaFiscal.</summary>
	public class ConfiguracoesEscritaFiscal : BrabevexPersistentCollection<ConfiguracaoEscritaFiscal>
	{
		public ConfiguracoesEscritaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
