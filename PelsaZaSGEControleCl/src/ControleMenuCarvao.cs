namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo controle de carvão.
	/// </summary>
	public class ControleMenuCarvao : ControleMenuSGE
	{
		public ControleMenuCarvao() {}
		
		#region implementing methods and properties
		public override string CodigoModulo { get {return "CV";}}
		public override string NomeModulo { get {return "Controle de Carvão";}}
		protected override void PreencherListaMenus() {
			// The listed order sets the root order given by CriarMenu.
			this.listaIdMenus.AddRange(new int[]{1385,1040,1548,2406,1049,1582,1711,1085,2187});
		}
		#endregion
	}
}
