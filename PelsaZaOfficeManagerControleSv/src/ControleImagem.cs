/*
 * Lists the .jpg files of a server folder, remembers that folder per company in an internal
 * parameter, and returns image contents serialized as strings. ObterImagensDisponiveis falls back
 * to the remembered folder when none is given and saves any folder it lists successfully.
 * ObterImagem calls it with null, so it only serves files found in the company's last remembered
 * folder. ObterImagemSerializada reads stored image data by id instead. Failures are raised
 * through the thread's exception handler and then rethrown as an Exception carrying its full
 * description.
 */
using System;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.OfficeManager.ExcecoesClasssesDominio;
using PelsaZa.OfficeManager.Entidade;

using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using System.Data;
using Brabevex.Server.IO;
using System.IO;

namespace PelsaZa.OfficeManager.ControleSv
{
    public class ControleImagem: BrabevexControlSv
    {
        private const string PACOTE_MENSAGENS_ERRO = "c-OfficeManagerSv";
        private const string FORMATOS_IMAGENS_SUPORTADOS = "*.jpg";

        public ControleImagem(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {

        }

        /// <summary>
        /// Recupera os endereços de todas as imagens disponíveis em uma pasta virtual
        /// </summary>
        /// <param name="pastaVirtual">Nome da pasta virtual</param>
        /// <returns>DataSet contendo informações das imagens disponíveis informadas</returns>
        public DataSet ObterImagensDisponiveis(string pastaVirtual)
        {
            ParametroInterno parametroInterno = new ParametroInterno(this.brabevexPb);
            parametroInterno.NomeParametro = "UltimaPastaVirtualImagens";
            // The parameter is scoped to the current company, read from the session's custom
            // hashtable under "EmpresaCorrente"; after Exists(), AutoId > 0 is taken as the sign
            // that a saved row was found.
            parametroInterno.FiltroEmpresa = ((BrabevexHashTable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
            parametroInterno.Exists();

            // A null or empty folder falls back to the folder saved for this company, or stays
            // empty if none is saved.
            if ((pastaVirtual == null) || (pastaVirtual.Equals("")))
            {
                if (parametroInterno.AutoId > 0)
                    pastaVirtual = parametroInterno.Valor.ToString();
                else
                    pastaVirtual = "";
            }

            DataTable dtImagens = new DataTable(pastaVirtual);
            dtImagens.Columns.Add("NomeArquivo");
            dtImagens.Columns.Add("CaminhoCompleto");

            // With no folder, the DataSet holds one table with the two columns and no rows, and
            // nothing is saved.
            if (!pastaVirtual.Equals(""))
            {
                string[] arquivosPastaVirtual = null;

                try
                {
                    // A missing or unreadable folder raises PastaVirtualInexistente with the
                    // system message; the original exception is not attached to the rethrown one.
                    arquivosPastaVirtual = Directory.GetFiles(pastaVirtual, FORMATOS_IMAGENS_SUPORTADOS);
                }
                catch (Exception ex)
                {
                    this.Thread.Exception.Raise(
                        ControleImagem.PACOTE_MENSAGENS_ERRO,
                        (int)OfficeManagerErrorCodes.PastaVirtualInexistente, ex.Message);
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                DataRow dtRow = null;

                if (arquivosPastaVirtual != null)
                    foreach (string arquivo in arquivosPastaVirtual)
                    {
                        dtRow = dtImagens.NewRow();
                        dtRow["NomeArquivo"] = Path.GetFileName(arquivo);
                        dtRow["CaminhoCompleto"] = arquivo;

                        dtImagens.Rows.Add(dtRow);
                    }

                // Reached only after a successful listing, so the listed folder becomes the
                // default for the next call with null; an existing row is rewritten only when its
                // value differs.
                if (parametroInterno.AutoId > 0)
                {
                    if (!parametroInterno.Valor.Equals(pastaVirtual))
                    {
                        parametroInterno.Edit();
                        parametroInterno.Valor = pastaVirtual;
                        parametroInterno.Update();
                    }
                }
                else
                {
                    parametroInterno.CreateNew();
                    parametroInterno.NomeParametro = "UltimaPastaVirtualImagens";
                    parametroInterno.FiltroEmpresa = ((BrabevexHashTable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
                    parametroInterno.Valor = pastaVirtual;
                    parametroInterno.Update();
                }
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(dtImagens);

            return ds;
        }

        /// <summary>
        /// Obtém imagem do Disco, tipando-a no formato de referência
        /// </summary>
        /// <param name="nomeArquivo">caminho completo da imagem no Disco, como ObterImagensDisponiveis o lista (ou só o nome): só uma imagem da última pasta virtual da empresa é lida.</param>
        /// <returns>imagem tipada no formato de referência ou Nothing na ausência da imagem.</returns>
        public string ObterImagem(string nomeArquivo)
        {
            try
            {
                // Matches either the full path or the bare file name, e.g. "a.jpg" matches a row
                // whose NomeArquivo is "a.jpg", and the full path from that row is what gets
                // serialized.
                foreach (DataRow imagem in this.ObterImagensDisponiveis(null).Tables[0].Rows)
                    if (nomeArquivo == (string)imagem["CaminhoCompleto"] || nomeArquivo == (string)imagem["NomeArquivo"])
                        return BrabevexImage.Serialize((string)imagem["CaminhoCompleto"], this.Thread);
                // Any file outside the remembered folder, a non-.jpg file, or any call when no
                // folder is saved ends here and is re-raised below as error 45.
                throw new UnauthorizedAccessException("A imagem não está na pasta virtual de imagens: " + nomeArquivo);
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(
                    ControleImagem.PACOTE_MENSAGENS_ERRO,
                    45, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Obtém uma imagem serializada através do id da imagem
        /// </summary>
        /// <param name="idImagem">id da imagem</param>
        /// <returns>imagem serializada</returns>
        public string ObterImagemSerializada(int idImagem)
        {
            Imagem imagem = new Imagem(this.brabevexPb);

            // An unknown id raises ImagemInformadaNaoExiste with no detail text.
            if (!imagem.Exists(idImagem))
            {
                this.Thread.Exception.Raise(
                    ControleImagem.PACOTE_MENSAGENS_ERRO,
                    (int)OfficeManagerErrorCodes.ImagemInformadaNaoExiste);
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            return imagem.DadosImagem;
        }
    }
}
