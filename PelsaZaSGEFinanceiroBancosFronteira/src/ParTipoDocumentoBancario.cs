using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Parameter screen of one bank document type (a row of the type grid of 202 RptListagemDocumentos).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParTipoDocumentoBancario : ParObjetoGrade
	{
		public ParTipoDocumentoBancario(BrabevexThreadContext thread) : base(thread, "2708", "TipoDocumento", "Tipo de Documento", 60, Entidade("TipoDocumentoBancario"),
			new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento"), "BrabevexAlphaNum", "v,6")
		{
		}
	}
}
