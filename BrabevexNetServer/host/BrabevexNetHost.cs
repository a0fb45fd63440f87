/*
 * Main creates an ASP.NET application domain rooted at the site folder, gets a remoting proxy to a
 * BrabevexNetHost living inside it and calls Listen there. Listen never returns: it takes one
 * HttpListener request after another and hands each one to HttpRuntime as a Worker. The Worker
 * reads the request body up front and answers ASP.NET's questions about the request from the
 * listener context. It buffers everything ASP.NET writes and sends the buffer, with an exact
 * Content-Length, once the request ends.
 */
namespace BrabevexNetServer
{
	using System;
	using System.IO;
	using System.Net;
	using System.Web;
	using System.Web.Hosting;

	/// <summary>
	/// Serves the site (the .asmx/.aspx files and their bin/) over HTTP with Mono's System.Web where xsp4 does not start
	/// (Debian 12's xsp4 4.2 fails to load on Mono 6.8: Mono.Security.Protocol.Tls is gone).
	/// Usage: mono BrabevexNetHost.exe &lt;site folder&gt; &lt;port&gt;; it listens on 127.0.0.1 only.
	/// </summary>
	public class BrabevexNetHost : MarshalByRefObject
	{
		public static void Main(string[] args)
		{
			// CreateApplicationHost needs the physical directory as a full path ending in exactly
			// one separator; "site" or "site/" both become the absolute path plus "/". Both
			// arguments must be present, or Main throws.
			string root = Path.GetFullPath(args[0]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string prefix = "http://127.0.0.1:" + args[1] + "/";
			// The object that comes back is a proxy into the new domain, which is why the class
			// derives from MarshalByRefObject.
			BrabevexNetHost host = (BrabevexNetHost)ApplicationHost.CreateApplicationHost(typeof(BrabevexNetHost), "/", root);
			Console.WriteLine("Serving " + root + " on " + prefix);
			host.Listen(prefix);
		}

		public override object InitializeLifetimeService()
		{
			// A null lease never expires, so the proxy Main holds stays valid for as long as
			// Listen runs.
			return null;
		}

		/// <summary>Runs in the site's application domain: each request goes to ASP.NET through a Worker.</summary>
		public void Listen(string prefix)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			// The loop has no exit; stopping the host means ending the process.
			while (true)
				HttpRuntime.ProcessRequest(new Worker(listener.GetContext()));
		}

		private class Worker : SimpleWorkerRequest
		{
			private HttpListenerContext context;
			private byte[] body;
			private MemoryStream output = new MemoryStream();

			/// <summary>
			/// SimpleWorkerRequest takes the page path without its leading slash and the query
			/// without its '?'. For example, /Svc.asmx?wsdl gives "Svc.asmx" and "wsdl".
			/// </summary>
			public Worker(HttpListenerContext context) : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
			{
				this.context = context;
				MemoryStream read = new MemoryStream();
				// The whole body is read into memory here. That is why GetPreloadedEntityBody can
				// hand ASP.NET all of it, and why ReadEntityBody has nothing left to return.
				context.Request.InputStream.CopyTo(read);
				body = read.ToArray();
			}

			public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
			public override string GetFilePath() { return context.Request.Url.AbsolutePath; }
			public override string GetPathInfo() { return ""; }
			public override string GetRawUrl() { return context.Request.RawUrl; }
			public override string GetHttpVerbName() { return context.Request.HttpMethod; }
			public override string GetHttpVersion() { return "HTTP/1.0"; }
			public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
			public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
			public override byte[] GetPreloadedEntityBody() { return body; }
			public override bool IsEntireEntityBodyIsPreloaded() { return true; }
			public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

			public override string GetKnownRequestHeader(int index)
			{
				// ASP.NET asks by index, and the index is mapped to its header name. A header the
				// request lacks gives null.
				return context.Request.Headers[GetKnownRequestHeaderName(index)];
			}

			public override string GetUnknownRequestHeader(string name)
			{
				return context.Request.Headers[name];
			}

			public override string[][] GetUnknownRequestHeaders()
			{
				System.Collections.Generic.List<string[]> headers = new System.Collections.Generic.List<string[]>();
				// Only headers with no known index are listed here, so none is reported both as
				// known and as unknown.
				foreach (string name in context.Request.Headers.AllKeys)
					if (GetKnownRequestHeaderIndex(name) < 0)
						headers.Add(new string[] { name, context.Request.Headers[name] });
				return headers.ToArray();
			}

			public override void SendStatus(int statusCode, string statusDescription)
			{
				context.Response.StatusCode = statusCode;
				context.Response.StatusDescription = statusDescription;
			}

			public override void SendKnownResponseHeader(int index, string value)
			{
				SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
			}

			public override void SendUnknownResponseHeader(string name, string value)
			{
				// Content-Type has to go through the ContentType property. Length, chunking and
				// connection headers are left out because HttpListener manages them itself, and
				// EndOfRequest sets the length.
				if (name == "Content-Type")
					context.Response.ContentType = value;
				else if (name != "Content-Length" && name != "Transfer-Encoding" && name != "Connection" && name != "Keep-Alive")
					context.Response.AddHeader(name, value);
			}

			public override void SendResponseFromMemory(byte[] data, int length)
			{
				output.Write(data, 0, length);
			}

			public override void SendResponseFromFile(string filename, long offset, long length)
			{
				using (FileStream file = File.OpenRead(filename))
				{
					file.Seek(offset, SeekOrigin.Begin);
					// A negative length means "to the end of the file": a 1000-byte file read from
					// offset 200 gives an 800-byte buffer. Only the bytes the single Read returns
					// are forwarded.
					byte[] data = new byte[length < 0 ? file.Length - offset : length];
					SendResponseFromMemory(data, file.Read(data, 0, data.Length));
				}
			}

			/// <summary>
			/// Nothing is sent early. The output stays buffered until EndOfRequest, so the full
			/// length is known before the first byte goes out.
			/// </summary>
			public override void FlushResponse(bool finalFlush)
			{
			}

			public override void EndOfRequest()
			{
				// The length has to be set before the first write, because HttpListener sends the
				// headers as soon as output starts.
				context.Response.ContentLength64 = output.Length;
				output.WriteTo(context.Response.OutputStream);
				context.Response.Close();
			}
		}
	}
}
