/*
 * Declares the form for a complaint on a proposal with two fields: a Data date and a Descricao
 * string with argument v,255. Both are created with true as the third argument and both are handed
 * to Concluir with the SelPropostaVendaUnidade selector and form code 4427.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Reclamação de uma proposta de venda (frm:4427; linha da grade Reclamações da proposta).</summary>
	public class FrmReclamacaoPropostaVenda : FrmDetalhePropostaVenda
	{
		public FrmReclamacaoPropostaVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Reclamação da Proposta", "Proposta")
		{
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "4427", "ReclamacaoPropostaVenda", "PelsaZa.SGE.Entidade.ReclamacaoPropostaVenda", data, descricao);
		}
	}
}
