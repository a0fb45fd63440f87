/*
 * Client report screen with a creditor field and a start-date field. Prepare fills each one from
 * the calling screen's activation value when that value is a dictionary; otherwise the fields stay
 * blank for typing.
 */
using System;
using System.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	/// <summary>
	/// PIS/COFINS/CSLL withheld from a creditor's documents since a date (FrmDocumento's "Retenções PIS/COFINS/CSLL", which leaves the
	/// creditor's EK in "CredorRetencaoPisCofinsCsll" and the month's first day in "DataRetencaoPisCofinsCsll"); computed by RptRetencaoPisCofinsCsllSv.
	/// </summary>
	public class RptRetencaoPisCofinsCsll : RptBancos
	{
		private BrabevexUserObject componCredor;
		private BrabevexDate componDataInicial;

		public RptRetencaoPisCofinsCsll(BrabevexThreadContext thread) : base(thread, "3", "Retenções de PIS/COFINS/CSLL") { }

		protected override void Campos()
		{
			componCredor = TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Credor", "Credor", true, "PelsaZa.SGE.Entidade.Credor",
				new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor"), "BrabevexWord", "v,10", "BrabevexNatural", "v,6");
			componDataInicial = TelaBancos.Campo<BrabevexDate>(componBrabevexFrm, cpoBrabevexRoot, "DataInicial", "Documentos a partir de", true, "BrabevexDate", "", 100);
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			IDictionary chamador = container == null || container.ActivationInfo == null ? null : container.ActivationInfo.CustomValue as IDictionary;
			if (chamador == null)
				return;
			// Each value is applied on its own. An empty creditor, or a date that is not a
			// DateTime, leaves its field untouched.
			if (Convert.ToString(chamador["CredorRetencaoPisCofinsCsll"]).Length > 0)
				componCredor.Validate(Convert.ToString(chamador["CredorRetencaoPisCofinsCsll"]));
			if (chamador["DataRetencaoPisCofinsCsll"] is DateTime)
				componDataInicial.Validate(((DateTime)chamador["DataRetencaoPisCofinsCsll"]).ToShortDateString());
		}
	}
}
