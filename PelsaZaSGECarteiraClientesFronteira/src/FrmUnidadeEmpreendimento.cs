/*
 * Declares the unit form: a code, the owning empreendimento, an optional quadra lookup and the
 * unit's descriptive and value fields, and then finishes with Concluir. Codigo and the
 * empreendimento object are the fields given true as the third argument, and they are the two
 * handed to Concluir.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das unidades dos empreendimentos (frm:4421; os campos de unidade da proposta, da vinculação e do funil o abrem).</summary>
	public class FrmUnidadeEmpreendimento : FrmCadastroCarvao
	{
		public FrmUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Unidade do Empreendimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexUserObject empreendimento = Objeto("Empreendimento", "Empreendimento", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403");
			// As in the sinal form, the second client provider of this lookup is replaced with a
			// BrabevexString "V,6" provider, the same type and format that the Quadra lookup below
			// uses.
			empreendimento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			Objeto("Quadra", "Quadra", false, "BrabevexString", "V,6", "PelsaZa.SGE.Entidade", "GrupoUnidadesEmpreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoUnidadesEmpreendimento", "FrmGrupoUnidadesEmpreendimento", "4411");
			Campo<BrabevexText>("Identificacao", "Identificação", false, "BrabevexString", "v,90");
			Campo<BrabevexNum>("AreaUtil", "Área Útil (m²)", false, "BrabevexNumber", "v,12,2");
			Campo<BrabevexNum>("ValorTabela", "Valor de Tabela", false, "BrabevexCurrency", "");
			Campo<BrabevexDate>("DataRealizadaEntrega", "Data da Entrega", false, "BrabevexDate", "");
			// This frm number, "4421", is the one the sinal form passes for its Unidade lookup.
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "4421", "UnidadeEmpreendimento", "PelsaZa.SGE.Entidade.UnidadeEmpreendimento", codigo, empreendimento);
		}
	}
}
