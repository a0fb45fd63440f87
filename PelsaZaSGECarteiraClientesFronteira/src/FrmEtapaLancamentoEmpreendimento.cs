/*
 * Builds the registration screen for development launch stages: a code, a description and a
 * reference to a development. Concluir then receives the screen identifiers, the entity type, and
 * only the code and description.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das etapas de lançamento dos empreendimentos (frm:4456; os campos Etapa dos relatórios da carteira o abrem).</summary>
	public class FrmEtapaLancamentoEmpreendimento : FrmCadastroCarvao
	{
		public FrmEtapaLancamentoEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Etapa de Lançamento do Empreendimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexUserObject empreendimento = Objeto("Empreendimento", "Empreendimento", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403");
			// Replaces the reference's second client provider with a string type and "V,6" format,
			// the same as the Codigo field declared in FrmEmpreendimento.
			empreendimento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEtapaLancamentoEmpreendimento", "4456", "EtapaLancamentoEmpreendimento",
				"PelsaZa.SGE.Entidade.EtapaLancamentoEmpreendimento", codigo, descricao);
		}
	}
}
