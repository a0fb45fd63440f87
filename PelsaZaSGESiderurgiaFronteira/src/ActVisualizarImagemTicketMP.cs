using Brabevex.Client.Context;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>158 FrmTicketMP's "Visualizar Imagem Pesagem": the photo of the raw-material ticket (filter TicketMP).</summary>
	public class ActVisualizarImagemTicketMP : ActVisualizarImagemTicket
	{
		public ActVisualizarImagemTicketMP(BrabevexThreadContext thread) : base(thread, "5526", "Visualizar Imagem Pesagem", "TicketMP") { }
	}
}
