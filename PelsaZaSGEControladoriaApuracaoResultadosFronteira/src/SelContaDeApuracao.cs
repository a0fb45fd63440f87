/*
 * Builds the search for accounts of result. It offers structure and description as filters, shows
 * the code, and lists the same two fields as columns. It then ties the search back to
 * FrmContaDeApuracao and the ContaDeApuracao entity with the same "2207" that form passes.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>Search of the accounts of result (frm:2207; the account fields of 016, 135 and 181 open it): by structure and description.</summary>
	public class SelContaDeApuracao : SelCadastroCarvao
	{
		public SelContaDeApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Contas de Apuração")
		{
			Filtro("Estrutura", "Estrutura", 200, "BrabevexWord", "v,60");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 20, true, "BrabevexWord", "v,60");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "2207", "ContaDeApuracao", "PelsaZa.SGE.Entidade.ContaDeApuracao");
		}
	}
}
