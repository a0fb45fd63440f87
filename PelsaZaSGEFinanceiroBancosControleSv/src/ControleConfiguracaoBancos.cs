/*
 * Looks up the bank configuration by the current company's code, loading at most one record. With
 * no current company, the filter gets null. An empty result raises message 1 of c-BancosSv and
 * stops with an exception.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>The banks configuration of the current company.</summary>
	public class ControleConfiguracaoBancos : BrabevexControlSv
	{
		public ControleConfiguracaoBancos(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The current company's configuration; raises c-BancosSv 1 when the company has none.</summary>
		public ConfiguracaoBancos Configuracao
		{
			get
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				ConfiguracoesBancos configuracoes = new ConfiguracoesBancos(brabevexPb);
				configuracoes.FilterByEmpresaConfiguracao(empresa == null ? null : empresa.Codigo);
				configuracoes.LoadSet(false, 1);
				if (!configuracoes.HasObjects)
				{
					Thread.Exception.Raise("c-BancosSv", 1);
					// Throws with the raised message's full description so that the getter never
					// returns without a configuration.
					throw new Exception(Thread.Exception.FullDescription);
				}
				return configuracoes.CurrentObject;
			}
		}
	}
}
