using System;
using System.Data;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.NotasFiscais.Relatorio
{
	/// <summary>
	/// Documento de devolução (frm:5020): 139 opens it on a return invoice with itself as container and hands no filter, so the invoice
	/// (its AutoId and Numero on the container) is handed as the filter of the field "NotaFiscalSaida" (set, locked); computed by RptImprimirDocumentoDevolucaoSv.
	/// </summary>
	public class RptImprimirDocumentoDevolucao : RptBancos
	{
		public RptImprimirDocumentoDevolucao(BrabevexThreadContext thread) : base(thread, "5020", "Documento de Devolução") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "NotaFiscalSaida", "Nota Fiscal de Saída", true,
				"PelsaZa.SGE.Entidade.NotaFiscalSaida", new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "Nota Fiscal de Saída"),
				"BrabevexNatural", "v,9");
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			BrabevexForm chamador = container as BrabevexForm;
			int id = chamador != null && chamador.Compons.ContainsKey("AutoId") ? Utilidades.ObterValorCampoInteiro(chamador, "AutoId") : 0;
			if (id > 0 && activationInfo != null && activationInfo.Filters == null)
			{
				DataSet filtro = Brabevex.Flow.BrabevexFilter.MountSet();
				Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtro), "NotaFiscalSaida", id, filtro);
				DataRow campo = filtro.Tables["BrabevexField"].Rows[0];
				campo["EK"] = campo["EK_PF"] = chamador.Compons.ContainsKey("Numero") ? Convert.ToString(((BrabevexEditableComponent)chamador.Compons["Numero"]).EKValue) : id.ToString();
				activationInfo.Filters = filtro;
			}
			base.Prepare(activationInfo, container, returnedInfo);
		}
	}
}
