// STAND-IN for a mail server, which can't be had on this machine. It delivers nothing: a small SMTP server on
// 127.0.0.1 that keeps each message it is sent as a .eml file in a folder.
// Usage: mono SmtpStandIn.exe [port] [folder]   (defaults: 2525, ./correio)
using System;
using System.Threading;

namespace SmtpStandIn {
	public static class Program {
		public static void Main(string[] args) {
			int porta = args.Length > 0 ? int.Parse(args[0]) : 2525;
			string pasta = args.Length > 1 ? args[1] : "correio";
			using (SmtpServer servidor = new SmtpServer(porta, pasta)) {
				Console.WriteLine("SMTP stand-in: 127.0.0.1:" + servidor.Port + " -> " + servidor.Folder + " (Ctrl+C to stop)");
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
