/*
 * Builds the search screen for supplier price collections. It filters by contact person and by a
 * supplier chosen through the SelCredor lookup. Its result columns show supplier, payment form,
 * delivery time and contact, and Concluir ties it to FrmColetaPrecoFornecedor. The private
 * Referencia helper builds both entity-reference columns.
 */
using Brabevex.Reflection;
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca de coletas de preço de fornecedores (frm:2889; FrmColetaPrecoFornecedor a abre): por fornecedor e pessoa de contato.</summary>
	public class SelColetaPrecoFornecedor : SelCadastroCarvao
	{
		public SelColetaPrecoFornecedor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Coletas de Preço de Fornecedores")
		{
			Filtro("PessoaContato", "Pessoa Contato", 200, "BrabevexString", "v,60");
			// The filter uses natural format "v,6", while the Fornecedor column built by
			// Referencia uses word format "v,8".
			FiltroObjeto("Fornecedor", "Fornecedor", "BrabevexNatural", "v,6", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			Referencia("Fornecedor", "Fornecedor", "Credor");
			// The column's property is FormaPagamento, but the entity it refers to is
			// CondicaoPagamento; the third argument sets only the entity.
			Referencia("FormaPagamento", "Forma de Pagamento", "CondicaoPagamento");
			Coluna(new BrabevexNumColumn(), "PrazoEntrega", "Prazo Entrega", 4, true, "BrabevexNatural", "v,4");
			Coluna(new BrabevexTextColumn(), "PessoaContato", "Pessoa Contato", 30, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmColetaPrecoFornecedor", "2889", "ColetaPrecoFornecedor", "PelsaZa.SGE.Entidade.ColetaPrecoFornecedor");
		}

		/// <summary>
		/// Builds an object column, registers it through Coluna with width 9 and word format "v,8",
		/// and then sets PfLength and a server provider on that same instance that points to the
		/// given entity in PelsaZa.SGE.Entidade.
		/// </summary>
		private void Referencia(string nome, string rotulo, string entidade)
		{
			BrabevexUserObjectColumn c = new BrabevexUserObjectColumn();
			Coluna(c, nome, rotulo, 9, true, "BrabevexWord", "v,8");
			c.PfLength = 30;
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
		}
	}
}
