/*
 * Declares the tipo de unidade form with a code and a description, which are passed to Concluir,
 * and six percentage fields for the sale commissions. None of the percentage fields gets true as
 * the third argument.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos tipos de unidade de empreendimento (frm:4409; o campo Tipo de Unidade dos relatórios da carteira o abre),
	/// com os percentuais de comissão da venda.</summary>
	public class FrmTipoUnidadeEmpreendimento : FrmCadastroCarvao
	{
		public FrmTipoUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Unidade de Empreendimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "V,6");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// The six commission percentages share the BrabevexPercent type and an empty format
			// string. Nothing here ties them to each other, so each is entered on its own.
			Campo<BrabevexPercent>("PercentualComissaoCoordenador", "Comissão Coordenador (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoCorretor", "Comissão Corretor (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoCorretora", "Comissão Corretora (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoEmpreendmnto", "Comissão Empreendimento (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoOutro1", "Comissão Outro 1 (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualComissaoOutro2", "Comissão Outro 2 (%)", false, "BrabevexPercent", "");
			// Only codigo and descricao reach Concluir, and "4409" matches the frm number in the
			// summary.
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelTipoUnidadeEmpreendimento", "4409", "TipoUnidadeEmpreendimento",
				"PelsaZa.SGE.Entidade.TipoUnidadeEmpreendimento", codigo, descricao);
		}
	}
}
