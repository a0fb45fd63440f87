/*
 * Declares the registration screen for fiscal accounting periods. Four fields are set up on the
 * base form, then Concluir ties the screen to its search screen and to the period entity. Only the
 * code field is passed to Concluir.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Cadastro dos períodos de apuração da escrituração contábil fiscal (frm:4910; o campo Período de ActGerarEscrituracaoContabilFiscal os busca).</summary>
	public class FrmPeriodoContabilFiscal : FrmCadastroCarvao
	{
		public FrmPeriodoContabilFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Período Contábil Fiscal")
		{
			// The code field is kept in a variable because Concluir takes it. Codigo and both
			// dates pass true as the third argument; Descricao passes false.
			BrabevexNum codigo = Campo<BrabevexNum>("Codigo", "Código", true, "BrabevexInteger", "v,9");
			Campo<BrabevexText>("Descricao", "Descrição", false, "BrabevexString", "v,16");
			Campo<BrabevexDate>("DataInicial", "Data Inicial", true, "BrabevexDate", "");
			Campo<BrabevexDate>("DataFinal", "Data Final", true, "BrabevexDate", "");
			// Called once all fields exist. It names SelPeriodoContabilFiscal, in this namespace,
			// as the search screen for form 4910.
			Concluir("PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira", "SelPeriodoContabilFiscal", "4910", "Período Contábil Fiscal",
				"PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade.PeriodoContabilFiscal", codigo);
		}
	}
}
