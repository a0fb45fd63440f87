/*
 * Builds the entry screen for a contract adjustment entirely in the constructor. It adds a hidden
 * Contrato link, date fields, a TipoAjuste lookup, a Moeda lookup for the index, three percent
 * fields and a text field. Concluir then receives the grid name "AjusteDoContrato", the
 * AjusteContratual type name and the Data component kept in a local.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Ajuste de um contrato a partir de uma data (índice e percentuais de reajuste, em fração): a linha da grade "AjusteDoContrato" de FrmContrato.</summary>
	public class FrmAjusteContratual : FrmCadastroSuprimentos
	{
		public FrmAjusteContratual(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ajuste Contratual")
		{
			Oculto("Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Contrato");
			// The Data component is held in a local because Concluir takes it as its last
			// argument.
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			Campo<BrabevexDate>("DataFinal", "Data Final", false, "BrabevexDate", "");
			// Each lookup names its entity namespace and class, then the selection screen, the
			// entry form and a code string, in the same argument order as the Imposto lookup in
			// FrmAliquotaContrato.
			Objeto("TipoAjuste", "Tipo de Ajuste", true, "BrabevexWord", "v,6", "PelsaZa.SGE.Entidade", "TipoAjuste",
				"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelTipoAjuste", "FrmTipoAjuste", "5762");
			Objeto("IndiceReajuste", "Índice de Reajuste", false, "BrabevexWord", "v,7", "PelsaZa.OfficeManager.Entidade", "Moeda",
				"PelsaZa.OfficeManager.Fronteira", "SelMoeda", "FrmMoeda", "595");
			Campo<BrabevexDate>("DataBaseIndice", "Data Base do Índice", false, "BrabevexDate", "");
			// PercReajusteAcumulado and PercentualReajusteAplicado get true as the third argument,
			// like Data and TipoAjuste; the remaining percent and date fields get false.
			Campo<BrabevexPercent>("PercReajusteAcumulado", "Reajuste Acumulado", true, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualReajusteAplicado", "Reajuste Aplicado", true, "BrabevexPercent", "");
			Campo<BrabevexPercent>("TaxaComplementar", "Taxa Complementar", false, "BrabevexPercent", "");
			Campo<BrabevexText>("Observacoes", "Observações", false, "BrabevexString", "v,130");
			// The same call shape as in FrmAliquotaContrato: it names SelContrato, code "1016",
			// the grid, the entity's full type name and the kept component.
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "1016", "AjusteDoContrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjusteContratual", data);
		}
	}
}
