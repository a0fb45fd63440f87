/*
 * Declares the menu controller for the scale module, with code "BL", its display name and its root
 * menu ids.
 */
namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo balança.
	/// </summary>
	public class ControleMenuBalanca : ControleMenuSGE
	{
		public ControleMenuBalanca() { }

		#region implementing methods and properties
		public override string CodigoModulo { get {return "BL";}}
		public override string NomeModulo { get {return "Balança";}}
		protected override void PreencherListaMenus() {
			// These ids are the roots. CrivoMenusModulo also pulls in all their descendants.
			this.listaIdMenus.AddRange(new int[]{1450,1456,1461,1569,1462,1466,2187});
		}
		#endregion
	}
}
