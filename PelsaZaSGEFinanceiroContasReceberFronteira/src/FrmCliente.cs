/*
 * Declares the client form through the FrmCadastroCarvao helpers and adds one component by hand.
 * The required code and person lookup are the two components passed to Concluir with number 479,
 * the number ActDocumentosBordero's client search opens. The user does not type the company: a
 * hidden, required component takes its default from the session's EmpresaCorrente entry. The
 * remaining fields are all optional: sales agent, nature, document type, credit limit, commission,
 * billing note and four yes-or-no flags.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Cadastro dos clientes (frm:479; os campos de cliente das notas, pedidos, contas a receber e carteira o abrem): o código, a pessoa do
	/// cliente e os dados de venda e cobrança. O cliente é da empresa corrente da sessão.
	/// </summary>
	public class FrmCliente : FrmCadastroCarvao
	{
		public FrmCliente(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Cliente")
		{
			BrabevexNum codigo = Campo<BrabevexNum>("CodigoCliente", "Código", true, "BrabevexNatural", "v,6");
			BrabevexUserObject pessoa = Objeto("PessoaCliente", "Pessoa", true, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Pessoa",
				"PelsaZa.OfficeManager.Fronteira", "SelPessoa", "FrmPessoa", "1129");
			// Built directly rather than through Campo or Objeto, so it has no label, text box or
			// search button. It is attached to the form only through Container.
			BrabevexUserObject empresa = new BrabevexUserObject { Name = "EmpresaCliente", SourceName = "EmpresaCliente", Container = componBrabevexFrm, Required = true, Visible = false };
			empresa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			empresa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// The session's CustomValue must be a Hashtable or the cast throws. A missing
			// EmpresaCorrente key gives null, which then becomes this required field's default.
			empresa.DValueHandler = delegate { return ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]; };
			Campo<BrabevexDate>("DataCadastro", "Data do Cadastro", false, "BrabevexDate", "");
			Objeto("AgenteComercialCliente", "Agente Comercial", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteComercial",
				"PelsaZa.SGE.Fronteira", "SelAgenteComercial", "FrmAgenteComercial", "495");
			Objeto("NaturezaCliente", "Natureza", false, "BrabevexNatural", "v,6", "PelsaZa.SGE.Entidade", "Natureza",
				"PelsaZa.SGE.Fronteira", "SelNatureza", "FrmNatureza", "1062");
			Objeto("TipoDocumentoCliente", "Tipo de Documento", false, "BrabevexWord", "v,3", "PelsaZa.SGE.Entidade", "TipoDocumento",
				"PelsaZa.SGE.Fronteira", "SelTipoDocumento", "FrmTipoDocumento", "235");
			Campo<BrabevexNum>("ValorLimiteCredito", "Limite de Crédito", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("ComissaoCliente", "Comissão", false, "BrabevexPercent", "v,5,2");
			Campo<BrabevexText>("ObservacaoFaturamento", "Observação para o Faturamento", false, "BrabevexString", "v,2000");
			// The four flags pass null for the provider type and format, unlike every other field
			// here.
			Campo<BrabevexBoolean>("Ativo", "Ativo", false, null, null);
			Campo<BrabevexBoolean>("VendaBloqueada", "Venda bloqueada", false, null, null);
			Campo<BrabevexBoolean>("CobrarJuros", "Cobrar juros", false, null, null);
			Campo<BrabevexBoolean>("RetemIss", "Retém ISS", false, null, null);
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "479", "Cliente", "PelsaZa.SGE.Entidade.Cliente", codigo, pessoa);
		}
	}
}
