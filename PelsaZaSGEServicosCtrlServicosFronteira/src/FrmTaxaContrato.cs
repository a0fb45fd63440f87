/*
 * Declares a form with a hidden Contrato link, a Taxa lookup through SelTaxa and FrmTaxa, and a
 * currency-typed Valor, then finishes it with Concluir.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Taxa cobrada num contrato e seu valor: a linha da grade "TaxaContrato" de FrmContrato.</summary>
	public class FrmTaxaContrato : FrmCadastroSuprimentos
	{
		public FrmTaxaContrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Taxa no Contrato")
		{
			Oculto("Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Contrato");
			// The lookup passes "5761", the same value that FrmTaxa and SelTaxa give their base
			// classes.
			BrabevexUserObject taxa = Objeto("Taxa", "Taxa", true, "BrabevexWord", "v,6", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Taxa",
				"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelTaxa", "FrmTaxa", "5761");
			// Valor is neither kept nor passed to Concluir, which receives only the Taxa lookup.
			Campo<BrabevexNum>("Valor", "Valor", true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "1016", "TaxaContrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.TaxaContrato", taxa);
		}
	}
}
