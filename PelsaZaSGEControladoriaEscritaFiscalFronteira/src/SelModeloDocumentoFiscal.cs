/*
 * Declares the search over document models, with a filter and a column for each of code and
 * description. It is tied by name to FrmModeloDocumentoFiscal under the number 2053.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Busca dos modelos de documento fiscal (frm:2053): por código e descrição.</summary>
	public class SelModeloDocumentoFiscal : SelCadastroCarvao
	{
		public SelModeloDocumentoFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelos de Documento Fiscal")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// Each column repeats the type and format of its filter, and those in turn match the
			// fields of FrmModeloDocumentoFiscal.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal", "2053", "ModeloDocumentoFiscal", "PelsaZa.SGE.Entidade.ModeloDocumentoFiscal");
		}
	}
}
