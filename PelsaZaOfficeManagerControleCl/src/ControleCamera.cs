/*
 * Fetches a still image from a camera over HTTP and shows it in a PictureBox supplied by the
 * caller. SourceURL, NomeUsuario, SenhaUsuario and TimeoutRequest are set first. CriarRequisicao
 * turns them into a request, which CapturarImagem sends, decodes into a bitmap and places in that
 * PictureBox. Capture failures are not thrown but recorded in ErroLeituraImagem and
 * MensagemErroLeitura, so those should be checked after each capture. CameraOnline probes the same
 * URL on its own, and RecuperarImagem hands back whatever image the PictureBox currently holds.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Drawing;
using System.Threading;

namespace PelsaZa.OfficeManager.ControleCl
{
    public class ControleCamera
    {
        #region Propriedades
        private string _sourceURL = string.Empty;
        private string _nomeUsuario;
        private string _senhaUsuario;
        private bool _erroLeituraImagem;
        private string _mensagemErroLeitura;
        /// <summary>
        /// Milliseconds passed to HttpWebRequest.Timeout; -1 means no limit, and any other negative
        /// value makes CriarRequisicao throw ArgumentOutOfRangeException.
        /// </summary>
        private int _timeoutRequest;
        public string NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }
        public string SenhaUsuario
        {
            get { return _senhaUsuario; }
            set { _senhaUsuario = value; }
        }
        public string SourceURL
        {
            get { return _sourceURL; }
            set { _sourceURL = value; }
        }
        public bool ErroLeituraImagem
        {
            get { return _erroLeituraImagem; }
            set { _erroLeituraImagem = value; }
        }
        public string MensagemErroLeitura
        {
            get { return _mensagemErroLeitura; }
            set { _mensagemErroLeitura = value; }
        }
        public int TimeoutRequest
        {
            get { return _timeoutRequest; }
            set { _timeoutRequest = value; }
        }
        #endregion
        private PictureBox imagemRecuperada = new PictureBox();
        private int m_Width = 302;
        private int m_Height = 227;
        #region Construtores
        /// <summary>
        /// The given PictureBox replaces the one made by the field initializer; CapturarImagem
        /// writes into it and RecuperarImagem reads from it.
        /// </summary>
        public ControleCamera(PictureBox imagemRecuperada)
        {
            this.imagemRecuperada = imagemRecuperada;
        }
        #endregion
        #region Modificações
        private void ImageSize()
        { 
            imagemRecuperada.Width = m_Width;
            imagemRecuperada.Height = m_Height;
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Builds its own request rather than using CriarRequisicao, so TimeoutRequest is not
        /// applied here and credentials are attached even when empty. An invalid SourceURL throws
        /// from WebRequest.Create, which is not a WebException and so reaches the caller.
        /// </summary>
        public Boolean CameraOnline()
        {
            HttpWebRequest request;
            HttpWebResponse response;

            try
            {
                request = (HttpWebRequest)WebRequest.Create(SourceURL);
                request.Credentials = new NetworkCredential(this.NomeUsuario, this.SenhaUsuario);
                request.GetResponse().Close();
                return true;
            }
            catch (WebException ex)
            {
                // A WebException without a response (no connection, timeout, DNS failure) leaves
                // this null, so it is reported as offline below.
                response = (HttpWebResponse)ex.Response;
                using (response)
                {
                    // Besides a missing response, only a 404 counts as offline; any other HTTP
                    // error, such as 401 or 500, still means the server answered.
                    if (response == null || response.StatusCode == HttpStatusCode.NotFound)
                    {
                        //No server answered, or the server is running but has no webpage available under the given uri
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        public void CapturarImagem()
        {
            // Created outside the try, so a malformed SourceURL or a bad TimeoutRequest throws to
            // the caller instead of setting ErroLeituraImagem.
            HttpWebRequest request = CriarRequisicao();

            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    Stream stream = response.GetResponseStream();

                    if (stream.CanRead)
                    {
                        imagemRecuperada.SizeMode = PictureBoxSizeMode.StretchImage;
                        using (System.Drawing.Image imagemLida = System.Drawing.Image.FromStream(stream))
                        {
                            // Image.FromStream needs its stream open for the image's lifetime;
                            // copying into a new Bitmap gives a picture that survives disposal of
                            // both imagemLida and the response.
                            imagemRecuperada.Image = new Bitmap(imagemLida);
                        }
                        // Success clears the flag but leaves MensagemErroLeitura holding the last
                        // error text.
                        this.ErroLeituraImagem = false;
                    }
                    else
                    {
                        this.ErroLeituraImagem = true;
                        this.MensagemErroLeitura = "Erro ao capturar imagen.";
                    }
                }
            }
            catch (WebException ex)

            {
                // On failure the PictureBox keeps whatever image it showed before.
                this.ErroLeituraImagem = true;
                this.MensagemErroLeitura = ex.Message;
            }
            catch (Exception ex)
            {
                this.ErroLeituraImagem = true;
                this.MensagemErroLeitura = ex.Message;
            }
                       
        }

        private HttpWebRequest CriarRequisicao()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(SourceURL);
            request.Timeout = TimeoutRequest;

            // Credentials are attached only when both name and password are non-empty; if either
            // is missing the request goes out without credentials.
            if (!string.IsNullOrEmpty(this.NomeUsuario) && !string.IsNullOrEmpty(this.SenhaUsuario))
            {
                request.Credentials = new NetworkCredential(this.NomeUsuario, this.SenhaUsuario);
            }

            return request;
        }
        public System.Drawing.Image RecuperarImagem()
        {
            // Null until a capture succeeds; after a failed capture it is still the previous
            // image.
            return imagemRecuperada.Image;
        }
       
        #endregion
        #region Eventos
       
        #endregion
       
    }
}
