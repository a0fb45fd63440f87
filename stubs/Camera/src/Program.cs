// STAND-IN for an IP camera, which can't be had on this machine. It is no camera: a small HTTP server on
// 127.0.0.1 whose snapshot address answers with a JPEG drawn on the spot (frame number and time).
// Usage: mono CameraStandIn.exe [port] [user password]   -> http://127.0.0.1:<port>/snapshot.jpg
using System;
using System.Threading;

namespace CameraStandIn {
	public static class Program {
		public static void Main(string[] args) {
			int porta = args.Length > 0 ? int.Parse(args[0]) : 8081;
			using (CameraServer camera = new CameraServer(porta, args.Length > 2 ? args[1] : null, args.Length > 2 ? args[2] : null)) {
				Console.WriteLine("Camera stand-in: " + camera.SnapshotUrl + " (Ctrl+C to stop)");
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
