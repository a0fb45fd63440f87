/*
 * Posts managerial depreciation from the asset module as apportionment entries for the selected
 * companies. Importar loads the assets of the filtered companies, then the depreciation
 * calculations for those assets that fall in the whole months covering the date range and have a
 * positive managerial monthly depreciation. For each calculation it asks EncontrarContaApuracao
 * for the apportionment account and posts one competence entry for it. A calculation with no
 * mapped account stops the import with an error.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	public class ImportadorApuracaoPatrimonio : ImportadorApuracao
	{
		protected override string NamespaceObjetoOrigem
		{
			get { return string.Empty; }
		}

		protected override string NomeFormularioOrigem
		{
		  get { return string.Empty; }
		}

		public ImportadorApuracaoPatrimonio ( BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas ) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) { }

		public override void Importar()
		{
		  BensPatrimoniais bensPatrimoniais = new BensPatrimoniais(brabevexPb);
		  bensPatrimoniais.FilterByEmpresaBem(FiltroEmpresas);

		  Calculos calculos = new Calculos(brabevexPb);
		  calculos.FilterByBemCalculo(bensPatrimoniais);

                    // The range is widened to whole months: a start on the 15th becomes the 1st,
                    // and an end in February of a leap year becomes the 29th.
                    DateTime dataInicial = new DateTime(this.DataInicial.Year, this.DataInicial.Month, 1);
                    DateTime dataFinal = new DateTime(this.DataFinal.Year, this.DataFinal.Month, DateTime.DaysInMonth(this.DataFinal.Year, this.DataFinal.Month));

		    calculos.FilterByMesAnoCalculo(">=", dataInicial);
		    calculos.FilterByMesAnoCalculo("<=", dataFinal);
		    calculos.FilterByDepreciacaoGerencialMesFap(">", 0);
		    calculos.LoadSet();

		  foreach ( Calculo calculo in calculos )
		  {
		    int contaCtaApuracao = EncontrarContaApuracao(calculo);
		    // Zero means no mapping was found, and the loop ends at the first such calculation.
		    if ( contaCtaApuracao == 0 )
		    {
		      Thread.Exception.Raise("OfficeManager", (int)OfficeManagerExceptions.OfficeManagerExceptionsId.GenericError,
		        string.Format("Falta definir conta de apuração para a conta de patrimônio {0} na empresa {1}.", calculo.ContaBem.PsFormat(), calculo.BemCalculo.EmpresaBem.Codigo));
		      throw new Exception(Thread.Exception.FullDescription);
		    }

		    // Each entry is dated on the last day of its calculation's month.
		    DateTime dataLancamento = new DateTime(calculo.MesAnoCalculo.Year, calculo.MesAnoCalculo.Month, DateTime.DaysInMonth(calculo.MesAnoCalculo.Year, calculo.MesAnoCalculo.Month));

          // The cost center is read from the calculation's CentroBem property.
          EfetuarLancamentoCompetencia(dataLancamento,
		      (int)calculo.GetSProperty(Calculo.CentroBem_Name), contaCtaApuracao, 0, calculo.DepreciacaoGerencialMesMC, "Depreciação (Patrimônio)", 0.0m, null, calculo.BemCalculo.EmpresaBem.Codigo);
		  }
		}

    /// <summary>
    /// Returns the AutoId of the depreciation apportionment account on the set's current row for
    /// the asset account and company. It returns 0 when no row matches or that row has no such
    /// account.
    /// </summary>
    private int EncontrarContaApuracao(Calculo calculo)
    {
      ContasContabeisContaPatrimonio contasContabeisPatrimonio = new ContasContabeisContaPatrimonio(brabevexPb);
      contasContabeisPatrimonio.FilterByContaPatrimonio(calculo.ContaBem);
      contasContabeisPatrimonio.FilterByFiltroEmpresaNormal(calculo.BemCalculo.EmpresaBem.Codigo);
      contasContabeisPatrimonio.LoadSet();

      if ( contasContabeisPatrimonio.HasObjects && contasContabeisPatrimonio.CurrentObject.ContaApuracaoDepreciacao != null )
        return contasContabeisPatrimonio.CurrentObject.ContaApuracaoDepreciacao.AutoId;

      return 0;
    }
	}
}
