/*
 * Declares the search over the presentation purpose codes, with a filter and a column for each of
 * code and description. It is paired with FrmTabelaFinalidadeApresentacao under 1579.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Busca dos códigos de finalidade do arquivo (Sintegra, registro 10) (frm:1579): por código e descrição.</summary>
	public class SelTabelaFinalidadeApresentacao : SelCadastroCarvao
	{
		public SelTabelaFinalidadeApresentacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Finalidades da Apresentação (Sintegra)")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,120");
			// The columns repeat the filters' types and formats, which are the same ones
			// FrmTabelaFinalidadeApresentacao uses for its fields.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmTabelaFinalidadeApresentacao", "1579", "TabelaFinalidadeApresentacao", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.TabelaFinalidadeApresentacao");
		}
	}
}
