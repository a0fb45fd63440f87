/*
 * Builds the search screen for fiscal classifications, with filters on fiscal code and description
 * and result columns for code, description and IPI percentage, then Concluir links it to
 * FrmClassificacaoFiscal and the ClassificacaoFiscal entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca das classificações fiscais (frm:1576): por código fiscal e descrição.</summary>
	public class SelClassificacaoFiscal : SelCadastroCarvao
	{
		public SelClassificacaoFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Classificações Fiscais")
		{
			Filtro("CodigoFiscal", "Código Fiscal", 100, "BrabevexString", "V,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// Each filter repeats its column's provider and format, so a length change must be
			// made in both places.
			Coluna(new BrabevexTextColumn(), "CodigoFiscal", "Código Fiscal", 10, true, "BrabevexString", "V,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			// IPI is shown only as a column and has no filter.
			Coluna(new BrabevexNumColumn(), "PercentualIPI", "IPI (%)", 8, true, "BrabevexPercent", "");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "1576", "ClassificacaoFiscal",
				"PelsaZa.SGE.Entidade.ClassificacaoFiscal");
		}
	}
}
