using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro dos fabricantes (frm:609; o campo de fabricante de FrmAplicacaoPatrimonial e SelAplicacaoPatrimonial o abrem).</summary>
	public class FrmFabricante : FrmCadastroCarvao
	{
		public FrmFabricante(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Fabricante")
		{
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelFabricante", "609", "Fabricante", "PelsaZa.SGE.Entidade.Fabricante", nome);
		}
	}
}
