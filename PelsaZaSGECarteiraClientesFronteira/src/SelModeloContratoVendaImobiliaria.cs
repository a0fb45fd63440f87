/*
 * Configures the search for real-estate sale contract models on SelCadastroCarvao. It filters by a
 * code with format "V,15" and a description. The grid adds the Empresa object read from
 * EmpresaModeloContrato, and Concluir registers form 5476.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos modelos de contrato de venda imobiliária (frm:5476): por código e descrição.</summary>
	public class SelModeloContratoVendaImobiliaria : SelCadastroCarvao
	{
		public SelModeloContratoVendaImobiliaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelos de Contrato de Venda")
		{
			Filtro("Codigo", "Código", 100, "BrabevexString", "V,15");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 15, true, "BrabevexString", "V,15");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// The source field is EmpresaModeloContrato, but it is shown under the label Empresa
			// and typed as the Empresa entity.
			Objeto("EmpresaModeloContrato", "Empresa", "PelsaZa.SGE.Entidade", "Empresa");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloContratoVendaImobiliaria", "5476", "ModeloContratoVendaImobiliaria",
				"PelsaZa.SGE.Entidade.ModeloContratoVendaImobiliaria");
		}
	}
}
