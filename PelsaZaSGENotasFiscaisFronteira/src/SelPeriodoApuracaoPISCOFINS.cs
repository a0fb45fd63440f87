/*
 * Sets up the search for PIS/COFINS assessment periods on SelCadastroCarvao. Only the start date
 * can be filtered; columns show the start date, the end date and the processed flag, and Concluir
 * registers code 3958.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca dos períodos de apuração PIS/COFINS (frm:3958; os campos Período de 031 e 093 a abrem): por data inicial.</summary>
	public class SelPeriodoApuracaoPISCOFINS : SelCadastroCarvao
	{
		public SelPeriodoApuracaoPISCOFINS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Períodos de Apuração PIS/COFINS")
		{
			Filtro("DataInicial", "Data Inicial", 150, "BrabevexDate", "", new BrabevexDate());
			// Called between the filter and the columns, as in SelNotaFiscalEntrada.
			MostrarCodigo();
			Coluna(new BrabevexDateColumn(), "DataInicial", "Data Inicial", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexDateColumn(), "DataFinal", "Data Final", 10, true, "BrabevexDate", "");
			// Processado is a Boolean column with no matching filter.
			Coluna(new BrabevexBooleanColumn(), "Processado", "Processado", 5, true, "BrabevexBoolean", "");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPeriodoApuracaoPISCOFINS", "3958", "PeriodoApuracaoPISCOFINS", "PelsaZa.SGE.Entidade.PeriodoApuracaoPISCOFINS");
		}
	}
}
