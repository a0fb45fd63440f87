/*
 * Declares the search screen for fiscal accounting periods. Two filters narrow the list, and four
 * columns show code, description and both dates. Concluir then points back to
 * FrmPeriodoContabilFiscal as the form that opens a chosen row.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Busca dos períodos contábeis fiscais (frm:4910; o campo Período de ActGerarEscrituracaoContabilFiscal a abre): por código e descrição.</summary>
	public class SelPeriodoContabilFiscal : SelCadastroCarvao
	{
		public SelPeriodoContabilFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Períodos Contábeis Fiscais")
		{
			// Only the code filter gets an extra BrabevexNum as its last argument; the description
			// filter passes none.
			Filtro("Codigo", "Código", 200, "BrabevexInteger", "v,10", new BrabevexNum());
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexNumColumn(), "Codigo", "Código", 10, true, "BrabevexInteger", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexDateColumn(), "DataInicial", "Data Inicial", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexDateColumn(), "DataFinal", "Data Final", 10, true, "BrabevexDate", "");
			// Unlike the form's Concluir, this call passes the short entity name alongside the
			// full type name and no key field.
			Concluir("PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira", "FrmPeriodoContabilFiscal", "4910", "PeriodoContabilFiscal", "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade.PeriodoContabilFiscal");
		}
	}
}
