/*
 * Defines the search for receipt-group corrections, with filters on code and description and three
 * result columns, then Concluir links it to FrmCorrecaoGrupoRecebimento and its entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das correções dos grupos de recebimento (frm:4446): por código e descrição.</summary>
	public class SelCorrecaoGrupoRecebimento : SelCadastroCarvao
	{
		public SelCorrecaoGrupoRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Correções de Grupos de Recebimento")
		{
			Filtro("Codigo", "Código", 80, "BrabevexWord", "v,5");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexWord", "v,5");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// FrequenciaMeses is a result column only, because no Filtro call names it; it uses
			// BrabevexNaturalZero where the other fields use word or string primitives.
			Coluna(new BrabevexNumColumn(), "FrequenciaMeses", "Frequência (meses)", 5, true, "BrabevexNaturalZero", "v,3");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmCorrecaoGrupoRecebimento", "4446", "CorrecaoGrupoRecebimento", "PelsaZa.SGE.Entidade.CorrecaoGrupoRecebimento");
		}
	}
}
