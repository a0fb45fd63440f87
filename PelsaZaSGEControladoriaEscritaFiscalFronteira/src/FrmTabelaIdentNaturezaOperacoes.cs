using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Cadastro dos códigos de identificação da natureza das operações (Sintegra, registro 10) (frm:1577; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmTabelaIdentNaturezaOperacoes : FrmCadastroCarvao
	{
		public FrmTabelaIdentNaturezaOperacoes(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Natureza das Operações (Sintegra)")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelTabelaIdentNaturezaOperacoes", "1577", "TabelaIdentNaturezaOperacoes", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.TabelaIdentNaturezaOperacoes", codigo, descricao);
		}
	}
}
