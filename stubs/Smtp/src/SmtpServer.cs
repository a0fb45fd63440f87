// STAND-IN for a mail server (see Program.cs): the loopback SMTP server.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn {
	/// <summary>
	/// Speaks the plain SMTP a client needs (HELO/EHLO, MAIL, RCPT, DATA, RSET, NOOP, QUIT; no TLS, no AUTH) and writes each
	/// message's data, dot-unstuffed, to Folder/NNNNNN.eml, with the envelope as X-Envelope-From / X-Envelope-To lines on top.
	/// The lines are read and written as Latin-1, one character a byte, so an 8-bit body keeps the bytes it was sent in.
	/// </summary>
	public class SmtpServer : IDisposable {
		private static readonly Encoding Bytes = Encoding.GetEncoding("iso-8859-1");
		private readonly TcpListener listener;
		private int count;

		/// <summary>port 0 = any free port.</summary>
		public SmtpServer(int port, string folder) {
			Folder = Path.GetFullPath(folder);
			Directory.CreateDirectory(Folder);
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
		public string Folder { get; private set; }

		private void Accept() {
			try {
				while (true) {
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			} catch (SocketException) { } catch (ObjectDisposedException) { }
		}

		private void Serve(TcpClient client) {
			using (client)
			using (NetworkStream stream = client.GetStream())
			using (StreamReader reader = new StreamReader(stream, Bytes, false))
			using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true }) {
				writer.WriteLine("220 127.0.0.1 SMTP stand-in");
				StringBuilder envelope = new StringBuilder();
				string line;
				while ((line = reader.ReadLine()) != null) {
					string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
					if (verb == "HELO" || verb == "EHLO")
						writer.WriteLine("250 127.0.0.1");
					else if (verb == "MAIL") {
						envelope.Clear().Append("X-Envelope-From: ").Append(Address(line)).Append("\r\n");
						writer.WriteLine("250 OK");
					} else if (verb == "RCPT") {
						envelope.Append("X-Envelope-To: ").Append(Address(line)).Append("\r\n");
						writer.WriteLine("250 OK");
					} else if (verb == "DATA") {
						writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
						StringBuilder data = new StringBuilder(envelope.ToString());
						while ((line = reader.ReadLine()) != null && line != ".")
							data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
						string name = Path.Combine(Folder, Interlocked.Increment(ref count).ToString("000000") + ".eml");
						File.WriteAllText(name, data.ToString(), Bytes);
						writer.WriteLine("250 OK kept as " + Path.GetFileName(name));
					} else if (verb == "RSET" || verb == "NOOP")
						writer.WriteLine("250 OK");
					else if (verb == "QUIT") {
						writer.WriteLine("221 Bye");
						break;
					} else
						writer.WriteLine("502 Command not implemented");
				}
			}
		}

		private static string Address(string line) {
			int start = line.IndexOf('<'), end = line.IndexOf('>');
			return start >= 0 && end > start ? line.Substring(start + 1, end - start - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
		}

		public void Dispose() {
			listener.Stop();
		}
	}
}
