/*
 * Imports budget costs for the project schedules in the period. ObterCronogramas loads, in one
 * joined query, every schedule item that has realised quantity above zero, belongs to a company in
 * FiltroEmpresas and falls in a period overlapping the date range. Its spreadsheet must have a
 * result centre and its spreadsheet item an apuration account. Importar values each item at
 * quantity times unit price and posts it through EfetuarLancamentoOrcamento.
 */
using System;
using System.Collections;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.CustoOrcamento.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorApuracaoCustoOrcamento : ImportadorApuracao
    {
        protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.CustoOrcamento.Fronteira"; } }
        protected override string NomeFormularioOrigem { get { return "FrmItemCronogramaItemPlanProjeto"; } }

        private ArrayList listaIdJaForam = new ArrayList();

        public ImportadorApuracaoCustoOrcamento(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        public override void Importar()
        {
            var cronogramas = ObterCronogramas();
            foreach (ItemCronogramaItemPlanProjeto item in cronogramas)
            {
                // These columns come from the joined period, spreadsheet and spreadsheet item sets
                // selected in ObterCronogramas, read by name from the item.
                DateTime dataLancamento = UtilidadesSv.LerDateTime(item, PeriodoApuracao.DataInicio_Name);
                int centroApuracao = UtilidadesSv.LerInt(item, PlanilhaProjeto.CentroResultadoCorrespondente_Name);
                int contaApuracao = UtilidadesSv.LerInt(item, ItemPlanilhaProjeto.ContaApuracao_Name);
                decimal valorUnitario = UtilidadesSv.LerDecimal(item, ItemPlanilhaProjeto.PrecoUnitario_Name);
                // For example, quantity 3 at unit price 12.345 gives 37.035, which rounds to
                // 37.04.
                decimal total = decimal.Round(item.QuantidadeRealizada * valorUnitario, 2);
                
                // "PlanilhaDescricao" and "ItemPlanilhaDescricao" are the aliases given to the two
                // Descricao columns in ObterCronogramas, so renaming one requires renaming the
                // other.
                string historico = string.Format("{0} - {1}", UtilidadesSv.LerString(item, "PlanilhaDescricao"), UtilidadesSv.LerString(item, "ItemPlanilhaDescricao"));

                // Quantity is already filtered to be above zero, but a zero or negative unit price
                // still gives a total that is skipped here.
                if (total > 0)
                {
                    EfetuarLancamentoOrcamento(dataLancamento, centroApuracao, contaApuracao, item.AutoId, total, historico, 100.0m, string.Empty, item.FiltroEmpresa);
                }
            }
        }

        private ItensCronogramasItensPlanProjetos ObterCronogramas()
        {
            var periodos = new PeriodosApuracao(brabevexPb);
            var planilhas = new PlanilhasProjetos(brabevexPb);
            var itemPlanilha = new ItensPlanilhasProjetos(brabevexPb);
            itemPlanilha.FilterByPlanilha(planilhas);

            var itensCronograma = new ItensCronogramasItensPlanProjetos(brabevexPb);
            itensCronograma.FilterByPeriodo(periodos);
            itensCronograma.FilterByItemPlanilha(itemPlanilha);
            // Overlap test with strict comparisons: a period must start before DataFinal and end
            // after DataInicial, so a period ending exactly on DataInicial is excluded.
            periodos.FilterByDataInicio("<", DataFinal);
            periodos.FilterByDataFim(">", DataInicial);
            itensCronograma.FilterByQuantidadeRealizada(">", 0);
            // Inner join on the company code limits items to the companies in FiltroEmpresas.
            itensCronograma.BrabevexFilterBy((short)0, "", (short)0, ItemCronogramaItemPlanProjeto.FiltroEmpresa_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, FiltroEmpresas, Empresa.Codigo_Name);
            planilhas.FilterByCentroResultadoCorrespondente("!=", null);
            itemPlanilha.FilterByContaApuracao("!=", null);

            // Columns selected on the joined sets become readable by name on each loaded schedule
            // item.
            itensCronograma.SelectAll();
            itemPlanilha.SelectContaApuracao();
            itemPlanilha.SelectDescricao("ItemPlanilhaDescricao");
            itemPlanilha.SelectPrecoUnitario();
            periodos.SelectDataInicio();
            planilhas.SelectCentroResultadoCorrespondente();
            planilhas.SelectDescricao("PlanilhaDescricao");
            itensCronograma.LoadSet();

            return itensCronograma;
        }
    }
}
