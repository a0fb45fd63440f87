using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the persons (frm:1129; the person fields of clients, creditors, drivers, guarantors... open it): name, corporate name, kind, CPF/CNPJ (Brabevex.Br.Cnp: its check digits), state registration, e-mail, address and phones (grid Telefones, FrmTelefone; FrmPessoaSv saves them with the person).</summary>
	public class FrmPessoa : FrmCadastroSuprimentos
	{
		public FrmPessoa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pessoa")
		{
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,120");
			Campo<BrabevexText>("RazaoSocial", "Razão Social", false, "BrabevexString", "v,120");
			Campo<BrabevexText>("Tipo", "Tipo (F = Física, J = Jurídica)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexText>("CNP", "CPF/CNPJ", false, null, null).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex.Br", "Brabevex.Br", "Cnp", "", "");
			Campo<BrabevexText>("InscrEstadual", "Inscrição Estadual", false, "BrabevexString", "v,20");
			Campo<BrabevexText>("Email", "E-mail", false, "BrabevexString", "v,120");
			Objeto("EnderecoPessoa", "Endereço", false, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Endereco", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "FrmEndereco", "1127");
			BrabevexGrid telefones = Grade("Telefones", "Telefones", "PelsaZa.OfficeManager.Fronteira", "FrmTelefone", "1129", "PessoaTelefone", 120);
			Coluna(telefones, new BrabevexNumColumn(), "DDD", "DDD", 4, true, "BrabevexNaturalZero", "v,3");
			Coluna(telefones, new BrabevexTextColumn(), "Numero", "Número", 20, true, "BrabevexString", "v,20");
			Coluna(telefones, new BrabevexTextColumn(), "Contato", "Contato", 30, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.OfficeManager.Fronteira", "SelPessoa", "1129", "Pessoa", "PelsaZa.OfficeManager.Entidade.Pessoa", nome);
		}
	}
}
