using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca de responsáveis (frm:1582; o Conferente de 098 e o Executante de seus serviços a abrem): por código e nome.</summary>
	public class SelResponsavel : SelCadastroCarvao
	{
		public SelResponsavel(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Responsáveis")
		{
			Filtro("Codigo", "Código", 200, "BrabevexString", "v,20");
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmResponsavel", "1582", "Responsavel", "PelsaZa.SGE.Entidade.Responsavel");
		}
	}
}
