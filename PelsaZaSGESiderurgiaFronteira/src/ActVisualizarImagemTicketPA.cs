using Brabevex.Client.Context;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>159 FrmTicketPA's "Visualizar Imagem": the photo of the finished-product ticket (filter TicketPA).</summary>
	public class ActVisualizarImagemTicketPA : ActVisualizarImagemTicket
	{
		public ActVisualizarImagemTicketPA(BrabevexThreadContext thread) : base(thread, "5529", "Visualizar Imagem", "TicketPA") { }
	}
}
