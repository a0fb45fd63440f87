using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro dos tipos de plantio de eucalipto (frm:3851, nomeado pelo servidor do ticket; a lista Tipo de Plantio do ticket os mostra).</summary>
	public class FrmTipoPlantioEucalipto : FrmCadastroCarvao
	{
		public FrmTipoPlantioEucalipto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Plantio de Eucalipto")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,5");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoPlantioEucalipto", "3851", "TipoPlantioEucalipto", "PelsaZa.SGE.Siderurgia.Entidade.TipoPlantioEucalipto", codigo, descricao);
		}
	}
}
