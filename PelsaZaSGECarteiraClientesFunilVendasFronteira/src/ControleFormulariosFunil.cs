using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Helpers the funnel screens share: keys suggested from another field's access key, and the credit request e-mail.</summary>
	public static class ControleFormulariosFunil
	{
		/// <summary>The country of a city: the first part of the city's access key (country.state.city); "" when the key has no such part.</summary>
		public static string ObterChavePais(string chaveMunicipio)
		{
			return Prefixo(chaveMunicipio, 1);
		}

		/// <summary>The state of a city: the first two parts of the city's access key (country.state).</summary>
		public static string ObterChaveEstado(string chaveMunicipio)
		{
			return Prefixo(chaveMunicipio, 2);
		}

		/// <summary>The development of a unit: the first two parts of the unit's access key (the development's own key).</summary>
		public static string ObterChaveEmpreendimento(string chaveUnidade)
		{
			return Prefixo(chaveUnidade, 2);
		}

		private static string Prefixo(string chave, int partes)
		{
			string[] p = (chave ?? "").Trim().Split('.');
			return p.Length > partes ? string.Join(".", p, 0, partes) : "";
		}

		/// <summary>
		/// Sends the credit request: dadosEmail is the XML of table "Email" (Servidor, Porta, Login, Senha, Remetente,
		/// Destinatario, Assunto, Texto) the server made; anexos maps file paths to their contents (bytes). False when
		/// there is nothing to send.
		/// </summary>
		public static bool EnviarEmailSolicitacaoCredito(string dadosEmail, Hashtable anexos)
		{
			if (dadosEmail == null || dadosEmail.Trim().Length == 0)
				return false;
			DataSet ds = new DataSet();
			ds.ReadXml(new StringReader(dadosEmail));
			if (!ds.Tables.Contains("Email") || ds.Tables["Email"].Rows.Count == 0)
				return false;
			DataRow r = ds.Tables["Email"].Rows[0];
			using (MailMessage msg = new MailMessage(Convert.ToString(r["Remetente"]), Convert.ToString(r["Destinatario"])))
			{
				msg.Subject = Convert.ToString(r["Assunto"]);
				msg.Body = Convert.ToString(r["Texto"]);
				msg.IsBodyHtml = true;
				if (anexos != null)
					foreach (DictionaryEntry anexo in anexos)
						msg.Attachments.Add(new Attachment(new MemoryStream((byte[])anexo.Value), Path.GetFileName(Convert.ToString(anexo.Key))));
				SmtpClient smtp = new SmtpClient(Convert.ToString(r["Servidor"]), Convert.ToInt32(r["Porta"]));
				if (Convert.ToString(r["Login"]).Length > 0)
					smtp.Credentials = new NetworkCredential(Convert.ToString(r["Login"]), Convert.ToString(r["Senha"]));
				smtp.Send(msg);
			}
			return true;
		}
	}
}
