/*
 * Records a raw-material ticket's initial and final volumes on the server, and reports whether
 * those volumes are still unset. ProcessOperation handles one named remote method: it loads the
 * ticket through Carregar and returns true when the ticket is missing or both volume properties
 * are null or DBNull. Process reads Ticket, VolumeInicial and VolumeFinal from the filter set,
 * calls Indicar, and wraps the returned message in a one-row "Retorno" table. Indicar refuses bad
 * input through TicketBalancaSv.Recusa before it edits the ticket.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Siderurgia.FronteiraSv;

namespace PelsaZa.ZALRETIA.Siderurgia.FronteiraSv
{
	/// <summary>
	/// Server side of ActIndicaVolume: records the initial and final volume of a raw-material ticket.
	/// Answer: table "Retorno" (column Retorno) with the message shown.
	/// </summary>
	public class ActIndicaVolumeSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActIndicaVolumeSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Only this exact method name is handled here, and every other name goes to the base
			// class.
			if (methodName != "VerificaVolumeJaInformado1974")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			TicketMP ticket = Carregar(Id(pars["idTicket"]));
			// A ticket that isn't found counts as free, so an id of 0 also answers true.
			bool livre = ticket == null || (Vazio(ticket.GetSProperty(TicketMP.VolumeInicial_Name)) && Vazio(ticket.GetSProperty(TicketMP.VolumeFinal_Name)));
			return BrabevexRemoteMethod.MountReturnedSet(livre, brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			string retorno = Indicar(Id(pars["Ticket"]), Convert.ToString(pars["VolumeInicial"]), Convert.ToString(pars["VolumeFinal"]));
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			tabela.Rows.Add(retorno);
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>Writes both volumes on the ticket; an empty field, a missing ticket or a final volume below the initial one is refused.</summary>
		public string Indicar(int idTicket, string volumeInicial, string volumeFinal)
		{
			int inicial, final;
			// The checks run in this order, so an id of 0 with empty volumes reports only the
			// ticket message. int.TryParse rejects empty, decimal or too-large text. For example,
			// "10" and "8" both parse but then fail final < inicial with code 6, while equal
			// volumes pass.
			if (idTicket <= 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o ticket de matéria prima.");
			if (!int.TryParse(volumeInicial, out inicial))
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o volume inicial.");
			if (!int.TryParse(volumeFinal, out final))
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o volume final.");
			if (final < inicial)
				throw TicketBalancaSv.Recusa(brabevexThread, 6, "O volume final não pode ser menor que o volume inicial.");
			TicketMP ticket = Carregar(idTicket);
			if (ticket == null)
				throw TicketBalancaSv.Recusa(brabevexThread, 3, string.Format("Ticket {0} não encontrado.", idTicket));
			ticket.Edit();
			ticket.VolumeInicial = inicial;
			ticket.VolumeFinal = final;
			ticket.Update(true);
			return string.Format("Volumes do ticket {0} registrados.", ticket.Numero);
		}

		private TicketMP Carregar(int id)
		{
			TicketMP ticket = new TicketMP(brabevexPb);
			// Exists is consulted only for positive ids, and any other id gives null without a
			// lookup.
			return id > 0 && ticket.Exists(id) ? ticket : null;
		}

		private static bool Vazio(object valor)
		{
			return valor == null || valor == DBNull.Value;
		}

		private static int Id(object valor)
		{
			int id;
			// Null, non-numeric or out-of-range input becomes 0, which Carregar and Indicar treat
			// as no ticket.
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
