/*
 * Declares the collection-carteira form through the FrmCadastroCarvao helpers. Only the number is
 * required. Everything else is optional: the species, a bank lookup, and a run of agreement,
 * remittance, protest and message fields, each with its own length limit.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Cadastro das carteiras de cobrança (frm:1711; os campos Carteira dos borderôs o abrem).</summary>
	public class FrmCarteira : FrmCadastroCarvao
	{
		public FrmCarteira(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Carteira")
		{
			BrabevexText numero = Campo<BrabevexText>("NumeroCarteira", "Número", true, "BrabevexWord", "v,10");
			BrabevexText especie = Campo<BrabevexText>("Especie", "Espécie", false, "BrabevexWord", "v,2");
			// The bank lookup opens FrmBanco's SelBanco, in the Bancos front end, with number
			// 1132.
			Objeto("BancoCarteira", "Banco", false, "BrabevexWord", "v,3", "PelsaZa.SGE.Entidade", "Banco",
				"PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelBanco", "FrmBanco", "1132");
			Campo<BrabevexText>("NumeroConvenienteLider", "Convênio Líder", false, "BrabevexWord", "v,10");
			Campo<BrabevexText>("ConvenioHead", "Convênio do Cabeçalho", false, "BrabevexWord", "v,20");
			Campo<BrabevexText>("SequencialRemessa", "Sequencial de Remessa", false, "BrabevexWord", "v,10");
			Campo<BrabevexText>("Variacao", "Variação", false, "BrabevexWord", "v,3");
			Campo<BrabevexText>("PrefixoTitulo", "Prefixo do Título", false, "BrabevexWord", "v,3");
			Campo<BrabevexText>("GrupoValor", "Grupo de Valor", false, "BrabevexWord", "v,2");
			Campo<BrabevexText>("ContaCaucao", "Conta Caução", false, "BrabevexWord", "v,1");
			Campo<BrabevexText>("CodigoResponsabilidade", "Código de Responsabilidade", false, "BrabevexWord", "v,6");
			Campo<BrabevexText>("OcorrenciaCarteira", "Ocorrência", false, "BrabevexWord", "v,2");
			// PrazoProtesto is the only numeric field; the rest are text or the bank lookup.
			Campo<BrabevexNum>("PrazoProtesto", "Prazo de Protesto (dias)", false, "BrabevexInteger", "v,4");
			Campo<BrabevexText>("Mensagem", "Mensagem", false, "BrabevexString", "v,60");
			Campo<BrabevexText>("MensagemBoleto", "Mensagem do Boleto", false, "BrabevexString", "v,60");
			// Number and species are the two components passed to Concluir, although only the
			// number is required.
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCarteira", "1711", "Carteira", "PelsaZa.SGE.Entidade.Carteira", numero, especie);
		}
	}
}
