/*
 * Builds the Quadra / Bloco registration form entirely in its constructor. It declares the Codigo
 * and Descricao fields and two lookups, Empreendimento and EtapaLancamento, and then calls
 * Concluir, which must come last.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das quadras/blocos de unidades dos empreendimentos (frm:4411; os campos Quadra das unidades e relatórios o abrem).</summary>
	public class FrmGrupoUnidadesEmpreendimento : FrmCadastroCarvao
	{
		public FrmGrupoUnidadesEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Quadra / Bloco")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexUserObject empreendimento = Objeto("Empreendimento", "Empreendimento", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403");
			// Entry 1 of ClientProviders is set after Objeto returns, so the new
			// BrabevexProviderInfo replaces whatever Objeto put in that slot.
			empreendimento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			BrabevexUserObject etapa = Objeto("EtapaLancamento", "Etapa de Lançamento", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "EtapaLancamentoEmpreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEtapaLancamentoEmpreendimento", "FrmEtapaLancamentoEmpreendimento", "4456");
			// The EtapaLancamento lookup gets the same entry 1 replacement as Empreendimento.
			etapa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// This runs only after every field and provider change above. Only codigo and
			// descricao are passed here; the two lookup objects are not.
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoUnidadesEmpreendimento", "4411", "GrupoUnidadesEmpreendimento",
				"PelsaZa.SGE.Entidade.GrupoUnidadesEmpreendimento", codigo, descricao);
		}
	}
}
