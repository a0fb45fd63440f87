using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Linha da grade de Serviços de ActAlterarNFESemProcessar (frm:3970): os dados fiscais do item que se alteram sem reprocessar a nota
	/// (CFOp, situações tributárias, natureza da base e valores de PIS/COFINS); o item e o serviço só se mostram.
	/// </summary>
	public class ParItemNFEServicoSemProcessar : ParItemSemProcessarBase
	{
		private const string FORM_VERSION = "5a109847-bc86-448b-9e28-4a8013522905";
		private BrabevexUserObject componItemNFE;
		private BrabevexUserObject componServicoItem;
		private BrabevexUserObject componCFOp;
		private BrabevexUserObject componSituacaoTributariaB;
		private BrabevexUserObject componSituacaoTributariaPIS;
		private BrabevexUserObject componSituacaoTributariaCOFINS;
		private BrabevexUserObject componNaturezaBCPisCofins;
		private BrabevexNum componBaseCalculoPis;
		private BrabevexNum componAliquotaPis;
		private BrabevexNum componValorPis;
		private BrabevexNum componBaseCalculoCofins;
		private BrabevexNum componAliquotaCofins;
		private BrabevexNum componValorCofins;

		public ParItemNFEServicoSemProcessar(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread, "Item de Serviço de Nota Fiscal de Entrada", "Permite alterar dados de itens de serviços de nota fiscal de entrada que não requerem reprocessamento.")
		{
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			componItemNFE = Objeto(0, "ItemNFE", "Item", 9, true, false);
			componItemNFE.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componItemNFE.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFEServico", "", "");
			componItemNFE.SearchProvider = new BrabevexProviderInfo("", "FrmItemNFEServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEServico", "", "Item");
			componServicoItem = Objeto(1, "ServicoItem", "Serviço", 6, false, false);
			componServicoItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			componServicoItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
			componServicoItem.SearchProvider = new BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "", "Serviço");
			componCFOp = Objeto(2, "CFOp", "CFOp", 5, true, true);
			componCFOp.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componCFOp.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			componCFOp.SearchProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");
			componSituacaoTributariaB = Objeto(3, "SituacaoTributariaB", "Situação Tributária B", 2, false, true);
			componSituacaoTributariaB.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaB.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
			componSituacaoTributariaB.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "Situação Tributária B");
			componSituacaoTributariaPIS = Objeto(4, "SituacaoTributariaPIS", "Situação Tributária do PIS", 2, true, true);
			componSituacaoTributariaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaPIS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
			componSituacaoTributariaPIS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "Situação Tributária do PIS");
			componSituacaoTributariaCOFINS = Objeto(5, "SituacaoTributariaCOFINS", "Situação Tributária do COFINS", 2, true, true);
			componSituacaoTributariaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaCOFINS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
			componSituacaoTributariaCOFINS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "Situação Tributária do COFINS");
			componNaturezaBCPisCofins = Objeto(6, "NaturezaBCPisCofins", "Natureza da Base de Cálculo do PIS/COFINS", 2, false, true);
			componNaturezaBCPisCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componNaturezaBCPisCofins.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NaturezaBCPisCofins", "", "");
			componNaturezaBCPisCofins.SearchProvider = new BrabevexProviderInfo("", "FrmNaturezaBCPisCofins", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaBCPisCofins", "", "Natureza da Base de Cálculo do PIS/COFINS");
			componBaseCalculoPis = Numero(7, "BaseCalculoPis", "Base de Cálculo do PIS");
			componBaseCalculoPis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componAliquotaPis = Numero(8, "AliquotaPis", "Alíquota do PIS");
			componAliquotaPis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			componValorPis = Numero(9, "ValorPis", "Valor do PIS");
			componValorPis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componBaseCalculoCofins = Numero(10, "BaseCalculoCofins", "Base de Cálculo do COFINS");
			componBaseCalculoCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componAliquotaCofins = Numero(11, "AliquotaCofins", "Alíquota do COFINS");
			componAliquotaCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			componValorCofins = Numero(12, "ValorCofins", "Valor do COFINS");
			componValorCofins.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			Concluir(componServicoItem, "3970", FORM_VERSION);
		}
	}
}
