/*
 * Defines one row of the Products grid of a change-without-reprocessing action, form 3969, on the
 * ParItemSemProcessarBase base. The constructor passes a title and a description to the base and
 * then runs ConfigureComponentHandler. That method creates sixteen fields in line order 0 to 15.
 * They run from the item and material lookups through CFOp, the five tax situations, the
 * PIS/COFINS base nature and six PIS/COFINS amounts to the simple-remittance sector. Concluir
 * receives the material field and the form number with its version.
 */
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
		/// <summary>
		/// Passed to Concluir together with form number 3969.
		/// </summary>
		private const string FORM_VERSION = "0c31a373-ca6d-4504-910c-047d351eca87";
		/// <summary>
		/// One member per grid column; all are assigned once in ConfigureComponentHandler.
		/// </summary>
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
			componItemNFE = Objeto(0, "ItemNFE", "Item", 9, true, false, "BrabevexAutoNum", "", "ItemNFEProduto",
				"FrmItemNFEProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEProduto");
			componMaterialItem = Objeto(1, "MaterialItem", "Material", 8, false, false, "BrabevexWord", "v,8", "Material",
				"FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial");
			componCFOp = Objeto(2, "CFOp", "CFOp", 5, true, true, "BrabevexWord", "v,5", "CFOp",
				"FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp");
			// Situation A uses the BrabevexWord client type, while B and the later situations use
			// BrabevexDigitStr; of the five tax situations only PIS and COFINS are required.
			componSituacaoTributariaA = Objeto(3, "SituacaoTributariaA", "Situação Tributária A", 1, false, true, "BrabevexWord", "f,1", "SituacaoTributariaA",
				"FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA");
			componSituacaoTributariaB = Objeto(4, "SituacaoTributariaB", "Situação Tributária B", 2, false, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaB",
				"FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB");
			componSituacaoTributariaIPI = Objeto(5, "SituacaoTributariaIPI", "Situação Tributária do IPI", 2, false, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaIPI",
				"FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI");
			componSituacaoTributariaPIS = Objeto(6, "SituacaoTributariaPIS", "Situação Tributária do PIS", 2, true, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaPIS",
				"FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS");
			componSituacaoTributariaCOFINS = Objeto(7, "SituacaoTributariaCOFINS", "Situação Tributária do COFINS", 2, true, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaCOFINS",
				"FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS");
			componNaturezaBCPisCofins = Objeto(8, "NaturezaBCPisCofins", "Natureza da Base de Cálculo do PIS/COFINS", 2, false, true, "BrabevexDigitStr", "f,2", "NaturezaBCPisCofins",
				"FrmNaturezaBCPisCofins", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaBCPisCofins");
			// Each Numero result has its first client provider replaced right after creation:
			// BrabevexCurrency for the bases and values, BrabevexPercent for the two rates.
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
			componSetorSimplesRemessa = Objeto(15, "SetorSimplesRemessa", "Setor da Simples Remessa", 10, false, true, "BrabevexWord", "v,10", "Setor",
				"FrmSetor", "PelsaZa.SGE.Fronteira", "SelSetor");
			// Called last, with the material field, the form number and the version.
			Concluir(componMaterialItem, "3969", FORM_VERSION);
		}
	}
}
