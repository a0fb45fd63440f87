/*
 * Typed collection of fiscal-writing configurations, with a helper that forwards its arguments to
 * the base FilterBy on the Empresa field, and a typed enumerator.
 */
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de ConfiguracaoEscritaFiscal.</summary>
	public class ConfiguracoesEscritaFiscal : BrabevexPersistentCollection<ConfiguracaoEscritaFiscal>
	{
		public ConfiguracoesEscritaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresa(params object[] args) { FilterBy(ConfiguracaoEscritaFiscal.Empresa_Name, args); }
		public class ConfiguracoesEscritaFiscalEnumerator : BrabevexPersistentEnumerator<ConfiguracaoEscritaFiscal> { public ConfiguracoesEscritaFiscalEnumerator(ConfiguracoesEscritaFiscal c) : base(c) { } }
		/// <summary>
		/// Declared with new, so only references typed as ConfiguracoesEscritaFiscal get this
		/// enumerator.
		/// </summary>
		public new ConfiguracoesEscritaFiscalEnumerator GetEnumerator() { return new ConfiguracoesEscritaFiscalEnumerator(this); }
	}
}
