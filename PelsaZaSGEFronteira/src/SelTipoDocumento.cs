using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Search of the document types (frm:235; the type fields of the payables, receivables and bank screens open it): by code and description.</summary>
	public class SelTipoDocumento : SelCadastroCarvao
	{
		public SelTipoDocumento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Documento")
		{
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,3");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexWord", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmTipoDocumento", "235", "TipoDocumento", "PelsaZa.SGE.Entidade.TipoDocumento");
		}
	}
}
