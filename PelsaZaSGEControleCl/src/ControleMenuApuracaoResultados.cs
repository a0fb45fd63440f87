/*
 * Declares the menu controller for the results-appraisal module, with code "AR", its display name
 * and its root menu ids.
 */
namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo apuração de resultados.
	/// </summary>
	public class ControleMenuApuracaoResultados : ControleMenuSGE
	{
		public ControleMenuApuracaoResultados()	{}

		#region implementing methods and properties
		public override string CodigoModulo { get {return "AR";}}
		public override string NomeModulo { get {return "Apuração de Resultados";}}
		protected override void PreencherListaMenus() {
			// The base constructor calls this, so these ids are in place before CriarMenu, which
			// keeps this order.
			this.listaIdMenus.AddRange(new int[]{1332,1333,1515,1565,2187});
		}
		#endregion
	}
}
