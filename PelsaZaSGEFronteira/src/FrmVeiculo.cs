using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos veículos (frm:2109; os campos de veículo/placa dos tickets e saídas o abrem): placa, tara, RNTRC, cidade, motorista e banimento.</summary>
	public class FrmVeiculo : FrmCadastroCarvao
	{
		public FrmVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : this(thread, "Veículo", "2109", false) { }

		/// <summary>With gaiola, also the cage measures (m) from which a charcoal load's volume is computed.</summary>
		protected FrmVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo, string frmId, bool gaiola) : base(thread, titulo)
		{
			BrabevexText placa = Campo<BrabevexText>("Placa", "Placa", true, "BrabevexString", "v,10");
			Campo<BrabevexNum>("Tara", "Tara (kg)", false, "BrabevexInteger", "");
			Campo<BrabevexText>("RNTRC", "RNTRC", false, "BrabevexString", "v,20");
			Objeto("Cidade", "Cidade", false, "BrabevexWord", "v,10", "PelsaZa.OfficeManager.Entidade", "Municipio",
				"PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "FrmMunicipio", "1125");
			Objeto("MotoristaPadrao", "Motorista", false, "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "Motorista",
				"PelsaZa.SGE.Fronteira", "SelMotorista", "FrmMotorista", "1738");
			if (gaiola)
			{
				Campo<BrabevexNum>("Altura", "Altura da gaiola (m)", false, "BrabevexNumber", "v,9,3");
				Campo<BrabevexNum>("Largura", "Largura da gaiola (m)", false, "BrabevexNumber", "v,9,3");
				Campo<BrabevexNum>("Comprimento", "Comprimento da gaiola (m)", false, "BrabevexNumber", "v,9,3");
			}
			Campo<BrabevexBoolean>("Banido", "Banido", false, null, null);
			Campo<BrabevexText>("MotivoBanimento", "Motivo do banimento", false, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Fronteira", "SelVeiculo", frmId, "Veiculo", "PelsaZa.SGE.Entidade.Veiculo", placa);
		}
	}
}
