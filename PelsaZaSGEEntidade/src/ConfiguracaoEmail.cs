/*
 * SMTP server settings for outgoing mail, with optional authentication. A trailing "/ssl" on the
 * server value asks for an encrypted connection. SSL detects that suffix, and
 * ServidorSmtpSemSufixoSsl gives the host without it, so callers read both instead of parsing
 * ServidorSMTP themselves.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Servidor SMTP e remetente das mensagens (tabela configuracoesemail).</summary>
	public class ConfiguracaoEmail : BrabevexPersistentObject
	{
		public const string ServidorSMTP_Name = "ServidorSMTP";
		public const string EmailRemetente_Name = "EmailRemetente";
		public const string UsarAutenticacao_Name = "UsarAutenticacao";
		public const string Login_Name = "Login";
		public const string Senha_Name = "Senha";
		public const string Porta_Name = "Porta";
		/// <summary>Final de ServidorSMTP que pede conexão cifrada (SSL/TLS), ex. "smtp.empresa.com.br/ssl".</summary>
		public const string SUFIXO_SSL = "/ssl";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesEmail");

		public ConfiguracaoEmail(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string ServidorSMTP { get { return GetString(ServidorSMTP_Name); } set { SetSProperty(ServidorSMTP_Name, value); } }
		public string EmailRemetente { get { return GetString(EmailRemetente_Name); } set { SetSProperty(EmailRemetente_Name, value); } }
		public bool UsarAutenticacao { get { return GetBool(UsarAutenticacao_Name); } set { SetSProperty(UsarAutenticacao_Name, value); } }
		public string Login { get { return GetString(Login_Name); } set { SetSProperty(Login_Name, value); } }
		public string Senha { get { return GetString(Senha_Name); } set { SetSProperty(Senha_Name, value); } }
		/// <summary>
		/// The port is a separate int. It is never read from the server string.
		/// </summary>
		public int Porta { get { return GetInt(Porta_Name); } set { SetSProperty(Porta_Name, value); } }
		/// <summary>
		/// Matches the suffix ignoring case, so "smtp.empresa.com.br/SSL" counts as SSL. A trailing
		/// space or text after "/ssl" does not match. Needs a non-null ServidorSMTP, since EndsWith
		/// is called directly on it.
		/// </summary>
		public bool SSL { get { return ServidorSMTP.EndsWith(SUFIXO_SSL, StringComparison.OrdinalIgnoreCase); } }
		/// <summary>
		/// Removes exactly SUFIXO_SSL.Length characters when SSL is true. For example,
		/// "smtp.empresa.com.br/ssl" has 23 characters, and Substring(0, 19) gives
		/// "smtp.empresa.com.br". Otherwise it returns ServidorSMTP unchanged.
		/// </summary>
		public string ServidorSmtpSemSufixoSsl { get { return SSL ? ServidorSMTP.Substring(0, ServidorSMTP.Length - SUFIXO_SSL.Length) : ServidorSMTP; } }
	}
}
