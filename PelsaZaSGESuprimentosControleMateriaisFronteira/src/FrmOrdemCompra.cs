/*
 * Builds the purchase order editing screen: the constructor declares header fields, lookups to
 * related entities and an item grid through the base-class helpers, and then calls Concluir to
 * bind them to the OrdemCompra entity and its SelOrdemCompra search screen. The number and the
 * situation cannot be edited here. The date defaults to today and the situation to "N". Concluir
 * comes last, after every field and grid column exists, and it takes codigo and fornecedor.
 */
using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Ordem de compra (frm:1264; ActAutorizarCompras a abre): fornecedor, condição, centro, processo, setor e comprador, com seus itens
	/// (grade "Itens", FrmItemOrdemCompra). Nova = situação N, que ActAutorizarCompras passa a A (autorizada) e que o ticket de 158 exige.
	/// </summary>
	public class FrmOrdemCompra : FrmCadastroSuprimentos
	{
		/// <summary>
		/// Namespace of the screens in this assembly, used for the ProcessoCompra lookup, the item
		/// grid form and Concluir; the other lookups point to PelsaZa.SGE.Fronteira or
		/// PelsaZa.OfficeManager.Fronteira.
		/// </summary>
		private const string NS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";

		public FrmOrdemCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ordem de Compra")
		{
			// The number is optional and disabled on the next line, so the user never types it.
			BrabevexNum codigo = Campo<BrabevexNum>("Codigo", "Número", false, "BrabevexNatural", "v,8");
			codigo.Enabled = false;
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			// The delegate reads DateTime.Today each time it is called, so the default is the date
			// when the default is requested, not the date when the screen was built.
			data.DValueHandler = delegate { return DateTime.Today; };
			BrabevexUserObject fornecedor = Objeto("Fornecedor", "Fornecedor", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			// Replaces the supplier lookup's second client provider with a natural-number format
			// "v,6", while the field itself keeps the word format "v,10".
			fornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Objeto("CondicaoPagamento", "Condição de Pagamento", false, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "CondicaoPagamento",
				"PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "FrmCondicaoPagamento", "257");
			Objeto("CentroResultado", "Centro de Resultado", false, "BrabevexString", "v,40", "PelsaZa.SGE.Entidade", "CentroResultado",
				"PelsaZa.SGE.Fronteira", "SelCentroResultado", "FrmCentroResultado", "1008");
			Objeto("ProcessoCompra", "Processo de Compra", false, "BrabevexNatural", "v,10", "PelsaZa.SGE.Entidade", "ProcessoCompra",
				NS, "SelProcessoCompra", "FrmProcessoCompra", "3054");
			Objeto("Setor", "Setor", false, "BrabevexString", "v,20", "PelsaZa.SGE.Entidade", "Setor", "PelsaZa.SGE.Fronteira", "SelSetor", "FrmSetor", "1510");
			Objeto("Comprador", "Comprador", false, "BrabevexString", "v,15", "PelsaZa.SGE.Entidade", "Responsavel",
				"PelsaZa.SGE.Fronteira", "SelResponsavel", "FrmResponsavel", "1582");
			Objeto("MoedaCompra", "Moeda", false, "BrabevexWord", "V,7", "PelsaZa.OfficeManager.Entidade", "Moeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "FrmMoeda", "595");
			Campo<BrabevexBoolean>("FreteItens", "Frete informado por item", false, null, null);
			Campo<BrabevexNum>("DescontoGlobalAbsoluto", "Desconto Global", false, "BrabevexNumber", "v,15,2");
			// Disabled with the default "N", so this screen never changes the situation.
			BrabevexText situacao = Campo<BrabevexText>("Situacao", "Situação (N nova, A autorizada)", false, "BrabevexString", "v,1");
			situacao.DValueHandler = delegate { return "N"; };
			situacao.Enabled = false;
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,200");
			// Items are edited through FrmItemOrdemCompra; "OrdemCompra" is the same name this
			// screen passes to Concluir as its entity.
			BrabevexGrid itens = Grade("Itens", "Itens", NS, "FrmItemOrdemCompra", "1265", "OrdemCompra", 200);
			Coluna(itens, new BrabevexNumColumn(), "Codigo", "Item", 3, true, "BrabevexNaturalZero", "v,3");
			Coluna(itens, new BrabevexUserObjectColumn(), "Material", "Material", 9, true, "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material");
			// Each column has its own decimal places: quantity 3, unit price 4, final value 2.
			Coluna(itens, new BrabevexNumColumn(), "QuantidadeOrdenada", "Quantidade", 12, true, "BrabevexNumber", "v,13,3");
			Coluna(itens, new BrabevexNumColumn(), "PrecoUnitario", "Preço Unitário", 12, true, "BrabevexNumber", "v,13,4");
			Coluna(itens, new BrabevexNumColumn(), "ValorFinal", "Valor Final", 12, true, "BrabevexNumber", "v,13,2");
			Coluna(itens, new BrabevexDateColumn(), "PrevisaoEntrega", "Previsão Entrega", 10, true, "BrabevexDate", "");
			// Must stay last: it receives codigo and fornecedor, which are created above.
			Concluir(NS, "SelOrdemCompra", "1264", "OrdemCompra", "PelsaZa.SGE.Entidade.OrdemCompra", codigo, fornecedor);
		}
	}
}
