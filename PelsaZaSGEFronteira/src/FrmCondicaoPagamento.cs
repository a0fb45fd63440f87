using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Cadastro das condições de pagamento (frm:257; os campos Condição de Pagamento dos documentos, pedidos e notas o abrem), com suas parcelas:
	/// dias a partir da data de referência (deslocada pelo "Fora": D dezena, Q quinzena, M mês, S semana) e percentual do total (ControleCondicaoPagamento).
	/// </summary>
	public class FrmCondicaoPagamento : FrmCadastroSuprimentos
	{
		public FrmCondicaoPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Condição de Pagamento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("Fora", "Fora (D dezena, Q quinzena, M mês, S semana)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexNum>("Acrescimo", "Acréscimo", false, "BrabevexNumber", "v,12,6");
			BrabevexGrid parcelas = Grade("Parcelas", "Parcelas (dias e percentual)", "PelsaZa.SGE.Fronteira", "FrmParcelaCondicaoPagamento", "0", "CondicaoParcela", 230);
			Coluna(parcelas, new BrabevexNumColumn(), "NumeroDias", "Dias", 6, true, "BrabevexNaturalZero", "v,5");
			Coluna(parcelas, new BrabevexNumColumn(), "Percentual", "Percentual", 12, true, "BrabevexPercent", "");
			Coluna(parcelas, new BrabevexNumColumn(), "Indexador", "Indexador", 12, true, "BrabevexNumber", "v,12,6");
			Concluir("PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "257", "CondicaoPagamento", "PelsaZa.SGE.Entidade.CondicaoPagamento", codigo, descricao);
		}
	}
}
