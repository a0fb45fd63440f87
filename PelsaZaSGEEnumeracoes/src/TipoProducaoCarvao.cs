using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Carvão de produção própria ou de terceiros (Ticket.ProprioTerceiros, um caractere).</summary>
	public class TipoProducaoCarvao : BrabevexAppObjectSv
	{
		public TipoProducaoCarvao() : base(
			"P", "Próprio",
			"T", "Terceiros") { }
	}
}
