using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Um alarme de pesagem de um ticket (frm:1762; o servidor do ticket o nomeia, a grade de alarmes do ticket o mostra): o motivo e os valores medido e esperado.</summary>
	public class FrmAlarme : FrmCadastroCarvao
	{
		public FrmAlarme(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Alarme")
		{
			BrabevexUserObject vale = Objeto("ValeAlarmado", "Ticket", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket",
				"PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "FrmTicket", "1748");
			BrabevexText motivo = Campo<BrabevexText>("Motivo", "Motivo (T tara, F peso do fornecedor)", true, "BrabevexString", "v,2");
			Campo<BrabevexDateTime>("DataHora", "Data e hora", false, "BrabevexDateTime", "");
			Campo<BrabevexNum>("ValorMedido", "Valor medido", false, "BrabevexNumber", "v,12,3");
			Campo<BrabevexNum>("ValorEsperado", "Valor esperado", false, "BrabevexNumber", "v,12,3");
			Campo<BrabevexNum>("Variacao", "Variação", false, "BrabevexNumber", "v,12,3");
			Campo<BrabevexNum>("Tolerancia", "Tolerância", false, "BrabevexNumber", "v,6,2");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelAlarme", "1762", "Alarme", "PelsaZa.SGE.Siderurgia.Entidade.Alarme", vale, motivo);
		}
	}
}
