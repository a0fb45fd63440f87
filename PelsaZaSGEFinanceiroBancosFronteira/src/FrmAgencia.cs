using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro das agências bancárias (frm:1136; o campo Agência da conta caixa o abre): número, descrição e banco.</summary>
	public class FrmAgencia : FrmCadastroCarvao
	{
		public FrmAgencia(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Agência")
		{
			Objeto("BancoAgencia", "Banco", true, "BrabevexWord", "v,3", "PelsaZa.SGE.Entidade", "Banco", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelBanco", "FrmBanco", "1132");
			Campo<BrabevexText>("Numero", "Número", true, "BrabevexWord", "v,6");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelAgencia", "1136", "Agência", "PelsaZa.SGE.Entidade.Agencia", descricao);
		}
	}
}
