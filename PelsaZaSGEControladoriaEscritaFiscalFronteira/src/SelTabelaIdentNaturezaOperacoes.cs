/*
 * Declares the search over the operation nature codes, with a filter and a column for code and for
 * description. It is paired with FrmTabelaIdentNaturezaOperacoes under 1577.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Busca dos códigos de identificação da natureza das operações (Sintegra, registro 10) (frm:1577): por código e descrição.</summary>
	public class SelTabelaIdentNaturezaOperacoes : SelCadastroCarvao
	{
		public SelTabelaIdentNaturezaOperacoes(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Naturezas das Operações (Sintegra)")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,120");
			// Type and format strings here repeat those of the filters above and of
			// FrmTabelaIdentNaturezaOperacoes's fields.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmTabelaIdentNaturezaOperacoes", "1577", "TabelaIdentNaturezaOperacoes", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.TabelaIdentNaturezaOperacoes");
		}
	}
}
