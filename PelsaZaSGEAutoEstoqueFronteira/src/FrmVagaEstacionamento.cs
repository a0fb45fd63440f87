/*
 * Builds the parking-spot registration form: required code and description text fields plus a
 * required company lookup, then passes code and description to Concluir together with the search
 * form, form number 4272 and the entity. The company field starts with the session's current
 * company.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Cadastro das vagas do estacionamento (frm:4272; o campo de vaga de FrmCheckInVeiculoConcessionaria o abre), por empresa (a corrente, de início).</summary>
	public class FrmVagaEstacionamento : FrmCadastroCarvao
	{
		public FrmVagaEstacionamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Vaga de Estacionamento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexUserObject empresa = Objeto("EmpresaVaga", "Empresa", true, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			// The delegate reads the session value EmpresaCorrente when it is invoked, not when
			// the form is built.
			empresa.DValueHandler = delegate { return Thread.Session.CustomValue["EmpresaCorrente"]; };
			Concluir("PelsaZa.SGE.AutoEstoque.Fronteira", "SelVagaEstacionamento", "4272", "VagaEstacionamento", "PelsaZa.SGE.AutoEstoque.Entidade.VagaEstacionamento", codigo, descricao);
		}
	}
}
