using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo do serviço de transporte (tpServ do leiaute do CT-e).</summary>
	public class TipoServicoTransporte : BrabevexAppObjectSv
	{
		public TipoServicoTransporte() : base(
			"0", "Normal",
			"1", "Subcontratação",
			"2", "Redespacho",
			"3", "Redespacho intermediário",
			"4", "Serviço vinculado a multimodal") { }
	}
}
