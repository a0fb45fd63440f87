/*
 * Sets up a company's charcoal configuration screen with the FrmCadastroCarvao helpers. It builds
 * six referenced-entity rows with search buttons, a percentage row, a number row and eleven check
 * boxes, nineteen rows in all, with the company alone as the description line.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// Configuração do carvão de uma empresa (frm:1749, menu Controle de Carvão): o que ControleConfiguracaoCarvao lê para os tickets,
	/// vales e notas (material e almoxarifado da nota de entrada, condição de pagamento, tolerâncias e obrigatoriedades). Uma por empresa.
	/// </summary>
	public class FrmConfiguracaoCarvao : FrmCadastroCarvao
	{
		public FrmConfiguracaoCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Configuração do Carvão")
		{
			// Each Objeto passes the referenced entity's search and entry screens with their frm
			// id, which the base class turns into "frm:" + id.
			BrabevexUserObject empresa = Objeto("EmpresaConfigurada", "Empresa", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			Objeto("CarvaoVolume", "Material carvão", true, "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "FrmMaterial", "1236");
			Objeto("AlmoxarifadoNFE", "Almoxarifado NF entrada", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Almoxarifado",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "FrmAlmoxarifado", "1056");
			Objeto("CondicaoPagamentoNFE", "Condição pagamento NF", true, "BrabevexWord", "v,15", "PelsaZa.SGE.Entidade", "CondicaoPagamento",
				"PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "FrmCondicaoPagamento", "257");
			Objeto("ContribuicaoSocial", "Contribuição social", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "ImpostoNaFonte",
				"PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "FrmImpostoNaFonte", "0");
			Objeto("TipoOperacaoCEPF", "Tipo de operação CEPF", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "TipoOperacaoNF",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "FrmTipoOperacaoNF", "1559");
			Campo<BrabevexPercent>("ToleranciaUmidade", "Tolerância de umidade (%)", false, "BrabevexPercent", "v,5,2");
			Campo<BrabevexNum>("TimeOut", "Tempo limite da balança", false, "BrabevexInteger", "");
			// Flags pass a null primitive and format, so Campo sets no client provider and draws
			// only a check box carrying the caption.
			Campo<BrabevexBoolean>("AutoReferenciaPrecoDensidade", "Referência de preço automática pela densidade", false, null, null);
			Campo<BrabevexBoolean>("ControleMetragemRestrito", "Controle de metragem restrito", false, null, null);
			Campo<BrabevexBoolean>("MetragemAutomatica", "Metragem automática", false, null, null);
			Campo<BrabevexBoolean>("DadosMedidasVeiculoObrigatorio", "Medidas do veículo obrigatórias", false, null, null);
			Campo<BrabevexBoolean>("UsaCotista", "Usa cotista", false, null, null);
			Campo<BrabevexBoolean>("CotistaObrigatorioTicket", "Cotista obrigatório no ticket", false, null, null);
			Campo<BrabevexBoolean>("NotaFornecedorObrigatoria", "Nota do fornecedor obrigatória", false, null, null);
			Campo<BrabevexBoolean>("NFFornecedorGeraNFEntrada", "Nota do fornecedor gera nota de entrada", false, null, null);
			Campo<BrabevexBoolean>("SempreReterImpostoPessoaFisica", "Sempre reter imposto de pessoa física", false, null, null);
			Campo<BrabevexBoolean>("MunicipioObrigatorioEntrada", "Município obrigatório na entrada", false, null, null);
			// This last row, index 18, sits at y = 10 + 26 × 18 = 478 and ends at 498, inside the
			// 528-px panel, which does not scroll.
			Campo<BrabevexBoolean>("AvisoCaminhaoSemMunicipio", "Avisar caminhão sem município", false, null, null);
			// Concluir comes after every field so all nineteen rows are shifted together.
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelConfiguracaoCarvao", "1749", "ConfiguracaoCarvao", "PelsaZa.SGE.Entidade.ConfiguracaoCarvao", empresa);
		}
	}
}
