namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo contas a pagar.
	/// </summary>
	public class ControleMenuContasPagar : ControleMenuSGE
	{
		public ControleMenuContasPagar() { }

		#region implementing methods and properties
		public override string CodigoModulo { get {return "CP";}}
		public override string NomeModulo { get {return "Contas a Pagar";}}
		protected override void PreencherListaMenus() {
			// Root menu codes of the module, including the shared 2187.
			this.listaIdMenus.AddRange(new int[]{127,169,171,172,443,2187});
		}
		#endregion
	}
}
