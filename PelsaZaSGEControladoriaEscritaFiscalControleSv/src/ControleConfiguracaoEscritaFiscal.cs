/*
 * Loads the fiscal bookkeeping configuration for a company and exposes a few related helpers. The
 * two lookups resolve a company by code through ControleEmpresa and then find that company's
 * ConfiguracaoEscritaFiscal. They return null when none exists, and rethrow any failure with the
 * thread's recorded exception description. The helpers check that a directory exists, confirm a
 * company code, and build a dataset of the current company's default NFS species. Each method
 * creates its own objects from the shared persistence broker.
 */
namespace	PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	using System;
	using System.Data;

	using PelsaZa.SGE.Controladoria.EscritaFiscal.Definicoes;
	using PelsaZa.SGE.ControleSv;
	using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
	using PelsaZa.SGE.Entidade;
	using Brabevex.Client;
	using Brabevex.Server;
	using Brabevex.Server.Control;
	using Brabevex.Server.Persistence;


	public class ControleConfiguracaoEscritaFiscal : BrabevexControlSv
	{
		#region Construtores

		public ControleConfiguracaoEscritaFiscal(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{}

		#endregion	
		
		public ConfiguracaoEscritaFiscal ObterConfiguracaoEmpresa(string codigoEmpresa)
		{
			try
			{
				PelsaZa.SGE.ControleSv.ControleEmpresa controleEmpr= new ControleEmpresa(this.brabevexPb);
				PelsaZa.SGE.Entidade.Empresa empresa= controleEmpr.ObterEmpresa(codigoEmpresa);
				empresa.Load();
				ConfiguracaoEscritaFiscal obj= new ConfiguracaoEscritaFiscal(this.brabevexPb);
				obj.Empresa = empresa;
				// The configuration is matched through the company assigned just above; when none
				// is found the caller gets null instead of an exception.
				if (obj.Exists())
				{
					return obj;
				}
				else
				{
					return null;
				}
			}
			catch(Exception e)
			{
				e.ToString();
				// The caught exception is kept as the inner exception; the rethrown message comes
				// from the thread's recorded exception description.
				throw new Exception(this.Thread.Exception.FullDescription, e);
			}
		}

		public ConfiguracaoEscritaFiscal ObterConfiguracaoEmpresaModeloLivro(string codigoEmpresa)
		{
			try
			{
				PelsaZa.SGE.ControleSv.ControleEmpresa controleEmpr= new ControleEmpresa(this.brabevexPb);
				PelsaZa.SGE.Entidade.Empresa empresa= controleEmpr.ObterEmpresa(codigoEmpresa);
				empresa.Load();
				ConfiguracoesEscritaFiscal configuracoesEscritaFiscal = new ConfiguracoesEscritaFiscal(this.brabevexPb);
				configuracoesEscritaFiscal.FilterByEmpresa(empresa);
				configuracoesEscritaFiscal.LoadSet();
				ConfiguracaoEscritaFiscal obj = new ConfiguracaoEscritaFiscal(this.brabevexPb);
				// The result is whichever object is current in the company-filtered set after
				// LoadSet, so with several configurations only that one is returned.
				obj = configuracoesEscritaFiscal.CurrentObject;
				obj.Load();
				if (obj.Exists())
				{
					return obj;
				}
				else
				{
					return null;
				}
			}
			catch(Exception e)
			{
				e.ToString();
				throw new Exception(this.Thread.Exception.FullDescription, e);
			}
		}

		public bool VerificaCaminhoArq(string caminho)
		{
			// Only directories count, so a path naming a file, or a null or empty path, returns
			// false.
			if (!System.IO.Directory.Exists(caminho))
			{
				return false;
			}else
			{
				return true;
			}
		}

		/// <summary>
		/// Returns the code only when a company with it exists, otherwise an empty string.
		/// </summary>
		public string ObtemEmpresa(string empresa)
		{
			Empresa empr = new Empresa(this.brabevexPb);
			empr.Codigo = empresa;
			empr.Load();
			if (empr.Exists())
			{
				return empr.Codigo;
			}
			else
			{
				return "";
			}
		}

		public DataSet ObterParametros()
		{
			ConfiguracoesEscritaFiscal configuracoesFiscal = new ConfiguracoesEscritaFiscal(this.brabevexPb);
			// Filters by the company that ControleEmpresa reports as current, not by any code
			// passed in.
			configuracoesFiscal.FilterByEmpresa((Empresa)new ControleEmpresa(this.brabevexPb).EmpresaCorrente);
			configuracoesFiscal.LoadSet();
			ParametroEscritaFiscalDataset parametroEscrita= new ParametroEscritaFiscalDataset();
			ConfiguracaoEscritaFiscal config;
			// Adds one row per configuration, copying only EspeciePadraoNFS; with no
			// configurations the table is returned empty.
			for(ConfiguracoesEscritaFiscal.ConfiguracoesEscritaFiscalEnumerator i= configuracoesFiscal.GetEnumerator();i.MoveNext();)
			{
				config = i.Current;
				ParametroEscritaFiscalDataset.ParametroEscritaFiscalRow parametroTabDataset;
				parametroTabDataset = parametroEscrita.ParametroEscritaFiscal.NewParametroEscritaFiscalRow();
				parametroTabDataset.EspeciePadraoNFS= config.EspeciePadraoNFS;
				parametroEscrita.ParametroEscritaFiscal.AddParametroEscritaFiscalRow(parametroTabDataset);
			}		
			return parametroEscrita;
		}
	}
}
