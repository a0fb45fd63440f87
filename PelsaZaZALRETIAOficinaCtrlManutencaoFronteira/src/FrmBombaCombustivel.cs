using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro das bombas de combustível e do endereço do controlador que as lê (frm:5699; os campos de bomba de RptApontamentoBomba e FrmBico o abrem), por empresa (a corrente, de início).</summary>
	public class FrmBombaCombustivel : FrmCadastroCarvao
	{
		public FrmBombaCombustivel(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bomba de Combustível")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexUserObject empresa = Objeto("EmpresaBomba", "Empresa", true, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			empresa.DValueHandler = delegate { return Thread.Session.CustomValue["EmpresaCorrente"]; };
			Campo<BrabevexText>("EnderecoControlador", "Endereço do Controlador", false, "BrabevexString", "v,60");
			Campo<BrabevexNum>("PortaControlador", "Porta do Controlador", false, "BrabevexInteger", "v,4");
			Campo<BrabevexText>("ParametrosControlador", "Parâmetros do Controlador", false, "BrabevexString", "v,200");
			Concluir("PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira", "SelBombaCombustivel", "5699", "BombaCombustivel",
				"PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade.BombaCombustivel", codigo, descricao);
		}
	}
}
