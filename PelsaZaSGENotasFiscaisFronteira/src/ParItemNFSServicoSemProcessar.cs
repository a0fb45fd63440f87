/*
 * Defines the services grid row of the edit-without-reprocessing screen as six lookup fields on
 * rows 0 to 5. Each field is built through the base class's long Objeto overload, which sets its
 * primitive type, its entity and its search screen. The constructor first passes the title and
 * hint to the base, whose constructor creates the field panel, and only then builds the fields.
 * Concluir runs after the last field: the service field heads the description line, and the screen
 * code goes with FORM_VERSION.
 */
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
		/// <summary>
		/// Passed unchanged to Concluir as the version that goes with form code 3972.
		/// </summary>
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
			// Runs after the base constructor, so the panel that Objeto writes into already
			// exists.
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			// Required but not editable (obrigatorio true, habilitado false). CFOp and the PIS and
			// COFINS situations are required and editable.
			componItemNFS = Objeto(0, "ItemNFS", "Item", 9, true, false, "BrabevexAutoNum", "", "ItemNFSServico",
				"FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFSServico");
			componServicoItem = Objeto(1, "ServicoItem", "Serviço", 6, false, false, "BrabevexAlphaNum", "v,6", "ServicoPadronizado",
				"FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado");
			componCFOp = Objeto(2, "CFOp", "CFOp", 5, true, true, "BrabevexWord", "v,5", "CFOp",
				"FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp");
			// Optional but editable. It is the only field whose search screen comes from
			// PelsaZa.SGE.Vendas.Fronteira; the service search comes from
			// PelsaZa.SGE.AutoEstoque.Fronteira.
			componSituacaoTributariaB = Objeto(3, "SituacaoTributariaB", "Situação Tributária B", 2, false, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaB",
				"FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB");
			componSituacaoTributariaPIS = Objeto(4, "SituacaoTributariaPIS", "Situação Tributária do PIS", 2, true, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaPIS",
				"FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS");
			componSituacaoTributariaCOFINS = Objeto(5, "SituacaoTributariaCOFINS", "Situação Tributária do COFINS", 2, true, true, "BrabevexDigitStr", "f,2", "SituacaoTributariaCOFINS",
				"FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS");
			Concluir(componServicoItem, "3972", FORM_VERSION);
		}
	}
}
