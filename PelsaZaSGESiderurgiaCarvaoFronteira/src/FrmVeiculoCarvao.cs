namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>O veículo de carvão (o "+" da placa em FrmTicket, 157, 164, 165): o cadastro do veículo com as medidas da gaiola (ControleVeiculoCarvao).</summary>
	public class FrmVeiculoCarvao : PelsaZa.SGE.Fronteira.FrmVeiculo
	{
		public FrmVeiculoCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Veículo de Carvão", "2110", true) { }
	}
}
