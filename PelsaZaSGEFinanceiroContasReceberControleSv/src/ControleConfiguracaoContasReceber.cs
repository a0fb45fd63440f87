using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	/// <summary>Configuração do contas a receber de cada empresa (UtilitariosContasReceber).</summary>
	public class ControleConfiguracaoContasReceber : BrabevexControlSv
	{
		public ControleConfiguracaoContasReceber(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The current company's configuration; when it has none, null, or (obrigatorioEncontrar) OfficeManager 2 raised and thrown.</summary>
		public UtilitariosContasReceber ObterConfiguracaoEmpresaCorrente(bool obrigatorioEncontrar)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			UtilitariosContasReceber configuracao = new UtilitariosContasReceber(brabevexPb);
			configuracao.FiltroEmpresa = empresa != null ? empresa.Codigo : "";
			if (empresa != null && configuracao.Exists())
				return configuracao;
			if (obrigatorioEncontrar)
			{
				Thread.Exception.Raise("OfficeManager", 2, "Configuração do módulo de contas a receber não foi cadastrada.");
				throw new System.Exception(Thread.Exception.FullDescription);
			}
			return null;
		}
	}
}
