/*
 * Sets up the search for invoice operation types on SelCadastroCarvao. It has three filters (code,
 * entry/exit, description) and a column for each, then Concluir with FrmTipoOperacaoNF and code
 * 1559.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca dos tipos de operação de nota fiscal (frm:1559): por código, entrada/saída e descrição.</summary>
	public class SelTipoOperacaoNF : SelCadastroCarvao
	{
		public SelTipoOperacaoNF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Operação de Nota Fiscal")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("EntradaSaida", "E/S", 40, "BrabevexWord", "V,1");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			// The entry/exit column keeps the filter's "V,1" complement, and the description
			// column keeps "v,60".
			Coluna(new BrabevexTextColumn(), "EntradaSaida", "E/S", 3, true, "BrabevexWord", "V,1");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF", "1559", "TipoOperacaoNF", "PelsaZa.SGE.Entidade.TipoOperacaoNF");
		}
	}
}
