/*
 * Sets up the price-collection header screen: a description, a date, optional lookups for purchase
 * process and currency, a note, and a Fornecedores grid whose rows open FrmColetaPrecoFornecedor
 * under form id 2889. Concluir then registers SelColetaPreco, form id 2888 and the ColetaPreco
 * entity, with the description as the component passed last.
 */
using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Coleta de preços (frm:2888): o processo de compra e a moeda, com as coletas de cada fornecedor (grade "Fornecedores",
	/// FrmColetaPrecoFornecedor, que lê daqui o processo cujos itens importa e a moeda).
	/// </summary>
	public class FrmColetaPreco : FrmCadastroSuprimentos
	{
		/// <summary>
		/// NS is shared by the process lookup, the supplier grid and Concluir, so changing it moves
		/// all three together.
		/// </summary>
		private const string NS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";

		public FrmColetaPreco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Coleta de Preços")
		{
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			// The handler returns DateTime.Today each time it runs, so the default date follows
			// the client machine's local date.
			data.DValueHandler = delegate { return DateTime.Today; };
			Objeto("Processo", "Processo de Compra", false, "BrabevexNatural", "v,10", "PelsaZa.SGE.Entidade", "ProcessoCompra",
				NS, "SelProcessoCompra", "FrmProcessoCompra", "3054");
			Objeto("Moeda", "Moeda", false, "BrabevexWord", "V,7", "PelsaZa.OfficeManager.Entidade", "Moeda",
				"PelsaZa.OfficeManager.Fronteira", "SelMoeda", "FrmMoeda", "595");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,200");
			BrabevexGrid fornecedores = Grade("Fornecedores", "Fornecedores", NS, "FrmColetaPrecoFornecedor", "2889", "Coleta", 240);
			// Supplier and payment-terms columns are user-object columns that resolve to the
			// Credor and CondicaoPagamento entities in PelsaZa.SGE.Entidade.
			Coluna(fornecedores, new BrabevexUserObjectColumn(), "Fornecedor", "Fornecedor", 10, true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor");
			Coluna(fornecedores, new BrabevexUserObjectColumn(), "FormaPagamento", "Forma de Pagamento", 10, true, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "CondicaoPagamento");
			Coluna(fornecedores, new BrabevexNumColumn(), "PrazoEntrega", "Prazo (dias)", 5, true, "BrabevexNaturalZero", "v,4");
			Coluna(fornecedores, new BrabevexNumColumn(), "Frete", "Frete", 12, true, "BrabevexNumber", "v,13,2");
			Coluna(fornecedores, new BrabevexTextColumn(), "PessoaContato", "Contato", 30, true, "BrabevexString", "v,64");
			Concluir(NS, "SelColetaPreco", "2888", "ColetaPreco", "PelsaZa.SGE.Entidade.ColetaPreco", descricao);
		}
	}
}
