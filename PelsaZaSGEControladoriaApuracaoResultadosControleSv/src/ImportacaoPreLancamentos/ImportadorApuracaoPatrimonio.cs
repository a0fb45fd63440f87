/*
 * Turns the monthly depreciation calculations of the filtered companies' assets into competence
 * postings. Calculations are loaded for every whole month the date range touches. Each one is
 * matched to the apuração account mapped to its asset account for its company. One posting per
 * calculation is then made on the asset's result center, dated at the end of its month. A
 * calculation without a mapped account stops the import with an exception.
 */
using System;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
	/// <summary>
	/// Classe responsável pela importação dos documentos
	/// </summary>
	public class ImportadorApuracaoPatrimonio: ImportadorApuracao
	{
        protected override string NamespaceObjetoOrigem
        {
            //O patrimônio não tem formulário de origem e por isso deixo vazio
            get { return string.Empty; }
        }

        protected override string NomeFormularioOrigem
        {
            get { return string.Empty; }
        }

        public ImportadorApuracaoPatrimonio(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }
        

        public override void Importar()
        {
            BensPatrimoniais bemPatrimornioos = new BensPatrimoniais(brabevexPb);            
            bemPatrimornioos.FilterByEmpresaBem(FiltroEmpresas);

            Calculos calculos = new Calculos(brabevexPb);
            calculos.FilterByBemCalculo(bemPatrimornioos);
            // The range is widened to whole months: a start on the 15th and an end on the 10th of
            // a later month become the 1st of the first month and the last day of the last.
            // DaysInMonth gives 28 or 29 for February, as the year requires.
            DateTime primeiroDiaMes = new DateTime(DataInicial.Year, DataInicial.Month, 1);
            DateTime ultimoDiaMes = new DateTime(DataFinal.Year, DataFinal.Month, DateTime.DaysInMonth(DataFinal.Year, DataFinal.Month));
            calculos.FilterByMesAnoCalculo(">=", primeiroDiaMes);
            calculos.FilterByMesAnoCalculo("<=", ultimoDiaMes);
            // Only calculations with a positive DepreciacaoGerencialMesFap are loaded.
            calculos.FilterByDepreciacaoGerencialMesFap(">", 0); //VALIDA_94 
            calculos.LoadSet();

            int idContaApuracao;
            DateTime dataLancamento;
            foreach (Calculo calculo in calculos)
            {
                // A result of 0 means either no mapping row or a mapping without a depreciation
                // account. The loop stops at the first such calculation.
                idContaApuracao = EncontrarContaApuracao(calculo);
                if (idContaApuracao == 0)
                {
                    Thread.Exception.Raise("OfficeManager", 2, string.Format("Falta definir conta de apuração para a conta de patrimônio {0} na empresa {1}.", calculo.ContaBem.PsFormat(), calculo.BemCalculo.EmpresaBem.Codigo));
                    throw new Exception(Thread.Exception.FullDescription);
                }
                // Each posting is dated on the last day of the calculation's own month, whatever
                // day the range started.
                dataLancamento = new DateTime(calculo.MesAnoCalculo.Year,calculo.MesAnoCalculo.Month,DateTime.DaysInMonth(calculo.MesAnoCalculo.Year,calculo.MesAnoCalculo.Month));

                EfetuarLancamentoCompetencia(
                    dataLancamento,
                    (int)calculo.GetSProperty(Calculo.CentroBem_Name),
                    idContaApuracao,
                    0,                    
                    calculo.DepreciacaoGerencialMesMC, 
                    "Depreciação (Patrimônio)",
                    0,
                    null,
                    calculo.BemCalculo.EmpresaBem.Codigo
                    );
            }

        }

        /// <summary>
        /// Runs one query per calculation, filtered by the asset account and the asset's company
        /// code, and reads only the current object of the loaded set.
        /// </summary>
        private int EncontrarContaApuracao(Calculo calculo)
        {
            ContasContabeisContaPatrimonio contas = new ContasContabeisContaPatrimonio(brabevexPb);
            contas.FilterByContaPatrimonio(calculo.ContaBem);
            contas.FilterByFiltroEmpresaNormal(calculo.BemCalculo.EmpresaBem.Codigo);
            contas.LoadSet();
            if (contas.HasObjects && contas.CurrentObject.ContaApuracaoDepreciacao != null)
                return contas.CurrentObject.ContaApuracaoDepreciacao.AutoId;

            return 0;
        }
	}
}
