/*
 * Builds the entry screen for a sinal record by declaring its fields on the base cadastro form and
 * then closing the declaration with Concluir. Unidade and Vencimento are kept in locals because
 * Concluir takes them, and they are the only two fields here given true as the third argument.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos sinais (boletos) das unidades de empreendimento (frm:4685; o campo Sinal dos grupos de recebimento o abre):
	/// a unidade, o comprador, o vencimento, o documento bancário e a proposta contratada.</summary>
	public class FrmSinalUnidadeEmpreendimento : FrmCadastroCarvao
	{
		public FrmSinalUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Sinal (Boleto)")
		{
			BrabevexUserObject unidade = Objeto("Unidade", "Unidade", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "FrmUnidadeEmpreendimento", "4421");
			// The second client provider of the Unidade lookup is replaced on the object that
			// Objeto returned, before that same object is handed to Concluir.
			unidade.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			BrabevexDate vencimento = Campo<BrabevexDate>("DataVencimento", "Vencimento", true, "BrabevexDate", "");
			Objeto("ProspeccaoComprador", "Comprador (Prospecção)", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Prospeccao",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "FrmProspeccao", "4423");
			Objeto("Documento", "Documento Bancário", false, "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "DocumentoBancos",
				"PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "FrmDocumentoBancos", "1200");
			Objeto("PropostaContratada", "Proposta Contratada", false, "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "FrmPropostaVendaUnidade", "4429");
			// Concluir runs last, after every field is declared. Its "4685" matches the frm number
			// in this class's summary.
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSinalUnidadeEmpreendimento", "4685", "SinalUnidadeEmpreendimento",
				"PelsaZa.SGE.Entidade.SinalUnidadeEmpreendimento", unidade, vencimento);
		}
	}
}
