/*
 * Edit screen that links a client to an address. The client is looked up by integer code through
 * SelCliente, and the address through SelEndereco of PelsaZa.OfficeManager. Both lookups are
 * handed to Concluir together with the search SelEnderecoEntrega and frm 3321.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Cadastro dos endereços de entrega dos clientes (frm:3321; o campo "Endereço de Entrega" das notas de saída o abre).</summary>
	public class FrmEnderecoEntrega : FrmCadastroCarvao
	{
		public FrmEnderecoEntrega(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Endereço de Entrega")
		{
			BrabevexUserObject cliente = Objeto("Cliente", "Cliente", true, "BrabevexInteger", "v,6", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			// The address key uses the automatic-number primitive, with no format.
			BrabevexUserObject endereco = Objeto("Endereco", "Endereço", true, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Endereco",
				"PelsaZa.OfficeManager.Fronteira", "SelEndereco", "FrmEndereco", "1127");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelEnderecoEntrega", "3321", "EnderecoEntrega", "PelsaZa.SGE.Entidade.EnderecoEntrega", cliente, endereco);
		}
	}
}
