/*
 * Sets up the search for freight tables by code and lists the product, client and supplier linked
 * to each table.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Busca das tabelas de frete (frm:2137): por código.</summary>
	public class SelTabelaFrete : SelCadastroCarvao
	{
		public SelTabelaFrete(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tabelas de Frete")
		{
			// The filter's "v,5" format matches the 5-character code column.
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,5");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexString", "v,5");
			Objeto("Produto", "Produto", "PelsaZa.SGE.Entidade", "Material");
			Objeto("Cliente", "Cliente", "PelsaZa.SGE.Entidade", "Cliente");
			// The supplier column is read from the Credor class, while product and client use
			// Material and Cliente.
			Objeto("Fornecedor", "Fornecedor", "PelsaZa.SGE.Entidade", "Credor");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "2137", "TabelaFrete", "PelsaZa.SGE.Siderurgia.Entidade.TabelaFrete");
		}
	}
}
