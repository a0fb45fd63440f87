/*
 * Builds the entry screen for a withheld tax rate on a contract. It adds a hidden Contrato link,
 * an ImpostoNaFonte lookup and a percent field for the rate. It ends with Concluir, which gets the
 * grid name "ImpostoNoContrato", the AliquotaContrato type name and the Imposto component.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Alíquota de um imposto retido no contrato: a linha da grade "ImpostoNoContrato" de FrmContrato.</summary>
	public class FrmAliquotaContrato : FrmCadastroSuprimentos
	{
		public FrmAliquotaContrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Imposto no Contrato")
		{
			Oculto("Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Contrato");
			// The lookup result is kept because Concluir takes it as its final argument; its last
			// code argument is "0".
			BrabevexUserObject imposto = Objeto("Imposto", "Imposto", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "ImpostoNaFonte",
				"PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "FrmImpostoNaFonte", "0");
			Campo<BrabevexPercent>("Valor", "Alíquota", true, "BrabevexPercent", "");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "1016", "ImpostoNoContrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AliquotaContrato", imposto);
		}
	}
}
