using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	/// <summary>Agendamentos de um funil de vendas, por tipo (código TipoAgendamento: VS visita, ST, RA, SF assinatura de formulário, MT...).</summary>
	public class ControleAgendamento : BrabevexControlSv
	{
		public ControleAgendamento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The funnel's schedulings of that type, oldest first (loaded).</summary>
		public AgendamentosVendasAtendimentos ObterAgendamentos(FunilVendaEmpreendimento funil, string tipoAgendamento)
		{
			AgendamentosVendasAtendimentos agendamentos = new AgendamentosVendasAtendimentos(brabevexPb);
			agendamentos.FilterByFunilVenda(funil);
			agendamentos.FilterByTipoAgendamento(tipoAgendamento);
			agendamentos.SortByDataAgendamento();
			agendamentos.SortByAutoId();
			agendamentos.LoadSet();
			return agendamentos;
		}

		/// <summary>Deletes the funnel's schedulings of that type.</summary>
		public void ApagarAgendamentos(FunilVendaEmpreendimento funil, string tipoAgendamento)
		{
			foreach (AgendamentoVendaAtendimento agendamento in ObterAgendamentos(funil, tipoAgendamento))
			{
				agendamento.Edit();
				agendamento.Delete();
			}
		}

		/// <summary>Date of the funnel's latest scheduling of that type; DateTime.MinValue when there is none.</summary>
		public DateTime ObterDataUltimoAgendamento(FunilVendaEmpreendimento funil, string tipoAgendamento)
		{
			DateTime ultima = DateTime.MinValue;
			foreach (AgendamentoVendaAtendimento agendamento in ObterAgendamentos(funil, tipoAgendamento))
				if (agendamento.DataAgendamento > ultima)
					ultima = agendamento.DataAgendamento;
			return ultima;
		}
	}
}
