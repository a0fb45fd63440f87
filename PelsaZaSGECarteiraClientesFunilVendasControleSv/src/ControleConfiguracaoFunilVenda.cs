using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	/// <summary>The sales funnel configuration of the current company.</summary>
	public class ControleConfiguracaoFunilVenda : BrabevexControlSv
	{
		public ControleConfiguracaoFunilVenda(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// The current company's configuration. When it has none: raises c-FunilVendasSv 1 and throws if exigir, else
		/// returns null.
		/// </summary>
		public ConfiguracaoFunilVenda ObterConfiguracaoFunilVendaCorrente(bool exigir)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			ConfiguracoesFunisVendas configuracoes = new ConfiguracoesFunisVendas(brabevexPb);
			configuracoes.FilterByEmpresaConfiguracao(empresa);
			configuracoes.LoadSet(false, 1);
			if (configuracoes.HasObjects)
				return configuracoes.CurrentObject;
			if (!exigir)
				return null;
			Thread.Exception.Raise("c-FunilVendasSv", 1);
			throw new Exception(Thread.Exception.FullDescription);
		}
	}
}
