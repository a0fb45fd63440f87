/*
 * Declares the Espelho de Contrato report screen: the constructor registers it with RptBancos
 * under code 5057, and Campos adds a single Proposta picker.
 */
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
	/// <summary>Espelho de contrato (frm:5057, action "EspelhoContrato" of 166, which hands over the Proposta); computed by RptEspelhoContratoSv.</summary>
	public class RptEspelhoContrato : RptBancos
	{
		public RptEspelhoContrato(BrabevexThreadContext thread) : base(thread, "5057", "Espelho de Contrato") { }

		/// <summary>
		/// The field key "Proposta" is the key RptEspelhoContratoSv reads from the filter set, so
		/// renaming it here breaks the server's lookup.
		/// </summary>
		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Proposta", "Proposta", true, "PelsaZa.SGE.Entidade.PropostaVendaUnidade",
				new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Proposta"),
				"BrabevexWord", "v,10", "BrabevexNatural", "v,9");
		}
	}
}
