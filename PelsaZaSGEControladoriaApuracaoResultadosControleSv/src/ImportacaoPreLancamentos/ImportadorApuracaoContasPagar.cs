/*
 * Shared base for accounts-payable importers, fixing their origin namespace while subclasses
 * provide the form and Importar. ObterContaPadrao resolves the default account for a complementary
 * credit/debit type and company, caching it per pair. CalcularValorTotalApuracao returns a
 * document's apportioned total. When that total is zero it falls back to the summed pre-entry
 * values of the documents invoiced by the substitute document.
 */
using System;
using Brabevex.Server;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Collections;

using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
   public abstract class ImportadorApuracaoContasPagar : ImportadorApuracao
   {
      protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira"; } }

      /// <summary>
      /// Maps "type-company" keys to default account ids; it lives as long as the importer
      /// instance.
      /// </summary>
      private Hashtable cacheContasPadrao = new Hashtable();


      protected ImportadorApuracaoContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, PelsaZa.SGE.Entidade.Empresas filtroEmpresas)
         : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
      {
      }

      /// <summary>
      /// Example key for type 5 and company "01": "5-01". When no default account is configured,
      /// the error names the type and an exception is thrown; nothing is cached, so a later call
      /// queries again.
      /// </summary>
      protected int ObterContaPadrao(int idTipoCdComp, string filtroEmpresa)
      {
         string key = idTipoCdComp.ToString() + "-" + filtroEmpresa;
         if (!cacheContasPadrao.ContainsKey(key))
         {
            ContaPadraoARCP cp = new ContaPadraoARCP(this.brabevexPb); // uma conta respectiva a cada tipo de cdcomp complementar
            cp.SetSProperty(ContaPadraoARCP.CDComplementar_Name, idTipoCdComp);
            cp.FiltroEmpresa = filtroEmpresa;
            if (cp.Exists())
            {
               object idConta = cp.GetSProperty(ContaPadraoARCP.ContaARPadrao_Name);
               cacheContasPadrao[key] = idConta;
            }
            else
            {
               string msg = String.Empty;
               TipoCDComplementar tipo = new TipoCDComplementar(this.brabevexPb);
               tipo.AutoID = idTipoCdComp;
               tipo.Load();
               msg = tipo.PsFormat();
               Thread.Exception.Raise("OfficeManager", 2, String.Format("Contas de lançamento complementar não encontradas. Cadastre contas padrão para o lançamento complementar do contas a pagar. {0}Tipo crédito/débito complementar: {1}", Environment.NewLine, msg));
               throw new Exception(Thread.Exception.FullDescription);
            }
         }
         return (int)cacheContasPadrao[key];
      }

      /// <summary>
      /// A null source returns 0. A stored TotalLancadoApuracao of exactly zero triggers the
      /// substitute lookup.
      /// </summary>
      protected decimal CalcularValorTotalApuracao(BrabevexPersistentObject fonteDados)
      {
         decimal vlPreLcto = 0.0m;
         if (fonteDados != null)
         {
            vlPreLcto = UtilidadesSv.LerDecimal(fonteDados, Documento.TotalLancadoApuracao_Name);
            if (vlPreLcto == 0)
            {
               vlPreLcto = CalcularValorTotalApuracaoDocumentoSubstituto(fonteDados);
            }
         }
         return vlPreLcto;
      }

      /// <summary>
      /// Uses the IdSubstituto column of the source. Only a positive id is looked up; otherwise, or
      /// when no row returns, the result is 0.
      /// </summary>
      private decimal CalcularValorTotalApuracaoDocumentoSubstituto(BrabevexPersistentObject fonteDados)
      {
         decimal vlPreLcto = 0.0m;
         int idSubstituto = UtilidadesSv.LerInt(fonteDados, "IdSubstituto");
         
         if (idSubstituto > 0)
         {
            Documento doc = new Documento(this.brabevexPb);
            doc.AutoId = idSubstituto;

            DocumentosFaturaCP substituicoes = new DocumentosFaturaCP(this.brabevexPb);
            substituicoes.FilterByDocumentoFatura(doc);

            PreLancsCPApuracao preLctos = new PreLancsCPApuracao(this.brabevexPb);
            Join(preLctos, substituicoes);
            // The SUM aggregate collapses the pre-entry values into one row, read from
            // CurrentObject.
            preLctos.BrabevexSelect(PreLancCPApuracao.Valor_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, PreLancCPApuracao.Valor_Name);
            preLctos.LoadSet();
            if (preLctos.HasObjects)
            {
               vlPreLcto = UtilidadesSv.LerDecimal(preLctos.CurrentObject, PreLancCPApuracao.Valor_Name);
            }
         }
         return vlPreLcto;
      }

      /// <summary>
      /// Inner join keeping pre-entries whose DocumentoApuracao is a document invoiced under the
      /// substitute fatura.
      /// </summary>
      private void Join(PreLancsCPApuracao preLctos, DocumentosFaturaCP substituicoes)
      {
         preLctos.BrabevexFilterBy((short)0, "", (short)0, PreLancCPApuracao.DocumentoApuracao_Name, "=", BRABEVEX_JOIN_TYPE.INNER, substituicoes
            , DocumentoFaturaCP.DocumentoFaturado_Name, (short)0);
      }
   }
}
