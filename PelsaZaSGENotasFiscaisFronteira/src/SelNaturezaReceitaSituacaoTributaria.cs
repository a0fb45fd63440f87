/*
 * Sets up the search for revenue natures on SelCadastroCarvao: code and description filters, then
 * matching columns, then Concluir with FrmNaturezaReceitaSituacaoTributaria and code 1575.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca das naturezas da receita sem incidência de PIS/COFINS (frm:1575): por código e descrição.</summary>
	public class SelNaturezaReceitaSituacaoTributaria : SelCadastroCarvao
	{
		public SelNaturezaReceitaSituacaoTributaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Naturezas da Receita")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,3");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// The code column uses the same "v,3" complement as its filter; the CST searches use
			// "v,2".
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNaturezaReceitaSituacaoTributaria", "1575", "NaturezaReceitaSituacaoTributaria", "PelsaZa.SGE.Entidade.NaturezaReceitaSituacaoTributaria");
		}
	}
}
