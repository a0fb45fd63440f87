using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Linha da grade de Serviços de ActAlterarNFSSemProcessar (frm:3972): os dados fiscais do item que se alteram sem reprocessar a nota
	/// (CFOp e situações tributárias); o item e o serviço só se mostram.
	/// </summary>
	public class ParItemNFSServicoSemProcessar : ParItemSemProcessarBase
	{
		private const string FORM_VERSION = "1e94bd2d-a45d-4e92-aa1d-71786c635573";
		private BrabevexUserObject componItemNFS;
		private BrabevexUserObject componServicoItem;
		private BrabevexUserObject componCFOp;
		private BrabevexUserObject componSituacaoTributariaB;
		private BrabevexUserObject componSituacaoTributariaPIS;
		private BrabevexUserObject componSituacaoTributariaCOFINS;

		public ParItemNFSServicoSemProcessar(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread, "Item de Serviço de Nota Fiscal de Saída", "Permite alterar dados de itens de serviços de nota fiscal de saída que não requerem reprocessamento.")
		{
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			componItemNFS = Objeto(0, "ItemNFS", "Item", 9, true, false);
			componItemNFS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componItemNFS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFSServico", "", "");
			componItemNFS.SearchProvider = new BrabevexProviderInfo("", "FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFSServico", "", "Item");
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
			Concluir(componServicoItem, "3972", FORM_VERSION);
		}
	}
}
