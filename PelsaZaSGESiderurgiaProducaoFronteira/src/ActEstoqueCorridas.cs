using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>
	/// FrmLoteProducao's "Estoque" (frm:5916): lists the corridas in stock (their balance not yet in lots) when the screen opens it with
	/// the thread's flag LISTAR_CORRIDAS, else the corridas in the lot handed over (ActEstoqueCorridasSv).
	/// </summary>
	public class ActEstoqueCorridas : ActLote
	{
		private CheckBox cpoListarCorridas;
		private BrabevexBoolean componListarCorridas;

		public ActEstoqueCorridas(BrabevexThreadContext thread) : base(thread, "5916", "Estoque de Corridas", "Listar")
		{
			cpoListarCorridas = new CheckBox { Name = "cpoListarCorridas", Text = "Corridas em estoque", TabIndex = 2 };
			cpoListarCorridas.SetBounds(10, 60, 300, 20);
			cpoBrabevexRoot.Controls.Add(cpoListarCorridas);
			componListarCorridas = new BrabevexBoolean();
			componListarCorridas.Name = "ListarCorridas";
			componListarCorridas.SourceName = "ListarCorridas";
			componListarCorridas.Container = componBrabevexFrm;
			componListarCorridas.EKControl = cpoListarCorridas;
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			componLote.Required = false;
			cpoListarCorridas.Checked = Thread.CustomValue.ContainsKey("LISTAR_CORRIDAS") && (bool)Thread.CustomValue["LISTAR_CORRIDAS"];
			componListarCorridas.Validate(cpoListarCorridas.Checked);
		}

		protected override void AntesDeExecutar()
		{
			componListarCorridas.Validate(cpoListarCorridas.Checked);
		}
	}
}
