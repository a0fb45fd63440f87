/*
 * Sets up the COFINS tax situation search on SelCadastroCarvao: code and description filters,
 * matching columns, then Concluir with FrmSituacaoTributariaCOFINS and code 1573.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca das situações tributárias da COFINS (CST) (frm:1573): por código e descrição.</summary>
	public class SelSituacaoTributariaCOFINS : SelCadastroCarvao
	{
		public SelSituacaoTributariaCOFINS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações Tributárias da COFINS")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// The code column keeps the filter's "v,2" complement.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaCOFINS", "1573", "SituacaoTributariaCOFINS", "PelsaZa.SGE.Entidade.SituacaoTributariaCOFINS");
		}
	}
}
