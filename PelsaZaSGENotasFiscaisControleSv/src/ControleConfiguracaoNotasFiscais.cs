using Brabevex;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>Configuração de notas fiscais da empresa corrente.</summary>
	public class ControleConfiguracaoNotasFiscais : BrabevexControlSv
	{
		public ControleConfiguracaoNotasFiscais(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The current company's configuration; raises (OfficeManager 2) and throws when it has none.</summary>
		public ConfiguracaoNotasFiscais ConfiguracaoNotasFiscaisEmpresaCorrente
		{
			get
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				ConfiguracaoNotasFiscais configuracao = new ConfiguracaoNotasFiscais(brabevexPb);
				configuracao.EmpresaConfiguracao = empresa;
				if (empresa == null || !configuracao.Exists())
				{
					string texto = "Configuração de notas fiscais da empresa " + (empresa == null ? "" : empresa.Codigo);
					Thread.Exception.Raise("OfficeManager", 2, texto);
					throw new BrabevexApplicationException(texto);
				}
				return configuracao;
			}
		}
	}
}
