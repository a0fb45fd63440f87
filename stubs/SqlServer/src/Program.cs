// STAND-IN for Microsoft SQL Server, which can't be had on this machine. It is not SQL Server: it is a
// small TDS server that lets System.Data.SqlClient log in (any login) and carries out the statements
// it receives on PostgreSQL. Made for the patch installer (part 069), whose database step updates
// parametroglobal.versaobase. Usage: mono SqlServerStandIn.exe [port] [Npgsql connection string]
using System;
using System.Net;

namespace SqlServerStandIn {
	public static class Program {
		public const string PostgresPadrao = "Host=127.0.0.1;Port=5432;Username=sge;Password=sge;Database=sge";

		public static void Main(string[] args) {
			int porta = args.Length > 0 ? int.Parse(args[0]) : 1433;
			string pg = args.Length > 1 ? args[1] : PostgresPadrao;
			TdsStandIn servidor = new TdsStandIn(IPAddress.Loopback, porta, pg);
			servidor.Start();
			Console.WriteLine("SQL Server stand-in on 127.0.0.1," + servidor.Porta + " -> PostgreSQL (" + new Npgsql.NpgsqlConnectionStringBuilder(pg).Host + ")");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
	}
}
