/*
 * Per-company sender account and SMTP server for sending NF-e by mail. These are plain string and
 * int fields, with no authentication flag.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração de envio de e-mail de NF-e de uma empresa (tabela configuracoesemailnfe).</summary>
	public class ConfiguracaoEmailNFe : BrabevexPersistentObject
	{
		public const string EmailRemetente_Name = "EmailRemetente";
		public const string Login_Name = "Login";
		public const string Senha_Name = "Senha";
		public const string ServidorSMTP_Name = "ServidorSMTP";
		public const string Porta_Name = "Porta";

		/// <summary>
		/// Built with no Reference call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesEmailNFe");

		public ConfiguracaoEmailNFe(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string EmailRemetente { get { return GetString(EmailRemetente_Name); } set { SetSProperty(EmailRemetente_Name, value); } }
		public string Login { get { return GetString(Login_Name); } set { SetSProperty(Login_Name, value); } }
		public string Senha { get { return GetString(Senha_Name); } set { SetSProperty(Senha_Name, value); } }
		/// <summary>
		/// Unlike ConfiguracaoEmail, no SSL or suffix handling is defined here. The stored server
		/// string is returned as is.
		/// </summary>
		public string ServidorSMTP { get { return GetString(ServidorSMTP_Name); } set { SetSProperty(ServidorSMTP_Name, value); } }
		public int Porta { get { return GetInt(Porta_Name); } set { SetSProperty(Porta_Name, value); } }
	}
}
