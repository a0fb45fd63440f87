using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo de um agendamento do funil de vendas (AgendamentoVendaAtendimento.TipoAgendamento): cada grade de agendamentos mostra um tipo.</summary>
	public class TipoAgendamentoVendaAtendimento : BrabevexAppObjectSv
	{
		public TipoAgendamentoVendaAtendimento() : base(
			"VS", "Visita",
			"RA", "Retorno de Análise",
			"ST", "Assinatura",
			"SF", "Assinatura de Formulário",
			"MT", "Minuta",
			"VC", "Vistoria do Cliente") { }
	}
}
