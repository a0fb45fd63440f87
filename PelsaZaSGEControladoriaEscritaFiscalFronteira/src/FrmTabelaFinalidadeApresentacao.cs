using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Cadastro dos códigos de finalidade do arquivo (Sintegra, registro 10) (frm:1579; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmTabelaFinalidadeApresentacao : FrmCadastroCarvao
	{
		public FrmTabelaFinalidadeApresentacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Finalidade da Apresentação (Sintegra)")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelTabelaFinalidadeApresentacao", "1579", "TabelaFinalidadeApresentacao", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.TabelaFinalidadeApresentacao", codigo, descricao);
		}
	}
}
