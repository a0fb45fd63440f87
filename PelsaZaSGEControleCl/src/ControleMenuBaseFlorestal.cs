namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo controle de base florestal.
	/// </summary>
	public class ControleMenuBaseFlorestal : ControleMenuSGE
	{
		public ControleMenuBaseFlorestal() {}

		#region implementing methods and properties
		public override string CodigoModulo { get {return "BF";}}
		public override string NomeModulo { get {return "Controle de Base Florestal";}}
		protected override void PreencherListaMenus() {
			// Root menu codes. The shared 2187 root is included here too.
			this.listaIdMenus.AddRange(new int[]{2223,2225,2187});
		}
		#endregion
	}
}
