using System;
using System.Collections;
using System.Data;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
	/// <summary>
	/// Parcelas da proposta de venda (frm:4455; ações "Parcelas" de 147 e "Visualizar Parcelas" de 149): de uma proposta contratada, as parcelas
	/// dos seus grupos; de uma não contratada, a prévia das condições de pagamento que a tela deixou em CHAVE_DADOS (RptParcelasPropostaVendaContratadaSv).
	/// </summary>
	public class RptParcelasPropostaVendaContratada : RptBancos
	{
		public const string CHAVE_DADOS = "RptParcelasPropostaVendaContratada.ChaveDadosPrevisualizacao";

		public RptParcelasPropostaVendaContratada(BrabevexThreadContext thread) : base(thread, "4455", "Parcelas da Proposta de Venda") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Proposta", "Proposta", false, "PelsaZa.SGE.Entidade.PropostaVendaUnidade",
				new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Proposta"),
				"BrabevexWord", "v,10", "BrabevexNatural", "v,9");
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			Hashtable sessao = Thread.Session.CustomValue;
			Hashtable chamador = container == null || container.ActivationInfo == null ? null : container.ActivationInfo.CustomValue as Hashtable;
			DataSet previa = chamador == null ? null : chamador[CHAVE_DADOS] as DataSet;
			if (previa != null)
				sessao[CHAVE_DADOS] = UtilidadesGn.DataSetParaXML(previa);
			else
				sessao.Remove(CHAVE_DADOS);
			if (previa != null || (activationInfo != null && activationInfo.Filters != null))
				componBrabevexFrm.Visualize_Click(this, null);
		}
	}
}
