using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro das naturezas da receita sem incidência de PIS/COFINS (frm:1575; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmNaturezaReceitaSituacaoTributaria : FrmCadastroCarvao
	{
		public FrmNaturezaReceitaSituacaoTributaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Natureza da Receita")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,3");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaReceitaSituacaoTributaria", "1575", "NaturezaReceitaSituacaoTributaria", "PelsaZa.SGE.Entidade.NaturezaReceitaSituacaoTributaria", codigo, descricao);
		}
	}
}
