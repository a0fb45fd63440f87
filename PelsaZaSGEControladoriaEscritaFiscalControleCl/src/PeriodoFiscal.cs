using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleCl
{
	/// <summary>Client check of the fiscal period an invoice line belongs to.</summary>
	public class PeriodoFiscal
	{
		/// <summary>Refuses (OfficeManager 6, then throws) when the invoice of the form's NFSItem field falls in a processed period.</summary>
		public void VerificarPeriodoProcessado(BrabevexForm form)
		{
			int idNota = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(form, "NFSItem");
			if (idNota <= 0)
				return;
			BrabevexHashTable parametros = new BrabevexHashTable(1);
			parametros["idNota"] = idNota;
			DataSet resultado = form.ProcessOperation("VerificarPeriodoProcessado", form.Thread.RMDataBroker.MountParametersSet(parametros));
			if (Convert.ToBoolean(form.Thread.RMDataBroker.GetReturnedValue(resultado)))
			{
				form.Thread.Exception.Raise("OfficeManager", 6, "A nota fiscal pertence a um período fiscal já processado: desprocesse o período antes de alterar seus itens.");
				throw new InvalidOperationException("Período fiscal processado.");
			}
		}
	}
}
