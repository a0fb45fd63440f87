/*
 * Builds the accounting account register on the FrmCadastroCarvao base. Plan, structure, reduced
 * code and description are flagged true, followed by a parent account and two flags, and Concluir
 * registers it all under form number 605.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Register of the chart of accounts (frm:605; the account fields' expand and SelConta's N/E open it): plan, structure, reduced code, description, parent.</summary>
	public class FrmConta : FrmCadastroCarvao
	{
		public FrmConta(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Conta Contábil")
		{
			Campo<BrabevexText>("FiltroPlanoContas", "Plano de Contas", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("Estrutura", "Estrutura", true, "BrabevexString", "v,40");
			Campo<BrabevexText>("CodigoReduzido", "Código Reduzido", true, "BrabevexNatural", "v,9");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,100");
			// The parent account opens FrmConta and SelConta again with number 605, so accounts
			// point at other accounts.
			Objeto("ContaPai", "Conta Pai", false, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade", "Conta", "PelsaZa.SGE.Fronteira", "SelConta", "FrmConta", "605");
			Campo<BrabevexBoolean>("LancamentoManual", "Aceita lançamento manual", false, null, null);
			Campo<BrabevexBoolean>("Desativada", "Desativada", false, null, null);
			// Concluir here gets only the description component, and the label "Conta Contábil"
			// where the other registers pass a bare entity name.
			Concluir("PelsaZa.SGE.Fronteira", "SelConta", "605", "Conta Contábil", "PelsaZa.SGE.Entidade.Conta", descricao);
		}
	}
}
