/*
 * Builds the result centre register on the FrmCadastroCarvao base. Structure and description go to
 * Concluir under form number 1008, alongside a reduced code, a nickname, a parent centre and two
 * flags.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos centros de resultado (frm:1008; os campos Centro de Resultado dos documentos, apurações e empreiteiros o abrem).</summary>
	public class FrmCentroResultado : FrmCadastroCarvao
	{
		public FrmCentroResultado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Centro de Resultado")
		{
			BrabevexText estrutura = Campo<BrabevexText>("Estrutura", "Estrutura", true, "BrabevexWord", "v,60");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexNum>("CodigoReduzido", "Código Reduzido", false, "BrabevexNatural", "v,9");
			Campo<BrabevexText>("Apelido", "Apelido", false, "BrabevexString", "v,60");
			// The parent link opens this same form and selector with number 1008, so each centre
			// can point at another centre of the same entity.
			Objeto("CentroPai", "Centro Pai", false, "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "CentroResultado",
				"PelsaZa.SGE.Fronteira", "SelCentroResultado", "FrmCentroResultado", "1008");
			Campo<BrabevexBoolean>("Desativado", "Desativado", false, null, null);
			Campo<BrabevexBoolean>("Terceiros", "Terceiros", false, null, null);
			Concluir("PelsaZa.SGE.Fronteira", "SelCentroResultado", "1008", "CentroResultado", "PelsaZa.SGE.Entidade.CentroResultado", estrutura, descricao);
		}
	}
}
