using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>
	/// Parameter screen of one invoice operation type left out of the NF-e check (a row of the "Excluir Tipo Operação" grid of 197 RptGeracaoArquivo).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParTipoOperacaoCriticaNFE : ParObjetoGrade
	{
		public ParTipoOperacaoCriticaNFE(BrabevexThreadContext thread) : base(thread, "0", "TipoOperacao", "Tipo de Operação", 90, Entidade("TipoOperacaoNF"),
			new BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "frm:1559", "Tipo de Operação"),
			"BrabevexWord", "v,10", "BrabevexAlphaNum", "v,5", "BrabevexWord", "f,1")
		{
		}
	}
}
