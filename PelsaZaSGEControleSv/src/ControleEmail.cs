/*
 * Sends an HTML e-mail through System.Web.Mail, with the SMTP server, optional authentication and
 * port taken from a ConfiguracaoEmail, and falls back to the configured sender when none is given.
 * Returns false when no configuration is passed and true after a send. A send failure is raised as
 * message 7 of the error package on the thread context and rethrown as a plain exception carrying
 * its full description.
 */
using System;
using System.Data.SqlClient;
using System.Web.Mail;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using System.Collections;

namespace PelsaZa.SGE.ControleSv
{
	public class ControleEmail : BrabevexControlSv
	{
		private const string PACOTE_MENSAGENS_ERRO = "c-SGESv";

		public ControleEmail(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
		{
		}

		/// <summary>
		/// anexos holds file names, each attached as a MailAttachment.
		/// </summary>
		public bool EnviarEmail(ConfiguracaoEmail configEmail, 
			string remetente,
			string destinatario,
			string assunto,
			string texto,
			ArrayList anexos)
		{
			if (configEmail == null)
				return false;

			if (remetente == null || remetente.Equals(""))
				remetente = configEmail.EmailRemetente;

			try
			{
				MailMessage message = new MailMessage();
				message.BodyFormat = MailFormat.Html;
				message.From = remetente;
				message.To = destinatario;
				message.Subject = assunto;
				message.Body = texto;
				#region Trecho que adiciona os anexos à mensagem
				if(anexos != null)
				{
					foreach(string nomeAnexo in anexos)
					{
						message.Attachments.Add(new MailAttachment(nomeAnexo));
					}
				}
				#endregion

				// These CDO fields turn on SMTP authentication with the configured login and
				// password.
				if (configEmail.UsarAutenticacao)
				{
					message.Fields.Add ( "http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", 1 );
					message.Fields.Add ( "http://schemas.microsoft.com/cdo/configuration/sendusername", configEmail.Login );
					message.Fields.Add ( "http://schemas.microsoft.com/cdo/configuration/sendpassword", configEmail.Senha );
				}

				// The configured port, when there is one, as 171's EnviadorEmailNFe reads it; else the SMTP default (25).
				if (configEmail.Porta > 0)
					message.Fields.Add ( "http://schemas.microsoft.com/cdo/configuration/smtpserverport", configEmail.Porta );
				// SmtpServer is a static setting of SmtpMail, set just before each send.
				SmtpMail.SmtpServer = configEmail.ServidorSMTP;
				SmtpMail.Send(message);
			}
			catch (System.Exception e)
			{
				// The message of the innermost exception in the chain is the one shown.
				System.Exception innerException = e;

				while (innerException.InnerException != null)
				{ 
					innerException = innerException.InnerException;
				}

				// The domain hint is the login from its '@' on; a login without '@', or starting
				// with it, gets the placeholder text.
				int idx = configEmail.Login.IndexOf("@");
				string dominio = (idx > 0 ? configEmail.Login.Substring(idx) : "... não foi possível determinar ...");
				((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO,
					7, 
					String.Format("{0}{1}{0}{0}Verifique se o seu servidor de e-mail está funcionando corretamente. Verifique também se o endereço do remetente pertence ao domínio do servidor SMTP configurado no Office Manager (ou seja, se é {4}).Verifique ainda as configurações de e-mail no Office Manager. Você pode estar usando um usuário ou senha inválidos para o seu servidor SMTP.{0}{0}Remetente: {2}{0}Destinatário: {3}", Environment.NewLine, innerException.Message, remetente, destinatario, dominio));
				throw new System.Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
			}
			return true;
		}
	}
}
