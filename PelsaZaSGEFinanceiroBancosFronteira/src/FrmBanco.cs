/*
 * Bank registration screen built on the generic registration base. Each Campo call adds one field
 * bound by name, with its primitive type and size. Concluir then finishes the form with its search
 * provider, screen code and entity, and receives the description field.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro dos bancos (frm:1132; os campos Banco das agências, do credor e das ordens de pagamento o abrem).</summary>
	public class FrmBanco : FrmCadastroCarvao
	{
		public FrmBanco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Banco")
		{
			Campo<BrabevexText>("Numero", "Número", true, "BrabevexDigitStr", "f,3");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("PadraoPagtoEletronico", "Padrão do Pagamento Eletrônico", false, "BrabevexAlpha", "v,4");
			Campo<BrabevexNum>("EspacosEntreCheques", "Espaços entre Cheques", false, "BrabevexNaturalZero", "v,3");
			Campo<BrabevexText>("CaminhoGeracaoPagamento", "Pasta dos Arquivos de Pagamento", false, "BrabevexString", "v,200");
			Campo<BrabevexText>("CaminhoRetornoPagamento", "Pasta dos Retornos de Pagamento", false, "BrabevexString", "v,200");
			Campo<BrabevexText>("CaminhoRemessa", "Pasta das Remessas de Cobrança", false, "BrabevexString", "v,200");
			Campo<BrabevexText>("CaminhoRetorno", "Pasta dos Retornos de Cobrança", false, "BrabevexString", "v,200");
			// Concluir is called last, once every field exists, and takes the description
			// component returned earlier.
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelBanco", "1132", "Banco", "PelsaZa.SGE.Entidade.Banco", descricao);
		}
	}
}
