using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the persons (frm:1129; the person fields of clients, creditors, drivers, guarantors... open it): name, corporate name, kind, CPF/CNPJ, state registration, e-mail and address.</summary>
	public class FrmPessoa : FrmCadastroCarvao
	{
		public FrmPessoa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pessoa")
		{
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,120");
			Campo<BrabevexText>("RazaoSocial", "Razão Social", false, "BrabevexString", "v,120");
			Campo<BrabevexText>("Tipo", "Tipo (F = Física, J = Jurídica)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexText>("CNP", "CPF/CNPJ", false, "BrabevexString", "v,20");
			Campo<BrabevexText>("InscrEstadual", "Inscrição Estadual", false, "BrabevexString", "v,20");
			Campo<BrabevexText>("Email", "E-mail", false, "BrabevexString", "v,120");
			Objeto("EnderecoPessoa", "Endereço", false, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Endereco", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "FrmEndereco", "1127");
			Concluir("PelsaZa.OfficeManager.Fronteira", "SelPessoa", "1129", "Pessoa", "PelsaZa.OfficeManager.Entidade.Pessoa", nome);
		}
	}
}
