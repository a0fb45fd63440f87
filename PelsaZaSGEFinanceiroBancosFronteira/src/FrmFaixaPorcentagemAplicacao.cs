using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro das faixas de porcentagem por idade das aplicações (frm:5532; o campo Faixa de Rendimento da implantação de aplicação o abre), com seus itens por idade em dias.</summary>
	public class FrmFaixaPorcentagemAplicacao : FrmCadastroSuprimentos
	{
		public FrmFaixaPorcentagemAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixa de Porcentagem de Aplicação")
		{
			Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,8");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexGrid itens = Grade("Itens", "Itens (idade em dias e porcentagem)", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmItemFaixaPorcentagemAplicacao", "5533", "Faixa", 250);
			Coluna(itens, new BrabevexNumColumn(), "DiasInicial", "Dias Inicial", 6, true, "BrabevexNaturalZero", "v,5");
			Coluna(itens, new BrabevexNumColumn(), "DiasFinal", "Dias Final", 6, true, "BrabevexNaturalZero", "v,5");
			Coluna(itens, new BrabevexNumColumn(), "Porcentagem", "Porcentagem (%)", 12, true, "BrabevexNumber", "v,12,6");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelFaixaPorcentagemAplicacao", "5532", "FaixaPorcentagemAplicacao", "PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao", descricao);
		}
	}
}
