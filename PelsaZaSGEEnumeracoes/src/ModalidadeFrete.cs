using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Modalidade do frete de uma nota fiscal (modFrete do leiaute da NF-e).</summary>
	public class ModalidadeFrete : BrabevexAppObjectSv
	{
		public ModalidadeFrete() : base(
			"0", "0 Por Conta do Emitente",
			"1", "1 Por Conta do Destinatário",
			"2", "2 Por Conta de Terceiros",
			"3", "3 Transporte Próprio por Conta do Remetente",
			"4", "4 Transporte Próprio por Conta do Destinatário",
			"9", "9 Sem Ocorrência de Transporte") { }
	}
}
