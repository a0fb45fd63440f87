namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo contas a receber.
	/// </summary>
	public class ControleMenuContasReceber : ControleMenuSGE
	{
		public ControleMenuContasReceber() { }

		#region implementing methods and properties
		public override string CodigoModulo { get {return "CR";}}
		public override string NomeModulo { get {return "Contas a Receber";}}
		protected override void PreencherListaMenus() {
			// Root menu codes of the module, including the shared 2187.
			this.listaIdMenus.AddRange(new int[]{239,240,241,1065,280,548,2187});
		}
		#endregion
	}
}
