/*
 * Search screen of receipt types, filtered and listed by code and description; a chosen row opens
 * FrmTipoRecebimento under the frm value "0".
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the receipt/payment types (the type fields of 007, 016 and 221 open it): by code and description.</summary>
	public class SelTipoRecebimento : SelCadastroCarvao
	{
		public SelTipoRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Recebimento")
		{
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// Column formats match the code and description fields of FrmTipoRecebimento.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmTipoRecebimento", "0", "TipoRecebimento", "PelsaZa.SGE.Entidade.TipoRecebimento");
		}
	}
}
