namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Controlador de menu do módulo controle de documentos da qualidade.
	/// </summary>
	public class ControleMenuDocumentosQualidade : ControleMenuSGE
	{
		public ControleMenuDocumentosQualidade() {}

		#region implementing methods and properties
		public override string CodigoModulo { get {return "CD";}}
		public override string NomeModulo { get {return "Controle de Documentos da Qualidade";}}
		protected override void PreencherListaMenus() {
			// 2448 is also a root of the documentary control module, and 2187 is not included.
			this.listaIdMenus.AddRange(new int[]{868,869,910,2448});
		}
		#endregion
	}
}
