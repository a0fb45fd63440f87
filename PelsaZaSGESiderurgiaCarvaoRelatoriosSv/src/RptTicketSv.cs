/*
 * Prints one charcoal ticket. Process reads the ticket id from the filter and loads the ticket. It
 * builds a one-row table with the ticket number and the print text produced by
 * ControleImpressaoTicket, and returns it in a DataSet for the RptTicket layout.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Carvao.ControleSv;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>Server side of RptTicket: the charcoal ticket printed on its print model (044 ControleImpressaoTicket, TICKETCARVAO), table "Ticket".</summary>
	public class RptTicketSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptTicket.rpt";

		public RptTicketSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// ParametroSv.Falhar is called with the message when no ticket id above zero was
			// given.
			int id = ParametroSv.Id(pars["Ticket"]);
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o ticket.");
			Ticket ticket = new Ticket(brabevexPb);
			ticket.Load(id);
			DataTable tabela = new DataTable("Ticket");
			tabela.Columns.Add("Numero", typeof(int));
			tabela.Columns.Add("Impressao", typeof(string));
			// The single row pairs the ticket's number with the text ControleImpressaoTicket
			// generates for that ticket, called with false and an empty string.
			tabela.Rows.Add(ticket.Numero, new ControleImpressaoTicket(brabevexPb, ticket).Gerar(false, String.Empty));
			DataSet set = new DataSet("RptTicket");
			set.Tables.Add(tabela);
			return set;
		}
	}
}
