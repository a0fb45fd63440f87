using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Responsável pelo seguro da carga de um CT-e (respSeg do leiaute do CT-e).</summary>
	public class ResponsavelSeguroCTe : BrabevexAppObjectSv
	{
		public ResponsavelSeguroCTe() : base(
			"0", "Remetente", "1", "Expedidor", "2", "Recebedor", "3", "Destinatário", "4", "Emitente do CT-e", "5", "Tomador do serviço") { }
	}
}
