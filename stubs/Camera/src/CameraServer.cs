// STAND-IN for an IP camera (see Program.cs): the loopback HTTP server.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CameraStandIn {
	/// <summary>
	/// Serves GET /snapshot.jpg with a new JPEG per request; other paths get 404. With a user and password set,
	/// a request without matching Basic credentials gets 401 and a Basic challenge.
	/// </summary>
	public class CameraServer : IDisposable {
		public const string SnapshotPath = "/snapshot.jpg";
		private readonly TcpListener listener;
		private readonly string user, password;
		private int frames;

		/// <summary>port 0 = any free port.</summary>
		public CameraServer(int port, string user, string password) {
			this.user = user;
			this.password = password;
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
		public string SnapshotUrl { get { return "http://127.0.0.1:" + Port + SnapshotPath; } }
		/// <summary>Snapshots served so far.</summary>
		public int Frames { get { return frames; } }

		private void Accept() {
			try {
				while (true) {
					TcpClient client = listener.AcceptTcpClient();
					ThreadPool.QueueUserWorkItem(delegate { Serve(client); });
				}
			} catch (SocketException) {
			} catch (ObjectDisposedException) {
			}
		}

		private void Serve(TcpClient client) {
			using (client)
			using (NetworkStream stream = client.GetStream()) {
				try {
					StreamReader reader = new StreamReader(stream, Encoding.ASCII);
					string[] request = (reader.ReadLine() ?? "").Split(' ');
					string authorization = null;
					string line;
					while (!string.IsNullOrEmpty(line = reader.ReadLine()))
						if (line.StartsWith("Authorization:", StringComparison.OrdinalIgnoreCase))
							authorization = line.Substring(14).Trim();
					string path = request.Length > 1 ? request[1] : "";
					if (path != SnapshotPath)
						Answer(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("no such page"), null);
					else if (user != null && authorization != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)))
						Answer(stream, "401 Unauthorized", "text/plain", Encoding.ASCII.GetBytes("login required"), "WWW-Authenticate: Basic realm=\"camera\"\r\n");
					else
						Answer(stream, "200 OK", "image/jpeg", Snapshot(Interlocked.Increment(ref frames)), null);
				} catch (IOException) {
				}
			}
		}

		private static void Answer(Stream stream, string status, string type, byte[] body, string extraHeaders) {
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length
				+ "\r\n" + extraHeaders + "Connection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(body, 0, body.Length);
		}

		/// <summary>A 320x240 JPEG with the frame number and the time.</summary>
		private static byte[] Snapshot(int frame) {
			// Unlike a camera, which sends what its sensor sees, this stub draws the picture for
			// each request: a fixed background, a disc whose left edge moves 7 pixels a frame and
			// wraps every 240 (frame 35 puts it at 20 + 245 % 240 = 25), and the frame number with
			// the clock.
			using (Bitmap bitmap = new Bitmap(320, 240))
			using (Graphics g = Graphics.FromImage(bitmap))
			using (Font font = new Font(FontFamily.GenericSansSerif, 14))
			using (MemoryStream jpeg = new MemoryStream()) {
				g.Clear(Color.FromArgb(40, 60, 90));
				g.FillEllipse(Brushes.Orange, 20 + frame * 7 % 240, 100, 60, 60);
				g.DrawString("frame " + frame + "  " + DateTime.Now.ToString("HH:mm:ss"), font, Brushes.White, 10, 10);
				bitmap.Save(jpeg, ImageFormat.Jpeg);
				return jpeg.ToArray();
			}
		}

		public void Dispose() {
			listener.Stop();
		}
	}
}
