/*
 * Builds the payment bulletin screen: number, issue date, creditor (with search and description)
 * and value on consecutive rows. Concluir then makes number and creditor the description line and
 * binds the screen to its entity.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro dos boletins de pagamento do carvão (frm:1890; os campos Boletim Fornecedor/Transportador do ticket o abrem).</summary>
	public class FrmBoletimPagamento : FrmCadastroCarvao
	{
		public FrmBoletimPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Boletim de Pagamento")
		{
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", true, "BrabevexNatural", "v,9");
			Campo<BrabevexDate>("DataEmissao", "Data de Emissão", true, "BrabevexDate", "");
			BrabevexUserObject credor = Objeto("Credor", "Credor", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			// Adds a second client provider to the creditor, next to the BrabevexWord one that
			// Objeto set in slot 0.
			credor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Campo<BrabevexNum>("Valor", "Valor", false, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelBoletimPagamento", "1890", "BoletimPagamento", "PelsaZa.SGE.Siderurgia.Entidade.BoletimPagamento", numero, credor);
		}
	}
}
