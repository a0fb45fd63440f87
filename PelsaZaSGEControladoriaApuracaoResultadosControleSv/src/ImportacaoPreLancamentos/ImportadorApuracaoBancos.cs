/*
 * Imports the apportionment pre-entries of bank documents as result entries that have a fixed bank
 * origin namespace and form. Importar loads the documents of the chosen companies within the
 * period, excluding the listed operations and cancelled documents, and keeps only those referenced
 * by at least one pre-entry. For each distinct document it loads the pre-entries and posts one
 * entry per pre-entry. Each entry gets competence, forecast cash and realized cash. Competence is
 * set to zero when the document type code is listed in the internal parameter
 * TipoDocumentoBancoNaoGeraCompetencia.
 */
using System;
using System.Collections.Generic;
using Brabevex.Server;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Collections;

using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
   public class ImportadorApuracaoBancos : ImportadorApuracao
   {
      const string ALIAS_IDCONTA = "IdConta";
      const string ALIAS_IDCENTRO = "IdCentro";

      protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.Financeiro.Bancos.Fronteira"; } }
      protected override string NomeFormularioOrigem { get { return "FrmDocumentoBancos"; } }

      public ImportadorApuracaoBancos(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, PelsaZa.SGE.Entidade.Empresas filtroEmpresas)
         : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
      {
      }

      private DocumentosBancos ObterDocumentos()
      {
         DocumentosBancos docs = new DocumentosBancos(brabevexPb);
         // Inner join with FiltroEmpresas on the company code restricts documents to the selected
         // companies.
         docs.BrabevexFilterBy((short)0, "", (short)0, DocumentoBancos.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, FiltroEmpresas, Empresa.Codigo_Name, (short)0);
         docs.FilterByOperacao((short)0, "", (short)1, "<>", (short)3, (short)0);  // Desconsiderar transf entre contas
         docs.FilterByOperacao((short)0, "and", (short)0, "<>", (short)6, (short)0); // desconsiderar lct futuros
         docs.FilterByOperacao((short)0, "and", (short)0, "<>", (short)7, (short)1); // desconsiderar lct "desconsiderar"
         docs.FilterBySituacao("<>", "C"); // desconsiderar lcts cancelados (aqueles que viraram lcts temporarios)
         // This call and the next are joined by "or": a document passes the lower bound when
         // either its launch date or its document date is on or after DataInicial. The upper bound
         // below is built the same way.
         docs.FilterByDataLancamento((short)0, "", (short)1, ">=", DataInicial, (short)0);
         docs.FilterByData((short)0, "or", (short)0, ">=", DataInicial, (short)1);
         docs.FilterByDataLancamento((short)0, "", (short)1, "<=", DataFinal, (short)0); //ISNULL(t0:DtLan,t0:Data) <= l_dataFinal
         docs.FilterByData((short)0, "or", (short)0, "<=", DataFinal, (short)1);
         // Inner join on DocumentoApuracao so that only documents with at least one apportionment
         // pre-entry are loaded.
         PreLancsBCApuracao joinPreLctos = new PreLancsBCApuracao(brabevexPb);
         joinPreLctos.SelectDocumentoApuracao();
         docs.BrabevexFilterBy((short)0, "", (short)0, DocumentoBancos.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, joinPreLctos, PreLancBCApuracao.DocumentoApuracao_Name, (short)0);
         docs.SelectAll();
         docs.LoadSet();
         return docs;
      }

      /// <summary>
      /// Loads the pre-entries of one document, limited to the selected companies.
      /// </summary>
      private PreLancsBCApuracao ObterPreLancamentos(DocumentoBancos doc)
      {
         PreLancsBCApuracao preLctos = new PreLancsBCApuracao(brabevexPb);
         preLctos.BrabevexFilterBy((short)0, "", (short)0, PreLancBCApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, FiltroEmpresas, Empresa.Codigo_Name, (short)0);
         preLctos.FilterByDocumentoApuracao(doc);
         preLctos.SelectAll();
         preLctos.LoadSet();
         return preLctos;
      }

      public override void Importar()
      {
         // Seleciona os documentos de banco no intervalo de analise
         // para cada documento
         // Seleciona os pre-lanctos do documento
         // para cada pre-loncto
         // efetua o lancamento de apuracao e relaciona a conta, o centro, o pre-lancto, a analise de rateio e o rateio da analise do rateio
         ArrayList docsBancos = new ArrayList();
         DocumentosBancos docs = ObterDocumentos();
         List<string> codigosTiposDocsNaoGeramCompetencia = ObterCodigosTiposDocumentosNaoGeramCompetencia();
         foreach (DocumentoBancos doc in docs)
         {
            // docsBancos records the AutoIds already processed, so a document appearing more than
            // once in the result set is imported once. Without it, its pre-entries would be posted
            // again and, since posting adds to existing values, doubled.
            if (!docsBancos.Contains(doc.AutoId))
            {
               docsBancos.Add(doc.AutoId);
               PreLancsBCApuracao preLctos = ObterPreLancamentos(doc);
               foreach (PreLancBCApuracao preLcto in preLctos)
               {
                  // Share of this pre-entry in the document, e.g. 250 of a 1000 document gives
                  // 0.25.
                  decimal porcentagem = ObterPorcentagem(preLcto.Valor, doc.Valor);
                  // Listed document types still post forecast and realized cash, but their
                  // competence amount is 0.
                  decimal vlCompetencia = (codigosTiposDocsNaoGeramCompetencia.Contains(doc.Tipo.Codigo)) ? 0.00m : preLcto.Valor;

                  // The document date and AutoId identify the entry, and the center, account and
                  // project come from the pre-entry. The pre-entry value fills both forecast and
                  // realized cash, the budget is 0 and there is no complementary code.
                  EfetuarLancamentoApuracao(doc.Data,
                     (int)preLcto.GetSProperty(PreLancBCApuracao.CentroApuracao_Name),
                     (int)preLcto.GetSProperty(PreLancBCApuracao.ContaApuracao_Name),
                     UtilidadesSv.LerInt(preLcto, PreLancBCApuracao.Projeto_Name),
                     doc.AutoId,
                     vlCompetencia,
                     preLcto.Valor,
                     preLcto.Valor,
                     0.0m,
                     preLcto.Historico,
                     porcentagem,
                     String.Empty,
                     doc.FiltroEmpresa);
               }
            }
         }
      }

      /// <summary>
      /// Reads the parameter value of the selected companies and splits it on ';', so "A;B" yields
      /// "A" and "B". Without the parameter the list is empty and every document type generates
      /// competence.
      /// </summary>
      private List<string> ObterCodigosTiposDocumentosNaoGeramCompetencia()
      {
         List<string> codigosTiposDocumentosNaoGeramCompetencia = new List<string>();
         ParametrosInternos parametrosInternos = new ParametrosInternos(brabevexPb);
         parametrosInternos.BrabevexFilterBy((short)0, "", (short)0, ParametroInterno.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, FiltroEmpresas, Empresa.Codigo_Name, (short)0);
         parametrosInternos.FilterByNomeParametro("TipoDocumentoBancoNaoGeraCompetencia");
         parametrosInternos.LoadSet();
         if (parametrosInternos.HasObjects)
            codigosTiposDocumentosNaoGeramCompetencia.AddRange(parametrosInternos.CurrentObject.Valor.Split(';'));
         return codigosTiposDocumentosNaoGeramCompetencia;
      }
   }
}
