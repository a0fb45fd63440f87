using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro das naturezas de aplicação (frm:1234; o item da ordem de compra e a aplicação patrimonial a buscam).</summary>
	public class FrmNaturezaAplicacao : FrmCadastroCarvao
	{
		public FrmNaturezaAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Natureza de Aplicação")
		{
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelNaturezaAplicacao", "1234", "NaturezaAplicacao", "PelsaZa.SGE.Entidade.NaturezaAplicacao", descricao);
		}
	}
}
