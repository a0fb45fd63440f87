using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos formulários de venda de unidades (frm:4843; o campo Formulário de Venda da vinculação e das participações o abre):
	/// o número do formulário, o empreendimento, o corretor que o recebeu e quando.</summary>
	public class FrmFormularioVendaUnidade : FrmCadastroCarvao
	{
		public FrmFormularioVendaUnidade(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Formulário de Venda")
		{
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", true, "BrabevexNatural", "v,9");
			Objeto("Empreendimento", "Empreendimento", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			BrabevexUserObject corretor = Objeto("Corretor", "Corretor", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteComercial",
				"PelsaZa.SGE.Fronteira", "SelAgenteComercial", "FrmAgenteComercial", "495");
			corretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			Campo<BrabevexDate>("DataEntrega", "Data de Entrega", false, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFormularioVendaUnidade", "4843", "FormularioVendaUnidade", "PelsaZa.SGE.Entidade.FormularioVendaUnidade", numero);
		}
	}
}
