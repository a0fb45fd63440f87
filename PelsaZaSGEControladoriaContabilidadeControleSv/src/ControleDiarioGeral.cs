/*
 * Builds the general journal query over entry items and returns the loaded result. Each item is
 * joined to its entry and that entry's batch, to its credit and debit accounts and to its
 * standardized history. The query is limited to the companies from the given scope and to an
 * optional date range, then sorted and given named output columns. Every filter object and the
 * company controller share the persistence broker passed to the constructor, and the item
 * collection is loaded only after all joins, filters, sorts and selections are set.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using System.Data;
using Brabevex.Server.Control;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    public class ControleDiarioGeral : BrabevexControlSv
    {
        /// <summary>
        /// Column names used both as aliases in the Select calls and as column names in the table
        /// schema, so changing one constant renames the query output and the schema column
        /// together.
        /// </summary>
        private const string DIARIO_CODIGO_CONTA_CREDITO = "CodigoContaCredito";
        private const string DIARIO_CODIGO_CONTA_DEBITO = "CodigoContaDebito";
        private const string DIARIO_COMPLEMENTO = "Complemento";
        private const string DIARIO_DATA = "Data";
        private const string DIARIO_DESCRICAO_CONTA_CREDITO = "DescricaoContaCredito";
        private const string DIARIO_DESCRICAO_CONTA_DEBITO = "DescricaoContaDebito";
        private const string DIARIO_EMPRESA_CT = "EmpresaCt";
        private const string DIARIO_ESTRUTURA_CONTA_CREDITO = "EstruturaContaCredito";
        private const string DIARIO_ESTRUTURA_CONTA_DEBITO = "EstruturaContaDebito";
        private const string DIARIO_HISTORICO = "Historico";
        private const string DIARIO_LOTE = "Lote";
        private const string DIARIO_NUMERO_LANCAMENTO = "NumeroLancamento";
        private const string DIARIO_VALOR = "Valor";
        private const string DIARIO_ORDENACAO = "Ordenacao";

        //Construtor da classe;
        public ControleDiarioGeral(BrabevexPersistenceBroker brabevexPb) :
            base(brabevexPb)
        {
        }


        /// <summary>
        /// Returns an empty table with twelve typed columns named by the constants above; the
        /// Ordenacao constant has no column here.
        /// </summary>
        private DataTable DefinirEsquemaTabelaDiarioGeral()
        {
            DataTable dtRelatorioDiario = new DataTable("Result");  //Nome padrão para todos os controles de relatório do SGE é o Result.

            dtRelatorioDiario.Columns.Add(DIARIO_CODIGO_CONTA_CREDITO, typeof(Int32));
            dtRelatorioDiario.Columns.Add(DIARIO_CODIGO_CONTA_DEBITO, typeof(Int32));
            dtRelatorioDiario.Columns.Add(DIARIO_DATA, typeof(DateTime));
            dtRelatorioDiario.Columns.Add(DIARIO_DESCRICAO_CONTA_CREDITO, typeof(String));
            dtRelatorioDiario.Columns.Add(DIARIO_DESCRICAO_CONTA_DEBITO, typeof(String));
            dtRelatorioDiario.Columns.Add(DIARIO_EMPRESA_CT, typeof(string));
            dtRelatorioDiario.Columns.Add(DIARIO_ESTRUTURA_CONTA_CREDITO, typeof(String));
            dtRelatorioDiario.Columns.Add(DIARIO_ESTRUTURA_CONTA_DEBITO, typeof(String));
            dtRelatorioDiario.Columns.Add(DIARIO_HISTORICO, typeof(String));
            dtRelatorioDiario.Columns.Add(DIARIO_LOTE, typeof(String));
            dtRelatorioDiario.Columns.Add(DIARIO_NUMERO_LANCAMENTO, typeof(Int32));
            dtRelatorioDiario.Columns.Add(DIARIO_VALOR, typeof(decimal));

            return dtRelatorioDiario;
        }

        /// <summary>
        /// A date equal to DateTime.MinValue leaves that side of the range open: for example,
        /// MinValue as dataInicial and a real dataFinal returns every entry up to dataFinal.
        /// escopoEmpresas is passed to ControleEmpresa to build the company filter.
        /// </summary>
        public BrabevexPersistentCollection ObterDadosDiarioGeral(DateTime dataInicial, DateTime dataFinal, string tipoVisao, string escopoEmpresas)
        {
            Lotes FilterLotes = new Lotes(brabevexPb);
            Lancamentos FilterLancamentos = new Lancamentos(brabevexPb);
            // Entries are joined to their batches before items are joined to entries, which is
            // what lets the batch identifier be sorted on and selected below.
            FilterLancamentos.FilterByLoteLancamento(FilterLotes);

            Contas FilterContaDebito = new Contas(brabevexPb);
            Contas FilterContaCredito = new Contas(brabevexPb);
            HistoricosPadronizados FilterHstdPad = new HistoricosPadronizados(brabevexPb);
    
            ItensLancamentos FilterIL = new ItensLancamentos(brabevexPb);
            FilterIL.FilterByLancamentoDono(FilterLancamentos);
            // The account joins use LEFT_OUTER_JOIN_LOCAL_CENTRIC with the items as the local
            // side, so an item with no credit or no debit account is kept rather than dropped.
            FilterIL.FilterByContaCredito(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN_LOCAL_CENTRIC, FilterContaCredito);
            FilterIL.FilterByContaDebito(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN_LOCAL_CENTRIC, FilterContaDebito);
            FilterIL.FilterByHistoricoItemLancamento(FilterHstdPad);

            ControleEmpresa ce = new ControleEmpresa(this.brabevexPb);
            BrabevexPersistentCollection tpcEmpresas = ce.ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas);

            // Joins the entry's FiltroEmpresaNormal to the Empresa codes in tpcEmpresas with an
            // inner join, so only entries from the companies in that collection reach the result.
            FilterLancamentos.BrabevexFilterBy(0, "", 0, Lancamento.FiltroEmpresaNormal_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, tpcEmpresas, Empresa.Codigo_Name, 0);
            
            // Data inicial e final.
            if (dataInicial > DateTime.MinValue)
                FilterLancamentos.FilterByData(">=", dataInicial);

            if (dataFinal > DateTime.MinValue)
                FilterLancamentos.FilterByData("<=", dataFinal);

            // The last argument sets sort precedence: date first, then batch identifier, then
            // entry number.
            FilterLancamentos.SortByData(false, 1);
            FilterLotes.SortByIdentificador(false, 2);
            FilterLancamentos.SortByNumero(false, 3);

            FilterContaCredito.SelectCodigoReduzido(DIARIO_CODIGO_CONTA_CREDITO);
            FilterContaCredito.SelectDescricao(DIARIO_DESCRICAO_CONTA_CREDITO);
            FilterContaCredito.SelectEstrutura(DIARIO_ESTRUTURA_CONTA_CREDITO);
            FilterContaDebito.SelectCodigoReduzido(DIARIO_CODIGO_CONTA_DEBITO);
            FilterContaDebito.SelectDescricao(DIARIO_DESCRICAO_CONTA_DEBITO);
            FilterContaDebito.SelectEstrutura(DIARIO_ESTRUTURA_CONTA_DEBITO);
            FilterIL.SelectHistoricoCompilado(DIARIO_HISTORICO);
            FilterIL.SelectFiltroEmpresaContabil(DIARIO_EMPRESA_CT);
            FilterIL.SelectValor(DIARIO_VALOR);
            FilterLancamentos.SelectData(DIARIO_DATA);
            FilterLancamentos.SelectNumero(DIARIO_NUMERO_LANCAMENTO);
            FilterLotes.SelectIdentificador(DIARIO_LOTE);

            // The query runs only here, so every filter, sort and selection above must be set
            // before this call.
            FilterIL.LoadSet();

            // The loaded item collection is returned as is, and callers read its values through
            // the column aliases chosen above.
            return FilterIL;
        }
    }
}
