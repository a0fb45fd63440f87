/*
 * Search screen of delivery addresses, filtered by client, listing client and address; a chosen
 * row opens FrmEnderecoEntrega, frm 3321.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Busca dos endereços de entrega (frm:3321): pelo cliente.</summary>
	public class SelEnderecoEntrega : SelCadastroCarvao
	{
		public SelEnderecoEntrega(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Endereços de Entrega")
		{
			// The client filter is a lookup through SelCliente, using the same integer primitive
			// and v,6 format as the client field of FrmEnderecoEntrega.
			FiltroObjeto("Cliente", "Cliente", "BrabevexInteger", "v,6", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			Objeto("Cliente", "Cliente", "PelsaZa.SGE.Entidade", "Cliente");
			Objeto("Endereco", "Endereço", "PelsaZa.OfficeManager.Entidade", "Endereco");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega", "3321", "EnderecoEntrega", "PelsaZa.SGE.Entidade.EnderecoEntrega");
		}
	}
}
