using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos modelos de contrato de venda imobiliária (frm:5476; o campo Modelo do Contrato Impresso da proposta o abre):
	/// digitado empresa.código; sem empresa, a corrente (FrmModeloContratoVendaImobiliariaSv).</summary>
	public class FrmModeloContratoVendaImobiliaria : FrmCadastroCarvao
	{
		public FrmModeloContratoVendaImobiliaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelo de Contrato de Venda")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "V,15");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Objeto("EmpresaModeloContrato", "Empresa", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloContratoVendaImobiliaria", "5476", "ModeloContratoVendaImobiliaria",
				"PelsaZa.SGE.Entidade.ModeloContratoVendaImobiliaria", codigo, descricao);
		}
	}
}
