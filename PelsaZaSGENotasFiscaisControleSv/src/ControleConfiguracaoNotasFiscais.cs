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

		/// <summary>Table ParametroNotasFiscais (one row of the current company's configuration): invoice tab layout and the
		/// two PIS/COFINS base flags.</summary>
		public System.Data.DataSet ObterParametros()
		{
			ConfiguracaoNotasFiscais c = ConfiguracaoNotasFiscaisEmpresaCorrente;
			System.Data.DataSet ds = new System.Data.DataSet("ParametroNotasFiscaisDataset");
			System.Data.DataTable t = ds.Tables.Add("ParametroNotasFiscais");
			t.Columns.Add("ConfiguracaoAbasNotaFiscalSaida", typeof(string));
			t.Columns.Add("AbaterDescontoBCICMSPISCOFINS", typeof(bool));
			t.Columns.Add("AbaterICMSBaseCalculoPISCOFINS", typeof(bool));
			t.Rows.Add(c.ConfiguracaoAbasNFS, c.AbaterDescontoBaseCalculo, c.AbaterICMSBaseCalculoPISCOFINS);
			return ds;
		}

		/// <summary>The current company's configuration; null when it has none, unless obrigatorio (then raised and thrown).</summary>
		public ConfiguracaoNotasFiscais ObterConfiguracaoNotasFiscaisEmpresaCorrente(bool obrigatorio)
		{
			if (obrigatorio)
				return ConfiguracaoNotasFiscaisEmpresaCorrente;
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			return empresa == null ? null : Configuracao(empresa);
		}

		/// <summary>Key of the default payment method of that company's configuration ("" when none).</summary>
		public string ObterMeioPagamentoDefault(string codigoEmpresa)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).ObterEmpresa(codigoEmpresa);
			ConfiguracaoNotasFiscais c = empresa == null ? null : Configuracao(empresa);
			return c == null || c.MeioPagamentoPadrao == null ? "" : c.MeioPagamentoPadrao.EKey;
		}

		private ConfiguracaoNotasFiscais Configuracao(Empresa empresa)
		{
			ConfiguracaoNotasFiscais c = new ConfiguracaoNotasFiscais(brabevexPb);
			c.EmpresaConfiguracao = empresa;
			return c.Exists() ? c : null;
		}
	}
}
