using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Search of the persons (frm:1129; the person fields of clients, creditors, drivers, guarantors... open it): by name and CPF/CNPJ.</summary>
	public class SelPessoa : SelCadastroCarvao
	{
		public SelPessoa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pessoas")
		{
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,120");
			Filtro("CNP", "CPF/CNPJ", 150, "BrabevexString", "v,20");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,120");
			Coluna(new BrabevexTextColumn(), "CNP", "CPF/CNPJ", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Tipo", "Tipo", 5, true, "BrabevexAlpha", "v,1");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "1129", "Pessoas", "PelsaZa.OfficeManager.Entidade.Pessoa");
		}
	}
}
