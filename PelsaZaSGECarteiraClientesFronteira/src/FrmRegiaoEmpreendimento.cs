using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das regiões das unidades de empreendimento (frm:4464; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmRegiaoEmpreendimento : FrmCadastroCarvao
	{
		public FrmRegiaoEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Região de Empreendimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelRegiaoEmpreendimento", "4464", "RegiaoEmpreendimento", "PelsaZa.SGE.Entidade.RegiaoEmpreendimento", codigo, descricao);
		}
	}
}
