/*
 * Builds a broker bonus report as a DataSet holding one table. GerarRelatorioBonusCorretor loads
 * the current company's sale proposals with a contract dated up to the end date, joined to client,
 * unit, receipt model, development and commissioned broker, and can be narrowed to one broker. For
 * each proposal, DeveSerBonificadaNoPeriodo and OrigemNoPeriodo check whether a chosen installment
 * was settled inside the period, by bank reconciliation date or by liquidation date. Popular then
 * adds a row with the computed intermediation and bonus values. The eligibility check runs its own
 * queries for every proposal, so cost grows with the number of proposals loaded.
 */
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Control;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using System;
using System.Data;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
   public class ControleRelatorioBonusCorretor : BrabevexControlSv
   {
      /// <summary>
      /// These names serve twice: as aliases in the Select calls, which Popular reads back through
      /// GetSProperty, and as column names of the output table. A select alias and the name Popular
      /// reads must stay equal.
      /// </summary>
      private const string CORRETOR = "Corretor";
      private const string CONTRATO = "Contrato";
      private const string ORIGEM = "Origem";
      private const string CLIENTE = "Cliente";
      private const string UNIDADE = "Unidade";
      private const string VALOR_VENDA = "ValorVenda";
      private const string VALOR_TOTAL_UNIDADES = "ValorTotalUnidades";
      private const string CODIGO_MODELO_RECEBIMENTO = "CodigoModeloRecebimento";
      private const string VALOR_ITERMEDIACAO = "ValorItermediacao";
      private const string PERCENTUAL_BONUS = "PercentualBonus";
      private const string VALOR_BONUS = "ValorBonus";
      private const string COMISSAOCORRETOR = "ComissaoCorretor";
      /// <summary>
      /// OrigemNoPeriodo and Popular compare origem only against CONCILIACAO, so any other value
      /// takes the receipt path and is labelled "REC".
      /// </summary>
      private const string CONCILIACAO = "C";
      private const string RECEBIMENTO = "R";
      private const string CORRETOR_ID = "CorretorId";

      public ControleRelatorioBonusCorretor(BrabevexPersistenceBroker brabevexPb)
         : base(brabevexPb)
      {
      }

      /// <summary>
      /// An idCorretor of zero or less reports every broker. Both dates are inclusive, and
      /// parcelaAplicacao is the installment number whose settlement decides eligibility.
      /// </summary>
      public DataSet GerarRelatorioBonusCorretor(int idCorretor, DateTime dataInicial, DateTime dataFinal, string origem, int parcelaAplicacao)
      {
         #region Tabelas Auxiliares

         AgentesComerciais acs = new AgentesComerciais(brabevexPb);
         ModelosRecebimento mds = new ModelosRecebimento(brabevexPb);
         Pessoas pss = new Pessoas(brabevexPb);

         Clientes cls = new Clientes(brabevexPb);
         // Each FilterBy call links one collection to another, so the collections below form one
         // joined query that pvus.LoadSet runs.
         cls.FilterByPessoaCliente(pss);

         Empreendimentos emps = new Empreendimentos(brabevexPb);

         UnidadesEmpreendimento ues = new UnidadesEmpreendimento(brabevexPb);
         ues.FilterByEmpreendimento(emps);

         #endregion

         #region Buscas

         PropostasVendasUnidades pvus = new PropostasVendasUnidades(brabevexPb);
         pvus.FilterByClienteProposta(cls);
         pvus.FilterByUnidadeVendida(ues);
         pvus.FilterByModeloRecebimentoReferencia(mds);
         pvus.FilterByCorretorComissionado(acs);
         pvus.FilterByEmpresaProponente(new ControleEmpresa(brabevexPb).EmpresaCorrente);
         // The contract date is bounded only from above. Whether a proposal falls in the period is
         // decided later from its installment.
         pvus.FilterByContratoData("<=", dataFinal);

         if (idCorretor > 0)
            acs.FilterByAutoId(idCorretor);

         #region Seleção

         // The aliases set here become the properties that Popular reads from each loaded
         // proposal.
         acs.SelectAutoId(CORRETOR_ID);
         acs.SelectDescricao(CORRETOR);
         emps.SelectPercentualComissaoCorretor(COMISSAOCORRETOR);
         pss.SelectNome(CLIENTE);
         pvus.SelectAutoId();
         pvus.SelectContratoNumero(CONTRATO);
         pvus.SelectValorVenda(VALOR_VENDA);
         pvus.SelectValorTotalUnidades(VALOR_TOTAL_UNIDADES);
         mds.SelectCodigo(CODIGO_MODELO_RECEBIMENTO);
         mds.SelectPercentualBonusCorretor(PERCENTUAL_BONUS);
         ues.SelectCodigo(UNIDADE);

         #endregion

         pvus.LoadSet();

         #endregion

         DataTable tabela = DefinirEsquema();

         foreach (PropostaVendaUnidade proposta in pvus)
         {
            if (DeveSerBonificadaNoPeriodo(proposta, dataInicial, dataFinal, origem, parcelaAplicacao))
            {
               Popular(proposta, origem, tabela);
            }
         }

         return Entregar(tabela);
      }

      /// <summary>
      /// Looks up installment number parcelaAplicacao in the proposal's receipt groups whose series
      /// type has both Entrada and Intermediacao false. Only the first installment loaded is
      /// checked, and with none found the proposal is left out.
      /// </summary>
      private bool DeveSerBonificadaNoPeriodo(PropostaVendaUnidade proposta, DateTime dataInicial, DateTime dataFinal, string origem, int parcelaAplicacao)
      {
         #region Tabelas Auxiliares

         TiposSeriesRecebimentos tss = new TiposSeriesRecebimentos(brabevexPb);
         tss.FilterByEntrada(false);
         tss.FilterByIntermediacao(false);

         GruposRecebimentos grs = new GruposRecebimentos(brabevexPb);
         grs.FilterByProposta(proposta);
         grs.FilterByTipoSerie(tss);

         ParcelasGruposRecebimentos pgrs = new ParcelasGruposRecebimentos(brabevexPb);
         pgrs.FilterByGrupoRecebimentoOrigem(grs);
         pgrs.FilterByNumeroParcelaGrupo(parcelaAplicacao);

         grs.SortBySequencial(false);

         #endregion

         #region Busca

         pgrs.LoadSet();

         bool deveSerBonificada = false;

         foreach (ParcelaGrupoRecebimento pgr in pgrs)
         {
            deveSerBonificada = OrigemNoPeriodo(pgr.DocumentoReceberCorrespondente, dataInicial, dataFinal, origem);

            break;
         }

         #endregion

         return deveSerBonificada;
      }

      private bool OrigemNoPeriodo(DocumentosReceber documentoParcela, DateTime dataInicial, DateTime dataFinal, string origem)
      {
         // origem must not be null, because calling Equals on it would throw.
         if (origem.Equals(CONCILIACAO))
         {
            Recebimentos recbs = new Recebimentos(brabevexPb);
            recbs.FilterByDocumentoReceberRecebimento(documentoParcela);

            DocumentosBancos docbancos = new DocumentosBancos(brabevexPb);
            // Inner-joins bank documents to this document's receipts, matching DocBaixa to the
            // receipt's settlement document. Only the conciliation date of the current object is
            // tested.
            docbancos.BrabevexFilterBy(0, "", 0, DocumentoBancos.DocBaixa_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, recbs, Recebimento.DocumentoBaixaRecebimento_Name, 0);

            docbancos.LoadSet();

            return docbancos.HasObjects && (NoPeriodo(docbancos.CurrentObject.DataConciliacao, dataInicial, dataFinal));
         }
         else
         {
            // Only a document with status code "RC" counts, and its liquidation date must fall in
            // the period.
            return documentoParcela.StatusDocumento.Codigo == "RC" && NoPeriodo(documentoParcela.DataLiquidacao, dataInicial, dataFinal);
         }

      }

      private bool NoPeriodo(DateTime data, DateTime dataInicial, DateTime dataFinal)
      {
         // Both ends are inclusive, but the time of day counts: with dataFinal at midnight,
         // anything later on that same day is excluded.
         return data >= dataInicial && data <= dataFinal;
      }

      private DataTable DefinirEsquema()
      {
         DataTable tabela = new DataTable();
         tabela.Columns.Add(AgenteComercial.AutoId_Name, typeof(int));
         tabela.Columns.Add(CORRETOR, typeof(string));
         tabela.Columns.Add(CONTRATO, typeof(string));
         tabela.Columns.Add(ORIGEM, typeof(string));
         tabela.Columns.Add(CLIENTE, typeof(string));
         tabela.Columns.Add(UNIDADE, typeof(string));
         tabela.Columns.Add(VALOR_VENDA, typeof(decimal));
         tabela.Columns.Add(CODIGO_MODELO_RECEBIMENTO, typeof(string));
         tabela.Columns.Add(VALOR_ITERMEDIACAO, typeof(decimal));
         tabela.Columns.Add(PERCENTUAL_BONUS, typeof(decimal));
         tabela.Columns.Add(VALOR_BONUS, typeof(decimal));

         return tabela;
      }

      private void Popular(PropostaVendaUnidade proposta, string origem, DataTable tabela)
      {
         DataRow dr = tabela.NewRow();
         dr[AgenteComercial.AutoId_Name] = proposta.GetSProperty(CORRETOR_ID);
         dr[CORRETOR] = proposta.GetSProperty(CORRETOR);
         dr[CONTRATO] = proposta.GetSProperty(CONTRATO);
         dr[ORIGEM] = origem == CONCILIACAO ? "CONC" : "REC";
         dr[CLIENTE] = proposta.GetSProperty(CLIENTE);
         dr[UNIDADE] = proposta.GetSProperty(UNIDADE);
         dr[VALOR_VENDA] = proposta.GetSProperty(VALOR_VENDA);
         dr[CODIGO_MODELO_RECEBIMENTO] = proposta.GetSProperty(CODIGO_MODELO_RECEBIMENTO);

         decimal valorTotal = Convert.ToDecimal(proposta.GetSProperty(VALOR_TOTAL_UNIDADES));
         decimal percComissaoCorretor = Convert.ToDecimal(proposta.GetSProperty(COMISSAOCORRETOR));
         // The development's commission percentage is stored as a whole percent. A total of 200000
         // with 5 gives 200000 × 0.05 = 10000.
         decimal valorItermediacao = valorTotal * (percComissaoCorretor / 100);

         decimal percBonusCorretor = Convert.ToDecimal(proposta.GetSProperty(PERCENTUAL_BONUS));

         // The bonus percentage is stored as a fraction, so 0.02 is shown as 2. The bonus is then
         // 10000 × 0.02 = 200.
         dr[PERCENTUAL_BONUS] = percBonusCorretor * 100;
         dr[VALOR_ITERMEDIACAO] = valorItermediacao;
         dr[VALOR_BONUS] = valorItermediacao * percBonusCorretor;
         

         tabela.Rows.Add(dr);
      }

      /// <summary>
      /// Wraps the table in a new DataSet, which is the shape the public method returns.
      /// </summary>
      private DataSet Entregar(DataTable tabela)
      {
         DataSet set = new DataSet();
         set.Tables.Add(tabela);

         return set;
      }
   }
}
