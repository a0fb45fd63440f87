using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Modalidade do frete de uma nota fiscal (modFrete do leiaute da NF-e).</summary>
	public class ModalidadeFrete : BrabevexAppObjectSv
	{
		public ModalidadeFrete() : base(
			"0", "Por conta do emitente",
			"1", "Por conta do destinatário",
			"2", "Por conta de terceiros",
			"3", "Transporte próprio por conta do remetente",
			"4", "Transporte próprio por conta do destinatário",
			"9", "Sem ocorrência de transporte") { }
	}
}
