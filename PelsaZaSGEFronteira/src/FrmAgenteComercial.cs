/*
 * Builds the commercial agent register on the FrmCadastroCarvao base. The constructor declares
 * code and description, a hidden company link filled from the session, links to the creditor paid
 * the commission and to a responsible person, a one-letter commission moment, four commission
 * percentages and seven flags. It then passes everything to Concluir under form number 495, with
 * code and description as its last two arguments.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Cadastro dos agentes comerciais (corretores, representantes; frm:495, os campos de agente das notas, pedidos, recebíveis e do funil o
	/// abrem): código, descrição, o credor a que a comissão é paga e as regras da comissão (percentuais em fração). É da empresa corrente.
	/// </summary>
	public class FrmAgenteComercial : FrmCadastroCarvao
	{
		public FrmAgenteComercial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Agente Comercial")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// The company is required but hidden, so the user never picks it; the default handler
			// set below supplies the value.
			BrabevexUserObject empresa = new BrabevexUserObject { Name = "EmpresaAgenteComercial", SourceName = "EmpresaAgenteComercial", Container = componBrabevexFrm, Required = true, Visible = false };
			empresa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The client side carries the company as a BrabevexWord, and the server resolves it to
			// the Empresa entity.
			empresa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// The default is read from the session's CustomValue, which must be a Hashtable. A
			// missing "EmpresaCorrente" key gives null, because the Hashtable indexer returns null
			// for absent keys.
			empresa.DValueHandler = delegate { return ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]; };
			// Form number 275 is the same number the replacement-fee detail form gives its
			// creditor search.
			Objeto("CredorAgenteComercial", "Credor (pagamento da comissão)", false, "BrabevexNatural", "v,6", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			Objeto("ResponsavelAgenteComercial", "Responsável", false, "BrabevexString", "v,15", "PelsaZa.SGE.Entidade", "Responsavel",
				"PelsaZa.SGE.Fronteira", "SelResponsavel", "FrmResponsavel", "1582");
			Campo<BrabevexText>("ComissaoAgenteComercial", "Comissão na (V)enda, no (R)ecebimento ou na (B)aixa", false, "BrabevexWord", "v,1");
			Campo<BrabevexNum>("PercComissaoProdutos", "Comissão sobre Produtos", false, "BrabevexPercent", "v,5,2");
			Campo<BrabevexNum>("PercComissaoServicos", "Comissão sobre Serviços", false, "BrabevexPercent", "v,5,2");
			Campo<BrabevexNum>("PercComissaoProdutoCoordenador", "Comissão do Coordenador (Produtos)", false, "BrabevexPercent", "v,5,2");
			Campo<BrabevexNum>("PercComissaoServicoCoordenador", "Comissão do Coordenador (Serviços)", false, "BrabevexPercent", "v,5,2");
			Campo<BrabevexBoolean>("ComissaoConsideraIPI", "A comissão considera o IPI", false, null, null);
			Campo<BrabevexBoolean>("ComissaoDesconsideraICMS", "A comissão desconsidera o ICMS", false, null, null);
			Campo<BrabevexBoolean>("ComissaoConsideraFrete", "A comissão considera o frete", false, null, null);
			Campo<BrabevexBoolean>("ComissaoConsideraDespesa", "A comissão considera as despesas", false, null, null);
			Campo<BrabevexBoolean>("AbaterPIS", "Abater o PIS", false, null, null);
			Campo<BrabevexBoolean>("AbaterCONFINS", "Abater a COFINS", false, null, null);
			Campo<BrabevexBoolean>("Ativo", "Ativo", false, null, null);
			// Only code and description are kept in variables, because Concluir takes them as its
			// trailing arguments.
			Concluir("PelsaZa.SGE.Fronteira", "SelAgenteComercial", "495", "AgenteComercial", "PelsaZa.SGE.Entidade.AgenteComercial", codigo, descricao);
		}
	}
}
