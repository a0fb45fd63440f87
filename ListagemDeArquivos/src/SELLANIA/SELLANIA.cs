/*
 * Copies the files of a patch folder into an application folder, after first saving the
 * application's current copies of those same files into a timestamped backup folder, and can then
 * write a version string to a database table. Both phases list only the patch folder's top level
 * and sort each file by extension and name into a category: client, server, report, resource,
 * view, .rev or executable. Each file goes to one copy helper per category, and a flag chooses the
 * backup or the update source and destination paths. The helpers bump public counters and the loop
 * records the current file, which the Retorna methods expose for progress display. StartSELLANIA
 * runs backup, then update, then the optional database step, and any failure resets the counters,
 * sets the status to "Falha!" and rethrows with only the message.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace SELLANIA
{ 
    public class SELLANIA
    {
        /// <summary>
        /// Per-category copy counts, raised only after a File.Copy succeeds and zeroed at the start
        /// of each phase and on failure, so after a full run they hold the update phase's counts
        /// only.
        /// </summary>
        public int filesCL = 0;
		public int filesSv = 0;
		public int filesResx = 0;
		public int filesXML = 0;
        public int filesRpts = 0;
        /// <summary>
        /// Path of the file being processed, replaced by "Pronto!" when a phase ends normally or
        /// "Falha!" when it throws.
        /// </summary>
        public string arquivoAtualizado = "";
        /// <summary>
        /// Set to the listed file count plus one at the start of each phase and not changed
        /// anywhere else.
        /// </summary>
        public int progress = 0;

        public SELLANIA()
        {
        }

		/// <summary>
		/// Lists files from the top level of the folder only; subfolders of the patch are not
		/// scanned.
		/// </summary>
		public string[] PegarCaminhoArquivos(string strDiretorio)
		{
			string[] strFiles = Directory.GetFiles(strDiretorio);
				
			return strFiles;
		}

		public string PegarNomeArquivo(string strFile)
		{
			string strFileName = Path.GetFileName(strFile);

			return strFileName;
		}

		/// <summary>
		/// The extension includes the dot, so callers compare with ".dll" and similar; a name
		/// without a dot gives an empty string, which matches no case and is skipped.
		/// </summary>
		public string PegaExtensaoArquivo(string strFile)
		{
			string strFileName = Path.GetExtension(strFile);

			return strFileName;
		}

        /// <summary>
        /// Returns the text from two characters before the first dot, e.g. "ModSv.dll" has its dot
        /// at index 5, so Substring(3) gives "Sv.dll". A dot at index 0 or 1 makes the start
        /// negative and Substring throws ArgumentOutOfRangeException, which the phase turns into
        /// "Falha!".
        /// </summary>
        public string RetornaTipoArquivo(string strFile)
        {
            string strFileName = strFile.Substring(strFile.IndexOf('.') - 2);

            return strFileName;
        }
        /// <summary>
        /// Returns the first character, so the caller's comparison with lowercase "e" is
        /// case-sensitive; an empty name makes Substring throw.
        /// </summary>
        public string VerificaArquivosGlobais(string strFile)
        {
            string strFileName = strFile.Substring(0,1);

            return strFileName;
        }

        private void InicializarVariaveis()
        {
            this.filesCL = 0;
            this.filesSv = 0;
            this.filesResx = 0;
            this.filesXML = 0;
            this.filesRpts = 0;
        }

        /// <summary>
        /// The list order is client, server, reports, resx, XML, not the field order, so callers
        /// reading by index rely on it; 10 is only the initial capacity and five items are added.
        /// </summary>
        public ArrayList RetornaQtdArquivos()
        {
            ArrayList arRetorno = new ArrayList(10);

            arRetorno.Add(filesCL);
            arRetorno.Add(filesSv);
            arRetorno.Add(filesRpts);
            arRetorno.Add(filesResx);
            arRetorno.Add(filesXML);

            return arRetorno;
        }

        public string RetornaArquivoAtual()
        {
            return arquivoAtualizado;
        }

        public int RetornaTamanhoProgress()
        {
            return progress;
        }

        /// <summary>
        /// Can differ from progress, because .rev and .exe copies are never counted and a file sent
        /// to both Cls and Svs counts twice.
        /// </summary>
        public int RetornaProgresso()
        {
            return (filesCL + filesSv + filesResx + filesRpts + filesXML);
        }

		/// <summary>
		/// CreateDirectory also creates missing parents and does nothing for an existing folder;
		/// the subfolders mirror the paths the helpers write to in backup mode.
		/// </summary>
		private void CriarDiretoriosBackup(string drbkp)
		{
            Directory.CreateDirectory(drbkp);
            Directory.CreateDirectory(drbkp + @"\bin");
            Directory.CreateDirectory(drbkp + @"\bin\rpt");
            Directory.CreateDirectory(drbkp + @"\bin\resx");
            Directory.CreateDirectory(drbkp + @"\bin\view");
        }

        /// <summary>
        /// Backup phase: the list comes from the patch folder, but the helpers get the application
        /// folder as source and the backup folder as destination, so only the application's current
        /// copies of files the patch will replace are saved, and ones that don't exist yet are
        /// skipped.
        /// </summary>
        public void IniciarBackupArquivos(string strDiretorioPatch, string strDirAplicacao,string versao)
        {
            try
            {
                this.InicializarVariaveis();

                //cria diretório de backup
                string dretorioBackup = (System.Configuration.ConfigurationManager.AppSettings["DiretorioBackup"] ?? "C:\\Selsalia\\Arquivos\\Atualizacoes") + "\\" + versao + "\\Old_Archives_in_" + DateTime.Now.ToString("yyyyMd-Hmmss");

                // The path is the DiretorioBackup app setting or the fixed default, then the
                // version and a timestamp; "yyyyMd-Hmmss" does not zero-pad month, day or hour, so
                // folder names vary in length.
                CriarDiretoriosBackup(dretorioBackup);

                string[] arFile = PegarCaminhoArquivos(strDiretorioPatch);

                // One more than the file count; no step here uses the extra unit.
                this.progress = arFile.Length + 1;

                string fileName = "";


                for (int i = 0; i < arFile.Length; i++)
                {
                    arquivoAtualizado = arFile[i];

                    //seleciona o nome do arquivo atual
                    fileName = PegarNomeArquivo(arFile[i]);

                    //verifica se o arquivo atual é um .dll
                    if (PegaExtensaoArquivo(fileName).ToLower().Equals(".dll"))
                    {
                        // Check order decides the target: special names first, then a "Sv.dll"
                        // suffix or a leading lowercase "e" means server only; anything else is
                        // client, and a "Gn.dll" suffix is also copied to the server.
                        if (CasoEspecialServidor(fileName))
                        {
                            Svs(fileName, strDirAplicacao, dretorioBackup, false);
                        }
                        else if (CasoEspecialClienteServidor(fileName))
                        {
                            Cls(fileName, strDirAplicacao, dretorioBackup, false);
                            Svs(fileName, strDirAplicacao, dretorioBackup, false);
                        }
                        //verifica se o arquivo atual é dll do servidor ou um arquivo global
                        else if (RetornaTipoArquivo(fileName).Equals("Sv.dll") || (VerificaArquivosGlobais(fileName).Equals("e")))
                        {//valida se o arquivo é do servidor
                            Svs(fileName, strDirAplicacao, dretorioBackup, false);
                        }
                        else
                        {//Arquivo é do cliente
                            Cls(fileName, strDirAplicacao, dretorioBackup, false);
                            if (RetornaTipoArquivo(fileName).Equals("Gn.dll"))
                            {//arquivo geral também fica no servidor
                                Svs(fileName, strDirAplicacao, dretorioBackup, false);
                            }
                        }
                    }
                    else
                    {//caso negativo verifica qual é o tipo de extensão
                        // Matched without case, like the .dll test above. Any other extension is
                        // skipped silently.
                        switch (PegaExtensaoArquivo(fileName).ToLower())
                        {
                            case ".rpt":
                                Rpts(fileName, strDirAplicacao, dretorioBackup, false);
                                break;
                            case ".resx":
                                Resxs(fileName, strDirAplicacao, dretorioBackup, false);
                                break;
                            case ".xml":
                                XMLs(fileName, strDirAplicacao, dretorioBackup, false);
                                break;
                            case ".rev":
                                Rev(fileName, strDirAplicacao, dretorioBackup, false);
                                break;
                            case ".exe":
                                EXE(fileName, strDirAplicacao, dretorioBackup, false);
                                break;
                        }
                    }
                }
                arquivoAtualizado = "Pronto!";
            }
            catch (Exception e)
            {
                // Zeroing the counters hides partial counts; the new Exception keeps only the
                // message, dropping the original type and stack trace.
                this.InicializarVariaveis();
                arquivoAtualizado = "Falha!";
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Update phase: the source is the flat patch folder and the destination the application
        /// folder, with atualizar true, so helpers copy without an existence check and overwrite; a
        /// failure partway leaves earlier files already replaced.
        /// </summary>
        public void IniciarAtualizacaoArquivos(string strDiretorioPatch, string strDirAplicacao)
        {
            try
            {
                this.InicializarVariaveis();

                string[] arFile = PegarCaminhoArquivos( strDiretorioPatch );

                this.progress = arFile.Length + 1;

                string fileName = "";

                for(int i = 0; i < arFile.Length; i++)
                {
                    arquivoAtualizado = arFile[i];

                    //seleciona o nome do arquivo atual
                    fileName = PegarNomeArquivo( arFile[i] );

                    //verifica se o arquivo atual é um .dll
                    if( PegaExtensaoArquivo(fileName).ToLower().Equals(".dll") )
                    {

                        // The special names are checked before the suffix and first-letter rule,
                        // in both the backup and the update phase.
                        if (CasoEspecialServidor(fileName))
                        {
                            Svs(fileName, strDiretorioPatch, strDirAplicacao, true);
                        }
                        else if (CasoEspecialClienteServidor(fileName))
                        {
                            Cls(fileName, strDiretorioPatch, strDirAplicacao, true);
                            Svs(fileName, strDiretorioPatch, strDirAplicacao, true);
                        }

                        //verifica se o arquivo atual é dll do servidor ou um arquivo global
                        else if (RetornaTipoArquivo(fileName).Equals("Sv.dll") || (VerificaArquivosGlobais(fileName).Equals("e")))
                        {//valida se o arquivo é do servidor
                            Svs(fileName, strDiretorioPatch, strDirAplicacao, true);
                        }
                        else
                        {//Arquivo é do cliente
                            Cls(fileName, strDiretorioPatch, strDirAplicacao, true);
                            if (RetornaTipoArquivo(fileName).Equals("Gn.dll"))
                            {//arquivo geral também fica no servidor
                                Svs(fileName, strDiretorioPatch, strDirAplicacao, true);
                            }
                        }
                    }
                    else
                    {//caso negativo verifica qual é o tipo de extensão
                        switch (PegaExtensaoArquivo(fileName).ToLower())
                        {
                            case ".rpt":
                                Rpts(fileName, strDiretorioPatch, strDirAplicacao, true);
                                break;
                            case ".resx":
                                Resxs(fileName, strDiretorioPatch, strDirAplicacao, true);
                                break;
                            case ".xml":
                                XMLs(fileName, strDiretorioPatch, strDirAplicacao, true);
                                break;
                            case ".rev":
                                Rev(fileName, strDiretorioPatch, strDirAplicacao, true);
                                break;
                            case ".exe":
                                EXE(fileName, strDiretorioPatch, strDirAplicacao, true);
                                break;
                        }
                    }
                }
                arquivoAtualizado = "Pronto!";
            }
            catch (Exception e)
            {
                this.InicializarVariaveis();
                arquivoAtualizado = "Falha!";
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Compares only the lowercased file-name part with three fixed names, which are copied to
        /// the server bin folder alone.
        /// </summary>
        private bool CasoEspecialServidor(string strNome)
        {
            if (Path.GetFileName(strNome).ToLower().Equals("crypto.dll") ||
                Path.GetFileName(strNome).ToLower().Equals("selsalia.autorizadorneti.engine.dll") ||
                 Path.GetFileName(strNome).ToLower().Equals("selsalia.autorizadorneti.engine.enginelocal.dll"))
                return true;
            else return false;
        }

        /// <summary>
        /// One fixed name that is copied both to the application root and to bin.
        /// </summary>
        private bool CasoEspecialClienteServidor(string strNome)
        {
            if (Path.GetFileName(strNome).ToLower().Equals("t-officemanager.dll"))
                return true;
            else return false;
        }

        /// <summary>
        /// All category helpers share this shape: with atualizar false the source is the category
        /// subfolder of strDiretorio and the copy runs only if that file exists; with true the
        /// source is strDiretorio's top level. The destination is always the category subfolder of
        /// strDirDestino, overwritten, so in the update phase that subfolder must already exist or
        /// Copy throws. Any exception becomes one naming just the file.
        /// </summary>
        private void Resxs(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
        {
            try
            {
                if (!atualizar)
                {
                    if (File.Exists(strDiretorio + @"\bin\resx\" + strNome))
                    {
                        File.Copy(strDiretorio + @"\bin\resx\" + strNome, strDirDestino + @"\bin\resx\" + strNome, true);
                        filesResx++;
                    }
                }
                else
                {
                    File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\bin\resx\" + strNome, true);
                    filesResx++;
                }
            }
            catch
            {
                throw new Exception("Falha ao copiar arquivo: " + strNome);
            }
        }

		private void Rpts(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
		{
			try
			{
                if (!atualizar)
                {
                    if(File.Exists(strDiretorio + @"\bin\rpt\" + strNome)){
                        File.Copy(strDiretorio + @"\bin\rpt\" + strNome, strDirDestino + @"\bin\rpt\" + strNome, true);
						filesRpts++;
                    }                    
                }
                else
                {
                    File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\bin\rpt\" + strNome, true);
					filesRpts++;
                }
			}
			catch
			{
				throw new Exception("Falha ao copiar arquivo: " + strNome);
			}
		}

        private void Svs(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
        {
            try
            {
                if (!atualizar)
                {
                    if (File.Exists(strDiretorio + @"\bin\" + strNome)){
                        File.Copy(strDiretorio + @"\bin\" + strNome, strDirDestino + @"\bin\" + strNome, true);
                        filesSv++;
                    }
                }
                else
                {
                    File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\bin\" + strNome, true);
                    filesSv++;
                }
            }
            catch
            {
                throw new Exception("Falha ao copiar arquivo: " + strNome);                
            }
        }

        /// <summary>
        /// Client files sit in the folder root rather than in bin, in both phases.
        /// </summary>
        private void Cls(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
        {
            try
            {
                if (!atualizar)
                {
                    if (File.Exists(strDiretorio + @"\" + strNome))
                    {
                        File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\" + strNome, true);
                        filesCL++;
                    }
                }
                else
                {
                    File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\" + strNome, true);
                    filesCL++;
                }
            }
            catch
            {
                throw new Exception("Falha ao copiar arquivo: " + strNome);
            }
        }

        private void XMLs(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
		{
            try
            {
                if (!atualizar)
                {
                    if (File.Exists(strDiretorio + @"\bin\view\" + strNome))
                    {
                        File.Copy(strDiretorio + @"\bin\view\" + strNome, strDirDestino + @"\bin\view\" + strNome, true);
                        filesXML++;
                    }
                }
                else
                {
                    File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\bin\view\" + strNome, true);
					filesXML++;
                }
            }
            catch
            {
				throw new Exception("Falha ao copiar arquivo: " + strNome);
            }
		}

        /// <summary>
        /// Copies like Cls but leaves every counter unchanged.
        /// </summary>
        private void Rev(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
        {
            try
            {
                if (!atualizar)
                {
                    if (File.Exists(strDiretorio + @"\" + strNome))
                    {
                        File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\" + strNome, true);
                    }
                }
                else
                {
                    File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\" + strNome, true);
                }
            }
            catch
            {
                throw new Exception("Falha ao copiar arquivo: " + strNome);
            }
        }

        /// <summary>
        /// Only "SGE.EXE", in any letter case, is copied; other executables pass without a copy or
        /// a count.
        /// </summary>
        private void EXE(string strNome, string strDiretorio, string strDirDestino, bool atualizar)
        {
            try
            {
                if(strNome.ToUpper().Equals("SGE.EXE")){
                    if (!atualizar)
                    {
                        if (File.Exists(strDiretorio + @"\" + strNome))
                        {
                            File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\" + strNome, true);
                        }
                    }
                    else
                    {
                        File.Copy(strDiretorio + @"\" + strNome, strDirDestino + @"\" + strNome, true);
                    }
                }
            }
            catch
            {
                throw new Exception("Falha ao copiar arquivo: " + strNome);
            }
        }

		/// <summary>
		/// Kills the first process named aspnet_wp and then throws; only when none exists does it
		/// search for w3wp, killing the first match and throwing. The exception is raised even when
		/// the kill worked, and the method returns normally only when neither process is running.
		/// </summary>
		public void FinalizarASP()
		{
			Process[] processes = Process.GetProcesses();

			foreach( Process p in processes )
			{
                if (p.ProcessName == "aspnet_wp")
                {
					p.Kill();	
					throw new Exception("Asp Net Finalizado");
				}
			}

			foreach( Process p in Process.GetProcesses() )
			{
				if( p.ProcessName == "w3wp" ) 
				{
					p.Kill();
					throw new Exception("Asp Net Finalizado");
				}
			}
		}

        /// <summary>
        /// Host becomes the data source of the connection string. If the table has any row, every
        /// row's versaobase is set, otherwise one row is inserted; the value is sent as a
        /// VarChar(10) parameter and null becomes an empty string.
        /// </summary>
        public void AtualizarVersaoBanco(string strVersao, string Host)
        {
            using (SqlConnection conn = new SqlConnection("user id=sa;password=<password>;data source=" + Host +";persist security info=False;initial catalog=bribenex"))
            {
            conn.Open();

            using (SqlCommand comm = conn.CreateCommand())
            {

            comm.CommandText = " if(exists(select * from parametroglobal)) update parametroglobal set versaobase = @versao; else insert into parametroglobal (versaobase) values(@versao);";
            comm.Parameters.Add("@versao", SqlDbType.VarChar, 10).Value = strVersao ?? "";

            comm.ExecuteNonQuery();
            }

            conn.Close();
            }

        }
        
        /// <summary>
        /// Backup must finish before the update overwrites the application files; a throw from
        /// either phase stops the chain, so the database step runs only after both succeed and only
        /// when atualizarBanco is true.
        /// </summary>
        public void StartSELLANIA(string diretorioPatch, string diretorioAplicacao, string numeroVersao, string servidor, bool atualizarBanco)
        {
            try
            {
                IniciarBackupArquivos(diretorioPatch, diretorioAplicacao, numeroVersao);

                IniciarAtualizacaoArquivos(diretorioPatch, diretorioAplicacao);

                if (atualizarBanco)
                {
                    AtualizarVersaoBanco(numeroVersao, servidor);
                }
            }
            catch (Exception e)
            {
                // Wraps again, so the caller sees the phase's message, which may already be a
                // helper's "Falha ao copiar arquivo" text, and the inner stack trace is lost.
                throw new Exception(e.Message);
            }
        }
    }
}
