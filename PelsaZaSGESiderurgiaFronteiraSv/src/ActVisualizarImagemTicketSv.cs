/*
 * Base class for the ticket photo viewers: each subclass passes its entity and the table holding
 * the photos. LerImagem returns the photo text for a ticket key.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of the ticket photo viewers: op LerImagem (parameter ticket = key) answers the ticket's stored photo
	/// (column fotostring, base64) or "" when it has none.</summary>
	public abstract class ActVisualizarImagemTicketSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Set once by the subclass, and joined straight into the query text.
		/// </summary>
		private readonly string tabela;

		protected ActVisualizarImagemTicketSv(BrabevexPersistenceBroker pb, string entidade, string tabela) : base(pb, entidade)
		{
			this.tabela = tabela;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "LerImagem")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// When the parameters or the ticket column are missing, the key becomes 0, and the
			// lookup then answers "".
			int ticket = pars != null && pars.Table.Columns.Contains("ticket") ? Convert.ToInt32(pars["ticket"]) : 0;
			return BrabevexRemoteMethod.MountReturnedSet(LerImagem(ticket), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			// The viewer runs no process action; it serves only LerImagem.
			return null;
		}

		public string LerImagem(int ticket)
		{
			DataTable linhas = brabevexPb.ExecuteQuery("select coalesce(fotostring, '') from " + tabela + " where autoid = @p0", ticket);
			// A missing row and a null photo both come back as "".
			return linhas.Rows.Count == 0 ? "" : Convert.ToString(linhas.Rows[0][0]);
		}
	}
}
