/*
 * Builds the account-of-result entry form in its constructor. It declares structure and
 * description, the only fields passed true, then reduced code, a detail/totalizer flag,
 * parent-account and nature lookups and a deactivated flag. It ends with Concluir, which gets the
 * kept structure and description fields.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>Cadastro das contas de apuração (frm:2207; os campos Conta de Apuração dos documentos, lançamentos e empreiteiros o abrem).</summary>
	public class FrmContaDeApuracao : FrmCadastroCarvao
	{
		public FrmContaDeApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Conta de Apuração")
		{
			BrabevexText estrutura = Campo<BrabevexText>("Estrutura", "Estrutura", true, "BrabevexWord", "v,60");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexNum>("CodigoReduzido", "Código Reduzido", false, "BrabevexNatural", "v,9");
			Campo<BrabevexText>("TipoDetalheTotalizador", "Detalhe (D) / Totalizador (T)", false, "BrabevexAlpha", "v,1");
			// The parent is another ContaDeApuracao, chosen through SelContaDeApuracao and this
			// same form, so an account can hang under an account of the same entity.
			Objeto("ContaPai", "Conta Pai", false, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade", "ContaDeApuracao",
				"PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "FrmContaDeApuracao", "2207");
			Objeto("NaturezaConta", "Natureza", false, "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "Natureza",
				"PelsaZa.SGE.Fronteira", "SelNatureza", "FrmNatureza", "1062");
			Campo<BrabevexBoolean>("Desativada", "Desativada", false, null, null);
			Concluir("PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "2207", "ContaDeApuracao",
				"PelsaZa.SGE.Entidade.ContaDeApuracao", estrutura, descricao);
		}
	}
}
