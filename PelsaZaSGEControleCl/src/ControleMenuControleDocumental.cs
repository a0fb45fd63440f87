namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo controle de documental.
	/// </summary>
	public class ControleMenuControleDocumental : ControleMenuSGE
	{
		public ControleMenuControleDocumental() {}

		#region implementing methods and properties
		public override string CodigoModulo { get {return "DL";}}
		public override string NomeModulo { get {return "Controle Documental";}}
		protected override void PreencherListaMenus() {
			// This module does not include 2187. It shares 2448 with the quality documents module.
			this.listaIdMenus.AddRange(new int[]{2448,2467,2468,2469});
		}
		#endregion
	}
}
