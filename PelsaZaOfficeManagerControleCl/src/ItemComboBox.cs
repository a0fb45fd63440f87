namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Item de uma caixa de lista: mostra a apresentação e guarda o valor interno.</summary>
	public class ItemComboBox
	{
		private readonly object apresentacao;
		private readonly object valorInterno;

		public ItemComboBox(object apresentacao, object valorInterno)
		{
			this.apresentacao = apresentacao;
			this.valorInterno = valorInterno;
		}

		public object ValorInterno { get { return valorInterno; } }

		public override string ToString()
		{
			return System.Convert.ToString(apresentacao);
		}
	}
}
