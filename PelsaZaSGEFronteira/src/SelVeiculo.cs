using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca dos veículos (frm:2109; os campos de veículo/placa dos tickets, saídas e relatórios a abrem): pela placa.</summary>
	public class SelVeiculo : SelCadastroCarvao
	{
		public SelVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Veículos")
		{
			Filtro("Placa", "Placa", 120, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Placa", "Placa", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexNumColumn(), "Tara", "Tara", 9, true, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "RNTRC", "RNTRC", 20, true, "BrabevexString", "v,20");
			Concluir("PelsaZa.SGE.Fronteira", "FrmVeiculo", "2109", "Veiculo", "PelsaZa.SGE.Entidade.Veiculo");
		}
	}
}
