/*
 * Search screen of remittance batches, filtered by number and date, listing number, date and
 * company code for each batch; a chosen row opens FrmBorderoRemessa, frm 1666.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the remittance borderôs (frm:1666; 172 ParBorderoRemessa opens it): by number and date.</summary>
	public class SelBorderoRemessa : SelCadastroCarvao
	{
		public SelBorderoRemessa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Borderôs de Remessa")
		{
			Filtro("NumeroBordero", "Número", 200, "BrabevexWord", "v,10");
			Filtro("DataBordero", "Data", 300, "BrabevexDate", "", new BrabevexDate());
			Coluna(new BrabevexTextColumn(), "NumeroBordero", "Número", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexDateColumn(), "DataBordero", "Data", 10, true, "BrabevexDate", "");
			// InserirBordero in ActBorderoSv fills FiltroEmpresa with the current company's code;
			// the batch numbers it assigns are numeric strings.
			Coluna(new BrabevexTextColumn(), "FiltroEmpresa", "Empresa", 10, true, "BrabevexWord", "v,10");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmBorderoRemessa", "1666", "BorderoRemessa", "PelsaZa.SGE.Entidade.BorderoRemessa");
		}
	}
}
