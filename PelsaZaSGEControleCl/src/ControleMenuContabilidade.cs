/*
 * Declares the menu controller for the accounting module, with code "CT", its display name and its
 * root menu ids.
 */
namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo contabilidade.
	/// </summary>
	public class ControleMenuContabilidade : ControleMenuSGE
	{
		public ControleMenuContabilidade() { }

		#region implementing methods and properties
		public override string CodigoModulo { get {return "CT";}}
		public override string NomeModulo { get {return "Contabilidade";}}
		protected override void PreencherListaMenus() {
			// The order of these ids sets the order of the entries that CriarMenu builds.
			this.listaIdMenus.AddRange(new int[]{304,305,307,308,825,875,2187});
		}
		#endregion
	}
}
