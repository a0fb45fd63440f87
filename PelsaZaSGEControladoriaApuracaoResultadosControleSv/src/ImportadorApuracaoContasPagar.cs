/*
 * Payables specialisation: stamps postings with the payables namespace and finds the default
 * account for a complementary credit/debit type and company. Each lookup is cached per instance
 * under the type id and company filter, so the database is queried once per pair. When no default
 * account is configured, an error naming the type is raised and an exception thrown.
 */
using System;
using System.Collections;
using Brabevex.Context;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	/// <summary>
	/// Summary description for ImportadorApuracaoContasPagar.
	/// </summary>
	public abstract class ImportadorApuracaoContasPagar : ImportadorApuracao
	{
		#region Implementação de métodos abstratos
		protected override string NamespaceObjetoOrigem
		{
			get {return "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira";}
		}

		#endregion

		#region Constructor
		protected ImportadorApuracaoContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
			
		}
		#endregion

		#region Métodos concretos para uso geral.

		/// <summary>
		/// Builds the cache key from the type and company; for example, type 7 with filter "01"
		/// gives "7-01". Only found accounts are cached. On a miss, the type is loaded only to
		/// describe it in the message before throwing, so nothing is stored for that key.
		/// </summary>
		protected int ObterContaPadrao(int idTipoCdComp, string filtroEmpresa)
		{
			string chaveHash = string.Concat(idTipoCdComp.ToString(), "-", filtroEmpresa);

			if (!cacheContasPadrao.ContainsKey(chaveHash))
			{
				ContaPadraoARCP cpadrao = new ContaPadraoARCP(brabevexPb);
				cpadrao.SetSProperty(ContaPadraoARCP.CDComplementar_Name, idTipoCdComp);
				cpadrao.FiltroEmpresa = filtroEmpresa;

				if (cpadrao.Exists())
				{
					object pCta = cpadrao.GetSProperty(ContaPadraoARCP.ContaARPadrao_Name);
                    cacheContasPadrao[chaveHash] = pCta;
				}
				else
				{
					string tipoCD = string.Empty;
					TipoCDComplementar tipoCDComp = new TipoCDComplementar(brabevexPb);
					tipoCDComp.AutoID = idTipoCdComp;
					tipoCDComp.Load();
					tipoCD = tipoCDComp.PsFormat();

					Thread.Exception.Raise("OfficeManager", 2, string.Format("Contas de lançamento complementar não encontradas. Cadastre contas padrão para o lançamento complementar do contas a pagar. {0}Tipo crédito/débito complementar: {1}", Environment.NewLine, tipoCD));
					throw new Exception(Thread.Exception.FullDescription);
				}
			}
			// The cached value is the account property read from ContaPadraoARCP, cast to int.
			return (int) cacheContasPadrao[chaveHash];
		}
		#endregion

		#region Membros Privados
		private Hashtable cacheContasPadrao = new Hashtable();
		#endregion
	}
}
