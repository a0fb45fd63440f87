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
		/// <summary>
		/// Passed to Concluir together with form number 3970.
		/// </summary>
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
			componItemNFE = Objeto(0, "ItemNFE", "Item", 9, true, false, "BrabevexAutoNum", "", "ItemNFEServico",
				"FrmItemNFEServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEServico");
			// The service comes from ServicoPadronizado through SelServicoPadronizado in the
			// AutoEstoque namespace, with the BrabevexAlphaNum client type.
			componServicoItem = Objeto(1, "ServicoItem", "Serviço", 6, false, false, "BrabevexAlphaNum", "v,6", "ServicoPadronizado",
				"FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado");
			componCFOp = Objeto(2, "CFOp", "CFOp", 5, true, true, "BrabevexWord", "v,5", "CFOp",
				"FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp");
			componSituacaoTributariaB = Objeto(3, "SituacaoTributariaB", "Situação Tributária B", 2, false, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaB",
				"FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB");
			// PIS and COFINS situations are required; situation B and the base nature are not.
			componSituacaoTributariaPIS = Objeto(4, "SituacaoTributariaPIS", "Situação Tributária do PIS", 2, true, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaPIS",
				"FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS");
			componSituacaoTributariaCOFINS = Objeto(5, "SituacaoTributariaCOFINS", "Situação Tributária do COFINS", 2, true, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaCOFINS",
				"FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS");
			componNaturezaBCPisCofins = Objeto(6, "NaturezaBCPisCofins", "Natureza da Base de Cálculo do PIS/COFINS", 2, false, true, "BrabevexDigitStr", "f,2", "NaturezaBCPisCofins",
				"FrmNaturezaBCPisCofins", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaBCPisCofins");
			// Each number field has its first client provider replaced right after creation:
			// BrabevexCurrency for the PIS/COFINS bases and values, BrabevexPercent for the two
			// rates.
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
			// Runs last and passes the service field with the form number and version.
			Concluir(componServicoItem, "3970", FORM_VERSION);
		}
	}
}
