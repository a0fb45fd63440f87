using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Linha da grade de Produtos de ActAlterarNFESemProcessar (frm:3969): os dados fiscais do item que se alteram sem reprocessar a nota
	/// (CFOp, situações tributárias, natureza da base e valores de PIS/COFINS); o item e o material só se mostram.
	/// </summary>
	public class ParItemNFEProdutoSemProcessar : ParItemSemProcessarBase
	{
		private const string FORM_VERSION = "0c31a373-ca6d-4504-910c-047d351eca87";
		private BrabevexUserObject componItemNFE;
		private BrabevexUserObject componMaterialItem;
		private BrabevexUserObject componCFOp;
		private BrabevexUserObject componSituacaoTributariaA;
		private BrabevexUserObject componSituacaoTributariaB;
		private BrabevexUserObject componSituacaoTributariaIPI;
		private BrabevexUserObject componSituacaoTributariaPIS;
		private BrabevexUserObject componSituacaoTributariaCOFINS;
		private BrabevexUserObject componNaturezaBCPisCofins;
		private BrabevexNum componBaseCalculoPis;
		private BrabevexNum componAliquotaPis;
		private BrabevexNum componValorPis;
		private BrabevexNum componBaseCalculoCofins;
		private BrabevexNum componAliquotaCofins;
		private BrabevexNum componValorCofins;
		private BrabevexUserObject componSetorSimplesRemessa;

		public ParItemNFEProdutoSemProcessar(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread, "Item de Produto de Nota Fiscal de Entrada", "Permite alterar dados de itens de produtos de nota fiscal de entrada que não requerem reprocessamento.")
		{
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			componItemNFE = Objeto(0, "ItemNFE", "Item", 9, true, false);
			componItemNFE.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componItemNFE.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFEProduto", "", "");
			componItemNFE.SearchProvider = new BrabevexProviderInfo("", "FrmItemNFEProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEProduto", "", "Item");
			componMaterialItem = Objeto(1, "MaterialItem", "Material", 8, false, false);
			componMaterialItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			componMaterialItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			componMaterialItem.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Material");
			componCFOp = Objeto(2, "CFOp", "CFOp", 5, true, true);
			componCFOp.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componCFOp.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			componCFOp.SearchProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");
			componSituacaoTributariaA = Objeto(3, "SituacaoTributariaA", "Situação Tributária A", 1, false, true);
			componSituacaoTributariaA.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componSituacaoTributariaA.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaA", "", "");
			componSituacaoTributariaA.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "", "Situação Tributária A");
			componSituacaoTributariaB = Objeto(4, "SituacaoTributariaB", "Situação Tributária B", 2, false, true);
			componSituacaoTributariaB.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaB.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
			componSituacaoTributariaB.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "Situação Tributária B");
			componSituacaoTributariaIPI = Objeto(5, "SituacaoTributariaIPI", "Situação Tributária do IPI", 2, false, true);
			componSituacaoTributariaIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaIPI.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI", "", "");
			componSituacaoTributariaIPI.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "", "Situação Tributária do IPI");
			componSituacaoTributariaPIS = Objeto(6, "SituacaoTributariaPIS", "Situação Tributária do PIS", 2, true, true);
			componSituacaoTributariaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaPIS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
			componSituacaoTributariaPIS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "Situação Tributária do PIS");
			componSituacaoTributariaCOFINS = Objeto(7, "SituacaoTributariaCOFINS", "Situação Tributária do COFINS", 2, true, true);
			componSituacaoTributariaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaCOFINS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
			componSituacaoTributariaCOFINS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "Situação Tributária do COFINS");
			componNaturezaBCPisCofins = Objeto(8, "NaturezaBCPisCofins", "Natureza da Base de Cálculo do PIS/COFINS", 2, false, true);
			componNaturezaBCPisCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componNaturezaBCPisCofins.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NaturezaBCPisCofins", "", "");
			componNaturezaBCPisCofins.SearchProvider = new BrabevexProviderInfo("", "FrmNaturezaBCPisCofins", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaBCPisCofins", "", "Natureza da Base de Cálculo do PIS/COFINS");
			componBaseCalculoPis = Numero(9, "BaseCalculoPis", "Base de Cálculo do PIS");
			componBaseCalculoPis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componAliquotaPis = Numero(10, "AliquotaPis", "Alíquota do PIS");
			componAliquotaPis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			componValorPis = Numero(11, "ValorPis", "Valor do PIS");
			componValorPis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componBaseCalculoCofins = Numero(12, "BaseCalculoCofins", "Base de Cálculo do COFINS");
			componBaseCalculoCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componAliquotaCofins = Numero(13, "AliquotaCofins", "Alíquota do COFINS");
			componAliquotaCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			componValorCofins = Numero(14, "ValorCofins", "Valor do COFINS");
			componValorCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componSetorSimplesRemessa = Objeto(15, "SetorSimplesRemessa", "Setor da Simples Remessa", 10, false, true);
			componSetorSimplesRemessa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componSetorSimplesRemessa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Setor", "", "");
			componSetorSimplesRemessa.SearchProvider = new BrabevexProviderInfo("", "FrmSetor", "PelsaZa.SGE.Fronteira", "SelSetor", "", "Setor da Simples Remessa");
			Concluir(componMaterialItem, "3969", FORM_VERSION);
		}
	}
}
