/*
 * Defines the development search, which filters on code and name only. Its results show code,
 * name, the developer company and the expected delivery date, and Concluir then binds it to
 * FrmEmpreendimento.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos empreendimentos (frm:4403): por código e nome.</summary>
	public class SelEmpreendimento : SelCadastroCarvao
	{
		public SelEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Empreendimentos")
		{
			Filtro("Codigo", "Código", 80, "BrabevexString", "V,6");
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 6, true, "BrabevexString", "V,6");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			// The company is added through Objeto with the Empresa entity instead of through
			// Coluna, and it has no matching filter.
			Objeto("EmpresaEmpreendedora", "Empresa", "PelsaZa.SGE.Entidade", "Empresa");
			Coluna(new BrabevexDateColumn(), "DataPrevisaoEntrega", "Previsão de Entrega", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmEmpreendimento", "4403", "Empreendimento", "PelsaZa.SGE.Entidade.Empreendimento");
		}
	}
}
