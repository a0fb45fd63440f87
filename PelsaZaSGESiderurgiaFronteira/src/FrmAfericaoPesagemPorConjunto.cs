using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Aferição da pesagem por conjunto (frm:5544; a ação "Aferir Pesagem" das saídas de produto 152/159 a abre filtrada pelo ticket):
	/// as aferições do ticket e o peso aferido de cada uma.
	/// </summary>
	public class FrmAfericaoPesagemPorConjunto : FrmCadastroCarvao
	{
		public FrmAfericaoPesagemPorConjunto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Aferição de Pesagem por Conjunto")
		{
			BrabevexUserObject ticket = Objeto("TicketAferido", "Ticket", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA",
				"PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "FrmTicketPA", "2118");
			BrabevexDate data = Campo<BrabevexDate>("DataAfericao", "Data da aferição", true, "BrabevexDate", "");
			Campo<BrabevexNum>("PesoAferido", "Peso aferido (kg)", true, "BrabevexInteger", "");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "SelAfericaoPesagemPorConjunto", "5544", "AfericaoPesagemPorConjunto",
				"PelsaZa.SGE.Siderurgia.Entidade.AfericaoPesagemPorConjunto", ticket, data);
		}

		/// <summary>Aberta pela ação "Aferir Pesagem" com o ticket filtrado, mostra esse ticket no campo Ticket, travado, como um relatório mostra
		/// os valores recebidos (BrabevexForm.FilterCompons): uma aferição nova é desse ticket (a linha nova o recebe do filtro).</summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			componBrabevexFrm.FilterCompons(activationInfo.Filters);
		}
	}
}
