using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleCl
{
	/// <summary>Client helpers of the fiscal books' screens.</summary>
	public static class Utilidades
	{
		/// <summary>Empties every field of the form.</summary>
		public static void LimparCampos(BrabevexForm form)
		{
			foreach (object compon in form.Compons.Values)
			{
				BrabevexField campo = compon as BrabevexField;
				if (campo != null)
					campo.Clear();
			}
		}
	}
}
