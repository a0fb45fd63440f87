/*
 * Builds the development registration screen entirely in its constructor. It declares text, date,
 * percentage and boolean fields plus a reference to the developer company. It then hands the
 * screen identifiers, the entity type and the code and name fields to Concluir.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos empreendimentos (frm:4403; os campos de empreendimento da carteira e do funil o abrem): digitado empresa.código;
	/// sem empresa, a corrente (FrmEmpreendimentoSv). Os percentuais de comissão são os que a proposta propõe.</summary>
	public class FrmEmpreendimento : FrmCadastroCarvao
	{
		public FrmEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Empreendimento")
		{
			// Only the code and name handles are kept, since they are the two fields passed to
			// Concluir. This string type and "V,6" format match the provider that other screens
			// place in ClientProviders[1] for their development reference, so keep them in step.
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "V,6");
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,60");
			// Points at the Empresa entity with SelEmpresa and FrmEmpresa ("128"); the returned
			// object is discarded, so its providers stay as built.
			Objeto("EmpresaEmpreendedora", "Empresa Empreendedora", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			Campo<BrabevexText>("NaturezaEmpreendimento", "Natureza", false, "BrabevexString", "v,2");
			Campo<BrabevexText>("TipoUnidadeVendida", "Tipo de Unidade Vendida", false, "BrabevexString", "v,2");
			Campo<BrabevexText>("NumeroAPF", "Número APF", false, "BrabevexString", "v,100");
			Campo<BrabevexDate>("DataContratoPJ", "Data Contrato PJ", false, "BrabevexDate", "");
			Campo<BrabevexDate>("DataPrevisaoEntrega", "Previsão de Entrega", false, "BrabevexDate", "");
			Campo<BrabevexDate>("DataEntregaCondominio", "Entrega do Condomínio", false, "BrabevexDate", "");
			Campo<BrabevexPercent>("PercentualComissaoCoordenador", "Comissão Coordenador (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoCorretor", "Comissão Corretor (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoCorretora", "Comissão Corretora (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoOutro1", "Comissão Outro 1 (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoOutro2", "Comissão Outro 2 (%)", false, "BrabevexPercent", "");
			// The boolean field passes null for the type and format arguments that every other
			// field here fills.
			Campo<BrabevexBoolean>("ApenasModeloRecebimentoPadrao", "Apenas modelos de recebimento padrão", false, null, null);
			Campo<BrabevexText>("ObservacaoPropostaVenda", "Observação da Proposta", false, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "4403", "Empreendimento", "PelsaZa.SGE.Entidade.Empreendimento", codigo, nome);
		}
	}
}
