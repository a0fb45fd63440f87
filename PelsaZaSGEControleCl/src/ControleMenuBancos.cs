/*
 * Declares the menu controller for the banks module, with code "BC", its display name and its root
 * menu ids.
 */
namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo banco.
	/// </summary>
	public class ControleMenuBancos : ControleMenuSGE
	{
		public ControleMenuBancos() { }

		#region implementing methods and properties
		public override string CodigoModulo { get {return "BC";}}
		public override string NomeModulo { get {return "Bancos e Tesouraria";}}
		protected override void PreencherListaMenus() {
			// These root ids are added once, from the base constructor.
			this.listaIdMenus.AddRange(new int[]{562,572,614,1015,2187});
		}
		#endregion
	}
}
