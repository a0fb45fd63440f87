/*
 * Declares the menu controller for the tax-records module, with code "EF", its display name and
 * its root menu ids.
 */
namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo escrita fiscal.
	/// </summary>
	public class ControleMenuEscritaFiscal : ControleMenuSGE
	{
		public ControleMenuEscritaFiscal() { }

		#region implementing methods and properties
		public override string CodigoModulo { get {return "EF";}}
		public override string NomeModulo { get {return "Escrita Fiscal";}}
		protected override void PreencherListaMenus() {
			// Each id must be an int, because CriarMenu casts every entry back to int.
			this.listaIdMenus.AddRange(new int[]{1447,1930,1428,1439,2187});
		}
		#endregion
	}
}
