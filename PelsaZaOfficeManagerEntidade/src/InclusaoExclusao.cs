using Brabevex.Server.Forms;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Lista fixa das telas que incluem ou excluem os itens de uma grade de filtro: I Inclusão, E Exclusão.</summary>
	public class InclusaoExclusao : BrabevexAppObjectSv
	{
		public InclusaoExclusao() : base(
			"I", "Inclusão",
			"E", "Exclusão") { }
	}
}
