using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Termo de rescisão de um contrato: a linha da grade "ContratoNaRecisao" de FrmContrato (data e termo).</summary>
	public class FrmTermoRecisao : FrmCadastroSuprimentos
	{
		public FrmTermoRecisao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Termo de Rescisão")
		{
			Oculto("Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Contrato");
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			Campo<BrabevexText>("Termo", "Termo", true, "BrabevexText", "");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "1016", "ContratoNaRecisao", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.TermoRecisao", data);
		}
	}
}
