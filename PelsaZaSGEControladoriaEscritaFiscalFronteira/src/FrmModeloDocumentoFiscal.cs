using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Cadastro dos modelos de documento fiscal (frm:2053; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmModeloDocumentoFiscal : FrmCadastroCarvao
	{
		public FrmModeloDocumentoFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelo de Documento Fiscal")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelModeloDocumentoFiscal", "2053", "ModeloDocumentoFiscal", "PelsaZa.SGE.Entidade.ModeloDocumentoFiscal", codigo, descricao);
		}
	}
}
