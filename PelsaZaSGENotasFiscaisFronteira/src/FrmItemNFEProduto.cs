/*
 * Builds the entry form for one product line of an incoming invoice on top of FrmCadastroCarvao,
 * whose helpers create each component. The constructor adds a hidden link to the invoice and then
 * declares the fields in order: Campo for plain values and Objeto for lookups. Each Objeto names
 * the entity, the selection form and the detail form to open. Concluir runs last and receives the
 * selection form, form code 1602, the entity type, and the product and quantity components.
 */
using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Um item de produto da nota fiscal de entrada (grade Itens de FrmNotaFiscalEntrada, frm:1602), salvo com a nota; sem valor total,
	/// o servidor o calcula (quantidade x unitário).</summary>
	public class FrmItemNFEProduto : FrmCadastroCarvao
	{
		public FrmItemNFEProduto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Item da Nota Fiscal de Entrada")
		{
			// Hidden link to the incoming invoice, not required, with BrabevexAutoNum as its
			// client primitive; it is registered only through its Container and is not passed to
			// Concluir.
			BrabevexUserObject nota = new BrabevexUserObject { Name = "NFEItem", SourceName = "NFEItem", Container = componBrabevexFrm, Required = false, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			Campo<BrabevexNum>("Sequencial", "Sequência", false, "BrabevexNaturalZero", "v,4");
			// Product lookup with the flag true; it is kept in a local because Concluir needs it.
			BrabevexUserObject material = Objeto("MaterialItem", "Produto", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Material",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "FrmMaterial", "1236");
			Campo<BrabevexText>("DescricaoMaterial", "Descrição", false, "BrabevexString", "v,255");
			Objeto("UnidadeCompra", "Unidade", false, "BrabevexWord", "v,5", "PelsaZa.SGE.Entidade", "Unidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "FrmUnidade", "415");
			Objeto("CFOPItem", "CFOP", false, "BrabevexWord", "v,5", "PelsaZa.SGE.Entidade", "CFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "FrmCFOp", "1578");
			Objeto("ClassificacaoFiscalItem", "Classificação Fiscal", false, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "FrmClassificacaoFiscal", "");
			// Quantidade and MaterialItem are the only fields declared with the flag true, and
			// they are the two components handed to Concluir.
			BrabevexNum quantidade = Campo<BrabevexNum>("Quantidade", "Quantidade", true, "BrabevexNumber", "v,16,4");
			Campo<BrabevexNum>("ValorUnitario", "Valor Unitário", false, "BrabevexNumber", "v,18,6");
			// The value fields differ only in primitive: the unit price uses BrabevexNumber with
			// its own spec, totals and tax values use the currency primitive, and the ICMS rate
			// uses the percent one.
			Campo<BrabevexNum>("ValorTotal", "Valor Total", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("BaseCalculoICMS", "Base de Cálculo do ICMS", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("AliquotaICMS", "Alíquota do ICMS", false, "BrabevexPercent", "");
			Campo<BrabevexNum>("ValorICMS", "Valor do ICMS", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("ValorIPI", "Valor do IPI", false, "BrabevexCurrency", "");
			// Tax situation lookups take BrabevexDigitStr, with spec f,1 for situation A and f,2
			// for the rest.
			Objeto("SituacaoTributariaItemA", "Situação Tributária A", false, "BrabevexDigitStr", "f,1", "PelsaZa.SGE.Entidade", "SituacaoTributariaA",
				"PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "FrmSituacaoTributariaA", "");
			Objeto("SituacaoTributariaItemB", "Situação Tributária B", false, "BrabevexDigitStr", "f,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaB",
				"PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "FrmSituacaoTributariaB", "");
			Objeto("SituacaoTributariaIPI", "Situação Tributária IPI", false, "BrabevexDigitStr", "f,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "FrmSituacaoTributariaIPI", "");
			Objeto("SituacaoTributariaPIS", "Situação Tributária PIS", false, "BrabevexDigitStr", "f,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "FrmSituacaoTributariaPIS", "");
			Objeto("SituacaoTributariaCOFINS", "Situação Tributária COFINS", false, "BrabevexDigitStr", "f,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "FrmSituacaoTributariaCOFINS", "");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,255");
			// Runs last, after every field has been created.
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEProduto", "1602", "ItemNFEProduto", "PelsaZa.SGE.Entidade.ItemNFEProduto", material, quantidade);
		}
	}
}
