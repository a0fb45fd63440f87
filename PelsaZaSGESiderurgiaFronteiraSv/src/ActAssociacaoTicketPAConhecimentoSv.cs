/*
 * Binds one finished-product ticket to a freight bill. Process checks the inputs in order: ticket,
 * bill, payment date and the client's weight. Associar then loads the ticket, refuses a missing or
 * cancelled one, writes the three values and returns the message placed in the Retorno table.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>
	/// Server side of ActAssociacaoTicketPAConhecimento: binds a finished-product ticket to its freight bill (number, payment
	/// date, weight at the client). Answer: table "Retorno" (column Retorno) with the message shown.
	/// </summary>
	public class ActAssociacaoTicketPAConhecimentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActAssociacaoTicketPAConhecimentoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int ticket, peso;
			DateTime data;
			// If TryParse fails, ticket is left at 0, so the check below refuses it.
			int.TryParse(Convert.ToString(pars["TicketPA"]), out ticket);
			string conhecimento = Convert.ToString(pars["Conhecimento"]).Trim();
			if (ticket <= 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o ticket de produto acabado.");
			if (conhecimento.Length == 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o conhecimento.");
			if (!DateTime.TryParse(Convert.ToString(pars["DataPagamento"]), out data))
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe a data de pagamento.");
			// The weight must parse as a whole number, so "1.5" is refused.
			if (!int.TryParse(Convert.ToString(pars["PesoCliente"]), out peso))
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o peso no cliente.");
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			tabela.Rows.Add(Associar(ticket, conhecimento, data, peso));
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>Writes the freight bill on the ticket; a missing or cancelled ticket is refused.</summary>
		public string Associar(int idTicket, string conhecimento, DateTime dataPagamento, int pesoCliente)
		{
			TicketPA ticket = new TicketPA(brabevexPb);
			if (!ticket.Exists(idTicket))
				throw TicketBalancaSv.Recusa(brabevexThread, 3, string.Format("Ticket {0} não encontrado.", idTicket));
			// Only the exact value "S" counts as cancelled.
			if (ticket.Cancelado == "S")
				throw TicketBalancaSv.Recusa(brabevexThread, 6, string.Format("O ticket {0} está cancelado.", ticket.Numero));
			ticket.Edit();
			ticket.Conhecimento = conhecimento;
			// Only the date is stored; the time of day is dropped.
			ticket.DataPagamento = dataPagamento.Date;
			ticket.PesoCliente = pesoCliente;
			ticket.Update(true);
			return string.Format("Ticket {0} associado ao conhecimento {1}.", ticket.Numero, conhecimento);
		}
	}
}
