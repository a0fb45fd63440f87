/*
 * Sets up the fiscal classification (NCM) screen with four fields bound by name to the
 * ClassificacaoFiscal entity. A closing Concluir call ties the screen to SelClassificacaoFiscal
 * and form id 1576.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro das classificações fiscais (NCM; frm:1576; os campos de classificação dos materiais e itens de notas o abrem).</summary>
	public class FrmClassificacaoFiscal : FrmCadastroCarvao
	{
		public FrmClassificacaoFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Classificação Fiscal")
		{
			BrabevexText codigo = Campo<BrabevexText>("CodigoFiscal", "Código Fiscal (NCM)", true, "BrabevexString", "V,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Campo<BrabevexText>("Genero", "Gênero", false, "BrabevexWord", "v,2");
			Campo<BrabevexPercent>("PercentualIPI", "Alíquota do IPI (%)", false, "BrabevexPercent", "");
			// Concluir runs after every Campo call. Only codigo and descricao are handed to it, so
			// Genero and PercentualIPI stay out of that list.
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "1576", "ClassificacaoFiscal",
				"PelsaZa.SGE.Entidade.ClassificacaoFiscal", codigo, descricao);
		}
	}
}
