// STAND-IN for Microsoft SQL Server (see Program.cs): accepts TDS connections on one address and port.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn {
	/// <summary>Listens for SqlClient connections; each one is served by a TdsSession on its own thread.</summary>
	public class TdsStandIn {
		private readonly TcpListener listener;
		private readonly PgExecutor executor;

		public TdsStandIn(IPAddress endereco, int porta, string postgres) {
			listener = new TcpListener(endereco, porta);
			executor = new PgExecutor(postgres);
		}

		public int Porta => ((IPEndPoint)listener.LocalEndpoint).Port;

		public void Start() {
			listener.Start();
			new Thread(Aceitar) { IsBackground = true }.Start();
		}

		public void Stop() {
			listener.Stop();
		}

		private void Aceitar() {
			while (true) {
				TcpClient cliente;
				try { cliente = listener.AcceptTcpClient(); }
				catch (SocketException) { return; }
				catch (ObjectDisposedException) { return; }
				new Thread(() => new TdsSession(cliente, executor).Run()) { IsBackground = true }.Start();
			}
		}
	}
}
