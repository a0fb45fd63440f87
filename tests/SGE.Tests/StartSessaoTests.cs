using System;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The session's current company at login: a session that logged in while the database held no company takes the first
	/// company at "Entrar novamente" (log off, log in). Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class StartSessaoTests
	{
		[Fact]
		public void EntrarNovamenteReadsTheCurrentCompanyASessionWithoutOneLacked()
		{
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			bool criada = pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0;
			try
			{
				ClientThread thread = Logado();
				// what a login on a database with no company leaves; then a company is registered and the user logs in again
				thread.Session.CustomValue["EmpresaCorrente"] = "";
				if (criada)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('ST8E')");
				string primeira = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
				thread.CloseSession();
				thread.OpenSession("admin", "admin", "");
				Assert.Equal(primeira, Convert.ToString(thread.Session.CustomValue["EmpresaCorrente"]));
				thread.CloseSession();
			}
			finally
			{
				if (criada)
					pb.ExecuteNonQuery("delete from empresas where codigo = 'ST8E'");
				pb.CloseConnection();
			}
		}
	}
}
