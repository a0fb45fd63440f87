/*
 * Declares the pump-nozzle registration form on FrmCadastroCarvao entirely through base calls: two
 * text fields, a pump reference that searches through SelBombaCombustivel and expands into
 * FrmBombaCombustivel, then Concluir.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro dos bicos das bombas de combustível (frm:3868; o campo de bico dos apontamentos de controle o abre).</summary>
	public class FrmBico : FrmCadastroCarvao
	{
		public FrmBico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bico da Bomba de Abastecimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,5");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Objeto("Bomba", "Bomba", true, "BrabevexWord", "v,21", "PelsaZa.SGE.Entidade", "BombaCombustivel",
				"PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira", "SelBombaCombustivel", "FrmBombaCombustivel", "5699");
			// Concluir runs last and is the only call given the code and description handles; its
			// "3868" matches the summary's form number.
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelBico", "3868", "Bico", "PelsaZa.SGE.Entidade.Bico", codigo, descricao);
		}
	}
}
