using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>
	/// Parameter screen of one stock document type (a row of a RptControleProducaoEstoque grid): the four ParDocto* screens are it
	/// under their own names. Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParTipoDocEstoque : ParObjetoGrade
	{
		public ParTipoDocEstoque(BrabevexThreadContext thread, string codigoTela, string titulo) : base(thread, codigoTela, "TipoDocumento", "Tipo Documento Estoque", 60,
			Entidade("TipoDocumentoEstoque"), new BrabevexProviderInfo("", "ActSelecaoTipoDocEstoque", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActSelecaoTipoDocEstoque", "",
			"Pesquisar Tipo Documento Estoque"), "BrabevexWord", "v,5")
		{
			Text = titulo;
			// filled only from the type browser the report's New opens
			Campo.Enabled = false;
		}
	}
}
