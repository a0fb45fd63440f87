using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro dos convênios de pagamento eletrônico (frm:1867; o campo Convênio do documento bancário o abre).</summary>
	public class FrmConvenio : FrmCadastroCarvao
	{
		public FrmConvenio(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Convênio")
		{
			Campo<BrabevexText>("NumConvenio", "Número do Convênio", true, "BrabevexString", "v,20");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelConvenio", "1867", "Convenio", "PelsaZa.SGE.Entidade.Convenio", descricao);
		}
	}
}
