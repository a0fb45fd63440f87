/*
 * Declares the fiscal period search, with a single filter on code. Its columns are code, start
 * date, end date and company, and it is tied to FrmPeriodoFiscal by the shared number 0.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Busca dos períodos fiscais: pelo código.</summary>
	public class SelPeriodoFiscal : SelCadastroCarvao
	{
		public SelPeriodoFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Períodos Fiscais")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexDateColumn(), "DataInicio", "Início", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexDateColumn(), "DataFim", "Fim", 10, true, "BrabevexDate", "");
			// FiltroEmpresa is listed as a column even though FrmPeriodoFiscal declares no field
			// for it. ActProcessarPeriodoSv uses the filtroempresa column to choose which notes
			// belong to the period.
			Coluna(new BrabevexTextColumn(), "FiltroEmpresa", "Empresa", 10, true, "BrabevexWord", "v,20");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmPeriodoFiscal", "0", "PeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal");
		}
	}
}
