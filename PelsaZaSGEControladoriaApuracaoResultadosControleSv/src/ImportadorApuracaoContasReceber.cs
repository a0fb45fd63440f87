/*
 * Receivables specialisation: stamps postings with the receivables namespace and finds and caches
 * the default account per credit/debit type and company. It also loads a receivable document's
 * pre-postings together with their rounded total. That collection and total are the inputs a
 * subclass passes to ReiniciarControleRateio and ObterValorRateado in the base class to split a
 * document amount.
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
	/// Summary description for ImportadorApuracaoContasReceber.
	/// </summary>
	public abstract class ImportadorApuracaoContasReceber : ImportadorApuracao
	{
		#region Implementação dos métodos abstratos
		protected override string NamespaceObjetoOrigem
		{
			get {return "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira";}
		}

		#endregion

		#region Constructor
		protected ImportadorApuracaoContasReceber(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
			
		}
		#endregion

		#region Métodos concretos para uso geral.

		/// <summary>
		/// Caches the same way as the payables version: the key is "type-company" and only found
		/// accounts are stored. A missing configuration throws with a message naming both the type
		/// and the company.
		/// </summary>
		protected int ObterContaPadrao(int idTipoCreditoDebito, string filtroEmpresa)
		{
			string chaveHash = string.Concat(idTipoCreditoDebito.ToString(), "-", filtroEmpresa);

			if (!this.cacheContaPadrao.ContainsKey(chaveHash))
			{
				ContaPadraoARCR cpadrao = new ContaPadraoARCR(brabevexPb);
				cpadrao.SetSProperty(ContaPadraoARCR.CDComplementar_Name, idTipoCreditoDebito);
				cpadrao.FiltroEmpresa = filtroEmpresa;

				if (cpadrao.Exists())
				{
					this.cacheContaPadrao[chaveHash] = cpadrao.GetSProperty(ContaPadraoARCR.ContaARPadrao_Name);
				}
				else
				{
					TipoCDComplementar tipoCD = new TipoCDComplementar(brabevexPb);
					tipoCD.Load(idTipoCreditoDebito);
					Thread.Exception.Raise("OfficeManager", 2, string.Format("Contas de lançamento complementar não encontradas. Cadastre contas padrão para o lançamento complementar do contas a receber. {0}Tipo crédito/débito complementar: {1}{0}Empresa: {2}", Environment.NewLine, tipoCD.PsFormat(), filtroEmpresa));
					throw new Exception(Thread.Exception.FullDescription);
				}
			}
			return (int) this.cacheContaPadrao[chaveHash];
		}
			
			
		/// <summary>
		/// Loads every pre-posting linked to the document and returns the sum of their Valor in
		/// total, rounded to 2 decimals. A null document gives total 0 and a null collection, so
		/// callers must check before looping. The collection is rewound after summing, so the
		/// caller's loop starts at the first item.
		/// </summary>
		protected PreLancsCRApuracao ObterPreLancamentos(DocumentosReceber documento, out decimal total)
		{
			if (documento == null)
			{
				total = 0;
				return null;
			}
			
			PreLancsCRApuracao preCR = new PreLancsCRApuracao(brabevexPb);
			preCR.FilterByDocumentoApuracao(documento);
			preCR.SelectAll();
			preCR.LoadSet();

			total = 0;
			foreach (PreLancCRApuracao pre in preCR)
				total += pre.Valor;
			
			total = Math.Round(total,2);

			if (preCR.HasObjects)
				preCR.MoveFirst();

			return preCR;
		}

		#endregion Métodos concretos para uso geral.
		
		#region Membros privados

		private Hashtable cacheContaPadrao = new Hashtable();

		#endregion Membros privados
	}
}
