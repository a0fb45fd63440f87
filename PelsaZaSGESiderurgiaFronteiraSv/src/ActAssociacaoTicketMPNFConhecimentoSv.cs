/*
 * Serves the screen that ties raw-material tickets to a supplier invoice and a freight bill.
 * ProcessOperation answers RecuperarTicketsMP1981 with the numbers of the active tickets entered
 * in a period. Process reads the numbers the user ticked back from the Hash field, looks up each
 * ticket in the current company, and writes the invoice and bill numbers that were filled in. It
 * answers with a Retorno table that holds a count message.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>
	/// Server side of ActAssociacaoTicketMPNFConhecimento: lists the active raw-material tickets entered in a period
	/// (RecuperarTicketsMP1981, by number: the tickets grid shows a TicketMP by its number) and writes the supplier invoice and
	/// freight bill numbers on the tickets checked (field Hash).
	/// </summary>
	public class ActAssociacaoTicketMPNFConhecimentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActAssociacaoTicketMPNFConhecimentoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Only this operation is handled here, and every other name goes to the base class.
			if (methodName != "RecuperarTicketsMP1981")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// The end date is moved to the next day and compared with <, so entries made at any
			// hour of the last day are kept. When there is no current company, @p2 is 0 and the
			// company filter drops out. A null cancelado counts as active.
			DataTable tickets = brabevexPb.ExecuteQuery("select numero from ticketsmps where dataentrada >= @p0 and dataentrada < @p1"
				+ " and coalesce(cancelado, '') <> 'S' and (@p2 = 0 or empresaticket = @p2) order by numero",
				Convert.ToDateTime(pars["datainicial"]).Date, Convert.ToDateTime(pars["datafim"]).Date.AddDays(1), empresa == null ? 0 : empresa.AutoId);
			BrabevexHashTable hash = new BrabevexHashTable(tickets.Rows.Count);
			foreach (DataRow row in tickets.Rows)
				hash.Add(Convert.ToString(row[0]));
			// The numbers go back as the text of a BrabevexHashTable, which Process later reloads
			// from the Hash field.
			return BrabevexRemoteMethod.MountReturnedSet(hash.ToString(), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			DateTime data;
			// Both dates must parse, or the request is refused with message 5 before any ticket is
			// touched.
			if (!DateTime.TryParse(Convert.ToString(pars["DataInicial"]), out data))
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe a data inicial.");
			if (!DateTime.TryParse(Convert.ToString(pars["DataFim"]), out data))
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe a data final.");
			BrabevexHashTable hash = new BrabevexHashTable();
			hash.LoadString(Convert.ToString(pars["Hash"]));
			if (hash.Count == 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Marque os tickets a associar.");
			string nota = Convert.ToString(pars["NotaFiscal"]).Trim(), conhecimento = Convert.ToString(pars["Conhecimento"]).Trim();
			int total = 0;
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// Each value is a ticket number, not a key, so it is resolved to autoid within the
			// current company. A number that is not found raises a refusal partway through the
			// loop.
			foreach (object numero in hash.Values)
			{
				DataTable achado = brabevexPb.ExecuteQuery("select autoid from ticketsmps where numero = @p0 and (@p1 = 0 or empresaticket = @p1)",
					Convert.ToInt32(numero), empresa == null ? 0 : empresa.AutoId);
				TicketMP ticket = new TicketMP(brabevexPb);
				if (achado.Rows.Count == 0 || !ticket.Exists(Convert.ToInt32(achado.Rows[0][0])))
					throw TicketBalancaSv.Recusa(brabevexThread, 3, string.Format("Ticket {0} não encontrado.", numero));
				ticket.Edit();
				// A blank invoice or bill leaves the ticket's stored value as it is, so either one
				// can be set alone.
				if (nota.Length > 0)
					ticket.NotaFiscalFornecedor = nota;
				if (conhecimento.Length > 0)
					ticket.Conhecimento = conhecimento;
				ticket.Update(true);
				total++;
			}
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			tabela.Rows.Add(string.Format("{0} ticket(s) associado(s).", total));
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}
	}
}
