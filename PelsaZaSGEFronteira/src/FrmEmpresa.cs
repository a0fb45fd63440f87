/*
 * Declares the company register screen. The constructor calls the base class's field helpers once
 * per field, in screen order, and then calls Concluir with the Codigo field it kept from the first
 * call.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Register of the companies (frm:128; the company fields of many screens open it): code, its person, branch, head office and accounting firm.</summary>
	public class FrmEmpresa : FrmCadastroCarvao
	{
		public FrmEmpresa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Empresa")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,20");
			Objeto("Pessoa", "Pessoa", true, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Pessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "FrmPessoa", "1129");
			Campo<BrabevexBoolean>("Filial", "Filial", false, null, null);
			// The head-office field names this same entity, the SelEmpresa selector and form
			// number 128, so a company refers to another company.
			Objeto("EmpresaPai", "Empresa Matriz", false, "BrabevexWord", "v,20", "PelsaZa.SGE.Entidade", "Empresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			Objeto("EmpresaContabil", "Empresa Contábil", false, "BrabevexWord", "v,20", "PelsaZa.SGE.Entidade", "EmpresaContabil", "PelsaZa.SGE.Fronteira", "SelEmpresaContabil",
				"FrmEmpresaContabil", "0");
			Concluir("PelsaZa.SGE.Fronteira", "SelEmpresa", "128", "Empresa", "PelsaZa.SGE.Entidade.Empresa", codigo);
		}
	}
}
