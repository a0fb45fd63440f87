/*
 * Declares the screen that prints a private contract: the constructor registers code 4557 with
 * RptBancos, and Campos builds three filter fields that RptImprimirContratoParticularSv reads back
 * by key.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
	/// <summary>Contrato particular (frm:4557, action "ImprimirContratoParticular" of 166, which hands over the Proposta) no modelo escolhido; computed by RptImprimirContratoParticularSv.</summary>
	public class RptImprimirContratoParticular : RptBancos
	{
		public RptImprimirContratoParticular(BrabevexThreadContext thread) : base(thread, "4557", "Imprimir Contrato Particular") { }

		protected override void Campos()
		{
			// Proposta picks a PropostaVendaUnidade through the same selector form (frm:4429) that
			// RptEspelhoContrato uses.
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Proposta", "Proposta", true, "PelsaZa.SGE.Entidade.PropostaVendaUnidade",
				new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Proposta"),
				"BrabevexWord", "v,10", "BrabevexNatural", "v,9");
			// The chosen model's code goes to the contract data control, and that control returns
			// the layout name the server prints with.
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "ModeloContrato", "Modelo de Contrato", true, "PelsaZa.SGE.Entidade.ModeloContratoVendaImobiliaria",
				new BrabevexProviderInfo("", "FrmModeloContratoVendaImobiliaria", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloContratoVendaImobiliaria", "", "frm:5476", "Modelo de Contrato"),
				"BrabevexWord", "v,10", "BrabevexString", "V,15");
			// TextoEditavelSinal is free text that the server passes to the contract data control
			// as the down-payment text.
			TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "TextoEditavelSinal", "Texto do Sinal", false, "BrabevexString", "v,500", 500);
		}
	}
}
