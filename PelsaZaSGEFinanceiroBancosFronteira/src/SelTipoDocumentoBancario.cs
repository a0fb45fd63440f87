/*
 * Builds the bank document type search. Code and description are both filters and columns, while
 * Documento and Movimento only show in the grid. Concluir is called once all of them are
 * registered.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Busca dos tipos de documento bancário (frm:1180): por código e descrição.</summary>
	public class SelTipoDocumentoBancario : SelCadastroCarvao
	{
		public SelTipoDocumentoBancario(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Documentos Bancários")
		{
			Filtro("Codigo", "Código", 100, "BrabevexAlphaNum", "v,6");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 6, true, "BrabevexAlphaNum", "v,6");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// This column has the same name as the type property that ActGerarRemessaPagamentoSv
			// compares with "BD" before it writes a payment file.
			Coluna(new BrabevexTextColumn(), "Documento", "Documento", 37, true, "BrabevexAlpha", "v,2");
			Coluna(new BrabevexTextColumn(), "Movimento", "Movimento", 35, true, "BrabevexAlpha", "v,1");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoDocumentoBancario", "1180", "TipoDocumentoBancario", "PelsaZa.SGE.Entidade.TipoDocumentoBancario");
		}
	}
}
