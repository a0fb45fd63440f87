using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Conduz um formulário de entrada (o de detalhe de uma grade) por código, como os botões dele.</summary>
	public class ControleEntryForm
	{
		private readonly BrabevexEntryForm form;

		public ControleEntryForm(BrabevexEntryForm form)
		{
			this.form = form;
		}

		/// <summary>Abre um registro novo no formulário (o botão Novo).</summary>
		public void Novo()
		{
			form.NewHandler(null, null);
		}
	}
}
