namespace PelsaZa.SGE.CarteiraClientes.ControleCl
{
	/// <summary>Avisa os observadores inscritos de que um valor mudou (ex.: o valor de venda da proposta).</summary>
	public class Notificador
	{
		public delegate void dlgNotificacao();

		public event dlgNotificacao EventoNotificacao;

		public void Notificar()
		{
			if (EventoNotificacao != null) EventoNotificacao();
		}
	}
}
