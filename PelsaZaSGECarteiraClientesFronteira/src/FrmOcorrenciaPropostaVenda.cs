/*
 * Builds the proposal occurrence form in its constructor with a Data field and a Descricao field.
 * Both are declared first and then passed together to Concluir.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Ocorrência de uma proposta de venda (frm:4425; linha da grade Ocorrências da proposta).</summary>
	public class FrmOcorrenciaPropostaVenda : FrmDetalhePropostaVenda
	{
		public FrmOcorrenciaPropostaVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ocorrência da Proposta", "Proposta")
		{
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "4425", "OcorrenciaPropostaVenda", "PelsaZa.SGE.Entidade.OcorrenciaPropostaVenda", data, descricao);
		}
	}
}
