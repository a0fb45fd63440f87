// STAND-IN for Microsoft SQL Server (see Program.cs): one client connection, spoken in TDS 7.x.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn {
	/// <summary>Answers PRELOGIN (no encryption) and LOGIN7, then runs SQL batches and sp_executesql RPCs.</summary>
	public class TdsSession {
		private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };	// Latin1 CI_AS, code page 1252
		private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
		private readonly TcpClient cliente;
		private readonly Stream rede;
		private readonly PgExecutor executor;

		public TdsSession(TcpClient cliente, PgExecutor executor) {
			this.cliente = cliente;
			this.executor = executor;
			rede = cliente.GetStream();
		}

		public void Run() {
			try {
				byte tipo;
				byte[] msg;
				while ((msg = Ler(out tipo)) != null) {
					switch (tipo) {
						case 0x12: Enviar(PreLogin()); break;
						case 0x10: Enviar(Login(msg)); break;
						case 0x01: Executar(Unicode(msg, PularHeaders(msg), msg.Length - PularHeaders(msg)), new List<KeyValuePair<string, object>>(), 0xFD); break;
						case 0x03: Rpc(msg); break;
						// An attention is acknowledged at once and cancels nothing, because each
						// batch has already run to its end before the next message is read; SQL
						// Server would stop a batch still running.
						case 0x06: Enviar(Done(0xFD, 0x0020, 0)); break;
						default: Enviar(Erro("Pacote TDS " + tipo + " não suportado pelo stand-in.", 0xFD)); break;
					}
				}
			}
			catch (IOException) { }
			finally { cliente.Close(); }
		}

		private byte[] Ler(out byte tipo) {
			MemoryStream corpo = new MemoryStream();
			byte[] cab = new byte[8];
			tipo = 0;
			while (true) {
				if (!LerTudo(cab, 8)) return null;
				tipo = cab[0];
				int tam = (cab[2] << 8 | cab[3]) - 8;
				byte[] dados = new byte[tam];
				if (!LerTudo(dados, tam)) return null;
				corpo.Write(dados, 0, tam);
				if ((cab[1] & 0x01) != 0) return corpo.ToArray();
			}
		}

		private bool LerTudo(byte[] buf, int tam) {
			for (int lido = 0, n; lido < tam; lido += n)
				if ((n = rede.Read(buf, lido, tam - lido)) <= 0) return false;
			return true;
		}

		private void Enviar(byte[] msg) {
			const int max = 4096 - 8;
			byte id = 1;
			for (int pos = 0; pos < msg.Length || pos == 0; pos += max) {
				int n = Math.Min(max, msg.Length - pos);
				bool ultimo = pos + n >= msg.Length;
				byte[] pac = new byte[n + 8];
				pac[0] = 0x04; pac[1] = (byte)(ultimo ? 1 : 0);
				pac[2] = (byte)((n + 8) >> 8); pac[3] = (byte)(n + 8); pac[6] = id++;
				Buffer.BlockCopy(msg, pos, pac, 8, n);
				rede.Write(pac, 0, pac.Length);
				if (ultimo) break;
			}
		}

		private static byte[] PreLogin() {
			// VERSION, ENCRYPTION = not supported, INSTOPT, THREADID, MARS = off
			byte[][] valores = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
			MemoryStream m = new MemoryStream();
			int offset = valores.Length * 5 + 1;
			for (int i = 0; i < valores.Length; i++) {
				m.WriteByte((byte)i); m.WriteByte((byte)(offset >> 8)); m.WriteByte((byte)offset);
				m.WriteByte(0); m.WriteByte((byte)valores[i].Length);
				offset += valores[i].Length;
			}
			m.WriteByte(0xFF);
			foreach (byte[] v in valores) m.Write(v, 0, v.Length);
			return m.ToArray();
		}

		/// <summary>
		/// Any user and password are accepted here. Only the user and database names are read, and
		/// only for the log line, whereas SQL Server checks the login and can refuse it.
		/// </summary>
		private static byte[] Login(byte[] msg) {
			string usuario = Unicode(msg, BitConverter.ToUInt16(msg, 40), BitConverter.ToUInt16(msg, 42) * 2);
			string banco = Unicode(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2);
			Console.WriteLine("login: " + usuario + (banco == "" ? "" : " (" + banco + ")"));
			MemoryStream m = new MemoryStream();
			EnvChange(m, 1, BVarchar(banco == "" ? "master" : banco), BVarchar("master"));
			EnvChange(m, 7, Concat(new byte[] { 5 }, Collation), new byte[] { 0 });
			EnvChange(m, 2, BVarchar("us_english"), BVarchar(""));
			EnvChange(m, 4, BVarchar("4096"), BVarchar("4096"));
			byte[] prog = BVarchar("Microsoft SQL Server");
			byte[] ack = Concat(new byte[] { 1, 0x74, 0, 0, 4 }, prog, new byte[] { 15, 0, 0x07, 0xD0 });
			m.WriteByte(0xAD); Short(m, ack.Length); m.Write(ack, 0, ack.Length);
			byte[] done = Done(0xFD, 0, 0);
			m.Write(done, 0, done.Length);
			return m.ToArray();
		}

		private void Rpc(byte[] msg) {
			int p = PularHeaders(msg);
			int tamNome = BitConverter.ToUInt16(msg, p); p += 2;
			string proc;
			if (tamNome == 0xFFFF) { proc = BitConverter.ToUInt16(msg, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(msg, p); p += 2; }
			else { proc = Unicode(msg, p, tamNome * 2); p += tamNome * 2; }
			p += 2;
			List<KeyValuePair<string, object>> pars = new List<KeyValuePair<string, object>>();
			try {
				while (p < msg.Length) {
					string nome = Unicode(msg, p + 1, msg[p] * 2); p += 1 + msg[p] * 2;
					p++;
					pars.Add(new KeyValuePair<string, object>(nome, Valor(msg, ref p)));
				}
				// Only sp_executesql is carried out. Any other procedure name gets an error
				// message, where SQL Server would run a procedure it has.
				if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || pars.Count == 0)
					throw new NotSupportedException("Procedimento " + proc + " não suportado pelo stand-in.");
			}
			catch (Exception e) {
				Enviar(Erro(e.Message, 0xFE));
				return;
			}
			Executar((string)pars[0].Value, pars.GetRange(Math.Min(2, pars.Count), pars.Count - Math.Min(2, pars.Count)), 0xFE);
		}

		private static object Valor(byte[] msg, ref int p) {
			byte tipo = msg[p++];
			switch (tipo) {
				case 0xE7: case 0xA7: case 0xEF: case 0xAF: {
					bool nchar = tipo == 0xE7 || tipo == 0xEF;
					int max = BitConverter.ToUInt16(msg, p); p += 2 + 5;
					byte[] dados;
					if (max == 0xFFFF) {
						ulong total = BitConverter.ToUInt64(msg, p); p += 8;
						if (total == ulong.MaxValue) return null;
						MemoryStream m = new MemoryStream();
						for (int n; (n = BitConverter.ToInt32(msg, p)) != 0; p += 4 + n) m.Write(msg, p + 4, n);
						p += 4;
						dados = m.ToArray();
					}
					else {
						int n = BitConverter.ToUInt16(msg, p); p += 2;
						if (n == 0xFFFF) return null;
						dados = new byte[n]; Buffer.BlockCopy(msg, p, dados, 0, n); p += n;
					}
					return nchar ? Encoding.Unicode.GetString(dados) : Ansi.GetString(dados);
				}
				case 0x26: {
					p++;
					int n = msg[p++];
					long v = 0;
					for (int i = n - 1; i >= 0; i--) v = v << 8 | msg[p + i];
					p += n;
					if (n == 0) return null;
					return n == 8 ? v : n == 4 ? (int)v : n == 2 ? (short)v : (object)(byte)v;
				}
				default: throw new NotSupportedException("Tipo TDS 0x" + tipo.ToString("X2") + " não suportado pelo stand-in.");
			}
		}

		/// <summary>
		/// Whatever the statement, the answer holds only done tokens with the affected row count
		/// and never column metadata or rows. A SELECT therefore gives the client no result set,
		/// unlike SQL Server.
		/// </summary>
		private void Executar(string sql, List<KeyValuePair<string, object>> pars, byte tokenFim) {
			byte[] resposta;
			try {
				int linhas = executor.Execute(sql, pars);
				resposta = tokenFim == 0xFE
					? Concat(Done(0xFF, 0x0011, linhas), new byte[] { 0x79, 0, 0, 0, 0 }, Done(0xFE, 0, 0))
					: Done(0xFD, 0x0010, linhas);
			}
			catch (Exception e) {
				Console.WriteLine("erro: " + e.Message);
				resposta = Erro(e.Message, tokenFim);
			}
			Enviar(resposta);
		}

		private static byte[] Erro(string texto, byte tokenFim) {
			MemoryStream c = new MemoryStream();
			c.Write(BitConverter.GetBytes(50000), 0, 4); c.WriteByte(1); c.WriteByte(16);
			Short(c, texto.Length); byte[] t = Encoding.Unicode.GetBytes(texto); c.Write(t, 0, t.Length);
			byte[] srv = BVarchar("SqlServerStandIn"); c.Write(srv, 0, srv.Length);
			c.WriteByte(0); c.Write(new byte[4], 0, 4);
			MemoryStream m = new MemoryStream();
			m.WriteByte(0xAA); Short(m, (int)c.Length); c.WriteTo(m);
			byte[] done = Done(tokenFim, 0x0002, 0);
			m.Write(done, 0, done.Length);
			return m.ToArray();
		}

		private static byte[] Done(byte token, int status, long linhas) {
			return Concat(new byte[] { token, (byte)status, (byte)(status >> 8), 0, 0 }, BitConverter.GetBytes(linhas));
		}

		private static void EnvChange(MemoryStream m, byte tipo, byte[] novo, byte[] antigo) {
			m.WriteByte(0xE3); Short(m, 1 + novo.Length + antigo.Length); m.WriteByte(tipo);
			m.Write(novo, 0, novo.Length); m.Write(antigo, 0, antigo.Length);
		}

		private static int PularHeaders(byte[] msg) {
			return msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0;
		}

		private static string Unicode(byte[] b, int pos, int bytes) {
			return Encoding.Unicode.GetString(b, pos, bytes);
		}

		private static byte[] BVarchar(string s) {
			return Concat(new byte[] { (byte)s.Length }, Encoding.Unicode.GetBytes(s));
		}

		private static void Short(MemoryStream m, int v) {
			m.WriteByte((byte)v); m.WriteByte((byte)(v >> 8));
		}

		private static byte[] Concat(params byte[][] partes) {
			MemoryStream m = new MemoryStream();
			foreach (byte[] b in partes) m.Write(b, 0, b.Length);
			return m.ToArray();
		}
	}
}
