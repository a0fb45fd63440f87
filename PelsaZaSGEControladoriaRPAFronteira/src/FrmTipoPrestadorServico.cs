using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.RPA.Fronteira
{
	/// <summary>Cadastro dos tipos de prestador de serviço do RPA (frm:2470; o tipo de prestador do relatório de pagamentos de RPA o busca):
	/// as porcentagens (frações) da base de cálculo do INSS e do IR e a redução da base do IR.</summary>
	public class FrmTipoPrestadorServico : FrmCadastroCarvao
	{
		public FrmTipoPrestadorServico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Prestador de Serviço")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexPercent>("PercentBaseCalcINSS", "% Base de Cálculo do INSS", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentBaseCalcIR", "% Base de Cálculo do IR", false, "BrabevexPercent", "");
			Campo<BrabevexNum>("ValorReducaoBaseCalcIR", "Redução da Base do IR", false, "BrabevexNumber", "v,15,2");
			Campo<BrabevexText>("Categoria", "Categoria", false, "BrabevexString", "v,10");
			Concluir("PelsaZa.SGE.Controladoria.RPA.Fronteira", "SelTipoPrestadorServico", "2470", "TipoPrestadorServico", "PelsaZa.SGE.Entidade.TipoPrestadorServico", codigo, descricao);
		}
	}
}
