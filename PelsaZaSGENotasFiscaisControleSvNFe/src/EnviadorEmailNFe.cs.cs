/*
 * Sends one NFe by SMTP with its XML and, when present, its DANFE PDF attached. A caller fills the
 * properties first (ConfigEmail and NFe are required, recipients comma-separated) and then calls
 * EnviarEmail. EnviarEmail validates, builds an SmtpClient from the configuration, then builds the
 * message. The message gets recipients, the carrier in CC, the sender in BCC, a subject from NFe
 * fields and attachments. It sends once and disposes client and message.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
    /// <summary>
    /// Classe para envio de e-mail de notas fiscais no padrão SEFAZ
    /// </summary>
    public class EnviadorEmailNFe
    {
        private ConfiguracaoEmail _configEmail;
        private WrapperNFeXML _nfe;
        private byte[] _danfe;
        private string _emailDestinatarioNFe;
        private string _emailTransportador;

        /// <summary>
        /// Used when the configured port is zero or negative: Porta 0 gives 587, Porta 465 stays
        /// 465.
        /// </summary>
        private const int DEFAULT_SMTP_PORT = 587;
        private const char SEPARADOR_LISTA_EMAIL = ',';


        public ConfiguracaoEmail ConfigEmail
        {
            set { this._configEmail = value; }
            get { return this._configEmail; }
        }

        public WrapperNFeXML NFe
        {
            set { this._nfe = value; }
            get { return this._nfe; }
        }

        public byte[] Danfe
        {
            get { return _danfe; }
            set { _danfe = value; }
        }

        public string EmailDestinatarioNFe
        {
            get { return _emailDestinatarioNFe; }
            set { _emailDestinatarioNFe = value; }
        }

        public string EmailTransportador
        {
            get { return _emailTransportador; }
            set { _emailTransportador = value; }
        }


        /// <summary>
        /// Envia e-mail desta NFe
        /// </summary>
        public void EnviarEmail()
        {
            // Runs before anything dereferences ConfigEmail or NFe, so a missing one surfaces as
            // InvalidOperationException rather than NullReferenceException.
            this.CrivoParametrizacao();
            // The client is created before the message, so if message preparation throws (for
            // example on an empty recipient), the first using still disposes the client. Disposing
            // the message also disposes its attachments and their streams.
            using (var smtpClient = this.PrepararClienteSmtp())
            using (var mensagem = this.PrepararMensagem())
            {
                smtpClient.Send(mensagem);
            }
        }

        #region Processos

        /// <summary>
        /// Verifica se as informações necessárias para o envio de e-mail são informadas. Caso contrário, uma exceção é lançada
        /// </summary>
        private void CrivoParametrizacao()
        {
            if (this.ConfigEmail == null)
                throw new InvalidOperationException("Configuração de e-mail não informada.");
            if (this.NFe == null)
                throw new InvalidOperationException("NF-e não informada.");
       }

        /// <summary>
        /// Prepara cliente SMTP com as configurações de host, porta e se utiliza SSL/TLS
        /// </summary>
        /// <returns>Cliente SMTP preparado</returns>
        private SmtpClient PrepararClienteSmtp()
        {
            // The host comes from the suffix-free server name; SSL is switched on separately
            // through EnableSsl.
            var smtpClient = new SmtpClient(ConfigEmail.ServidorSmtpSemSufixoSsl);
            smtpClient.EnableSsl = this.ConfigEmail.SSL;
            smtpClient.Port = this.ConfigEmail.Porta > 0 ? this.ConfigEmail.Porta : DEFAULT_SMTP_PORT;

            // Credentials are set only when authentication is enabled; otherwise the client sends
            // without explicit credentials.
            if (this.ConfigEmail.UsarAutenticacao)
            {
                smtpClient.Credentials = new NetworkCredential(this.ConfigEmail.Login, this.ConfigEmail.Senha);
            }
            return smtpClient;
        }

        /// <summary>
        /// Prepara mensagem a ser enviada
        /// </summary>
        /// <returns>E-mail preparado</returns>
        private MailMessage PrepararMensagem()
        {
            // The recipient is checked here rather than in CrivoParametrizacao, so this check runs
            // after the SMTP client already exists.
            this.CrivoEmailDestinatarioNFeValido();
            var mensagem = new MailMessage();

            mensagem.From = new MailAddress(ConfigEmail.EmailRemetente);

            // Adiciona e-mails dos destinatários, separados por vírgula
            var emailsDestinatarios = EmailDestinatarioNFe.Split(SEPARADOR_LISTA_EMAIL);
            foreach (string email in emailsDestinatarios)
            {
                mensagem.To.Add(email);
            }

            // The carrier copy is optional; a null or empty value simply adds no CC.
            if (!String.IsNullOrEmpty(this.EmailTransportador))
            {
                mensagem.CC.Add(this.EmailTransportador);
            }

            // Envia cópia oculta de toda mensagem para o remetente
            mensagem.Bcc.Add(ConfigEmail.EmailRemetente);

            // UTF-8 subject encoding keeps the accented characters of the fixed text, such as in
            // "Eletrônica", intact.
            mensagem.Subject = MontarAssuntoEmail();
            mensagem.SubjectEncoding = Encoding.UTF8;
            // Mono's SmtpClient refuses a null body when there are attachments.
            mensagem.Body = String.Empty;

            // Insere anexo XML desta NFe
            mensagem.Attachments.Add(GerarAnexoXml());

            // Insere anexo PDF do DANFE
            if (this.Danfe != null)
                mensagem.Attachments.Add(this.GerarAnexoDanfe());

            return mensagem;
        }

        /// <summary>
        /// Both null and empty are rejected; a whitespace-only value passes this check.
        /// </summary>
        private void CrivoEmailDestinatarioNFeValido() {
            if((this.EmailDestinatarioNFe == null) || this.EmailDestinatarioNFe == string.Empty)
                throw new System.InvalidOperationException("EmailDestinatarioNFe não informado.");
        }

        private string MontarAssuntoEmail()
        {
            // With Numero 123, Serie 1 and issuer X, the subject reads "Nota Fiscal Eletrônica
            // 123-1 emitida pela X em " followed by the issue date as two-digit day, two-digit
            // month and four-digit year.
            return String.Format("Nota Fiscal Eletrônica {0}-{1} emitida pela {2} em {3:dd/MM/yyyy}",
                                                                                          this.NFe.Numero,
                                                                                          this.NFe.Serie,
                                                                                          this.NFe.EmitenteRazaoSocial,
                                                                                          this.NFe.DataEmissao);
        }

        private Attachment GerarAnexoXml()
        {
            // The access key names the file, so XML and PDF attachments share a base name and
            // differ by suffix.
            string nomeAnexo = String.Format("{0}-procNFe.xml", this.NFe.ChaveAcesso);
            // The whole XML document, including its root, is encoded as UTF-8 bytes for the
            // attachment.
            byte[] dadosAnexo = new UTF8Encoding().GetBytes(this.NFe.Xml.OuterXml);

            return GerarAnexo(nomeAnexo, dadosAnexo, "text/xml");
        }

        private Attachment GerarAnexoDanfe()
        {
            string nomeAnexo = String.Format("{0}.pdf", this.NFe.ChaveAcesso);
            return GerarAnexo(nomeAnexo, Danfe, "application/pdf");
        }

        private Attachment GerarAnexo(string nomeAnexo, byte[] dados, string tipoMidia)
        {
            // The stream is not disposed here; the Attachment takes ownership and releases it when
            // the message is disposed in EnviarEmail.
            var fonte = new MemoryStream(dados, 0, dados.Length);
            return new Attachment(fonte, nomeAnexo, tipoMidia);
        }

        #endregion
    }
}
