using System.Data;
using System.Resources;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	/// SGE's main window: the framework's FrmBrabevexMain with the application (IBrabevexMain) that refines the
	/// server's errors and the images of its skin.
	/// </summary>
	public class FrmPrincipal : FrmBrabevexMain, IFrmBrabevexMain
	{
		private ResourceManager recursos = new SkinImages();

		public IBrabevexMain Aplicacao = null;

		public FrmPrincipal()
		{
			// Laid out for 1018x740 (MaximumSize 1024x768): Mono's font-based scaling would widen it past that size.
			AutoScale = false;
			// The task panel's texts are light (MainLabelForeColor): without the server's skin images the window is dark.
			BackColor = System.Drawing.Color.FromArgb(47, 72, 102);
			BrabevexLoginFrame.BackColor = System.Drawing.Color.WhiteSmoke;
		}

		public ResourceManager Resources
		{
			get { return recursos; }
		}

		public void RefineException(DataSet eSet)
		{
			if (Aplicacao != null)
			{
				Aplicacao.RefineException(eSet);
			}
		}
	}
}
