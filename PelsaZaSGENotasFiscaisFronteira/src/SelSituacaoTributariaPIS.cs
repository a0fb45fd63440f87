/*
 * Sets up the PIS tax situation search on SelCadastroCarvao: code and description filters,
 * matching columns, then Concluir with FrmSituacaoTributariaPIS and code 1572.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca das situações tributárias do PIS (CST) (frm:1572): por código e descrição.</summary>
	public class SelSituacaoTributariaPIS : SelCadastroCarvao
	{
		public SelSituacaoTributariaPIS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações Tributárias do PIS")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// The code column keeps the filter's "v,2" complement.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaPIS", "1572", "SituacaoTributariaPIS", "PelsaZa.SGE.Entidade.SituacaoTributariaPIS");
		}
	}
}
