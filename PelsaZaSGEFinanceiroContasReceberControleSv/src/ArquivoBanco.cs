/*
 * Builds a bank remittance file for a borderô and returns its text. GerarArquivoRemessa checks the
 * borderô's remittance folder and writes one header line from GeraCabecalho. It then writes one
 * GeraDetalhe line per document matched by the borderô filter, and one history record per document
 * inside a transaction. A GeraTrailler line closes the file, which is then read back into the
 * returned string. Subclasses supply the header and detail layouts, while the helpers strip
 * separators from agency and account numbers, enforce their maximum length and format dates.
 */
using System;
using System.IO;
using System.Text;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    /// <summary>
    /// Abstração sobre as classes que geram arquivo de remessa
    /// </summary>
    public abstract class ArquivoBanco : BrabevexControlSv
    {
        /// <summary>
        /// Created on the first read of EmpresaCorrente and reused for every later read on this
        /// instance.
        /// </summary>
        private ControleEmpresa _ctrlEmpresa;

        /// <summary>
        /// Inicializa uma nova instância da classe ArquivoBanco
        /// </summary>
        /// <param name="brabevexPbk">brabevexPbk</param>
        public ArquivoBanco(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
        }

        /// <summary>
        /// Empresa corrente instanciada via controle
        /// </summary>
        protected Empresa EmpresaCorrente
        {
            get
            {
                // Only the first access builds the control, using the same persistence broker as
                // this instance.
                if (_ctrlEmpresa == null)
                {
                    _ctrlEmpresa = new ControleEmpresa(brabevexPb);
                }
                return _ctrlEmpresa.EmpresaCorrente;
            }
        }

        /// <summary>
        /// Removes '-' and '.' from the agency number and throws if the rest is longer than
        /// quantidadeDigitos. Shorter values come back unpadded, so callers pad them. Example:
        /// "1234-5" becomes "12345", which throws when quantidadeDigitos is 4.
        /// </summary>
        protected string RecuperarNumeroAgencia(Agencia agencia, int quantidadeDigitos)
        {
            string agenciaAux = ManipuladorString.Remover(agencia.Numero, '-', '.');
            if (agenciaAux.Length > quantidadeDigitos)
            {
                Thread.Exception.Raise("c-ContasReceberSv", 7, string.Format("O número da {0} está incorreto.{1}Verifique se a quantidade de dígitos da agência é menor ou igual a {2}.", agencia.PsFormat(), Environment.NewLine, quantidadeDigitos));
                // Raise only registers error 7 with its message, and the throw carries its full
                // description to the caller.
                throw new Exception(Thread.Exception.FullDescription);
            }
            return agenciaAux;
        }

        /// <summary>
        /// Same rule as RecuperarNumeroAgencia, applied to the account number. Example: "123.456-7"
        /// becomes "1234567", which is accepted for 7 digits.
        /// </summary>
        protected string RecuperarNumeroConta(ContaCaixa conta, int quantidadeDigitos)
        {
            string numeroConta = conta.Numero;
            string contaAux = ManipuladorString.Remover(numeroConta, '-', '.');
            if (contaAux.Length > quantidadeDigitos)
            {
                Thread.Exception.Raise("c-ContasReceberSv", 7, string.Format("O código da {0} está incorreto.{1}Verifique se a quantidade de dígitos da conta é menor ou igual a {2}.", conta.PsFormat(), Environment.NewLine, quantidadeDigitos));
                throw new Exception(Thread.Exception.FullDescription);
            }
            return contaAux;
        }

        /// <summary>
        /// Formats the date as DDMMYY, with day and month two digits each and the year's third and
        /// fourth characters. A year written with fewer than four digits makes Substring throw.
        /// </summary>
        protected string RecuperarData(DateTime data)
        {
            return string.Concat(new string[]
            {
                data.Day.ToString("00"),
                data.Month.ToString("00"),
                data.Year.ToString().Substring(2, 2)
            });
        }

        #region Métodos geram CNAB

        /// <summary>
        /// Cria linha de Header do arquivo
        /// </summary>
        /// <param name="bordero">bordero</param>
        /// <param name="dataGravacao">dataGravacao</param>
        /// <returns>Retorna texo referente ao registro Header</returns>
        protected virtual string GeraCabecalho(BorderoRemessa bordero, DateTime dataGravacao)
        {
            // The base gives no header, and StreamWriter.WriteLine(null) writes only a line break,
            // so subclasses must override this.
            return null;
        }

        /// <summary>
        /// Cria linha de detalhe do arquivo
        /// </summary>
        /// <param name="bordero">bordero</param>
        /// <param name="documento">documento</param>
        /// <param name="sequencial">sequencial</param>
        /// <returns>Retorna texo referente ao registro Detalhe</returns>
        protected virtual string GeraDetalhe(BorderoRemessa bordero, DocumentosReceber documento, int sequencial)
        {
            // The base gives no detail text, so a subclass that doesn't override this writes an
            // empty line per document.
            return null;
        }

        /// <summary>
        /// Cria linha de Trailler do arquivo
        /// </summary>
        /// <param name="sequencial">sequencial</param>
        /// <param name="soma">soma</param>
        /// <returns>Retorna texo referente ao registro Trailler</returns>
        protected virtual string GeraTrailler(int sequencial, decimal soma)
        {
            StringBuilder sb;
            // A maximum capacity of 400 makes any append past 400 characters throw, which caps
            // every record at 400.
            sb = new StringBuilder(400, 400);

            sb.Append("9");
            // "9", 393 blanks and a 6-digit sequence number fill exactly 400 characters.
            sb.Append(ManipuladorString.InsereBranco(393));
            sb.Append(sequencial.ToString("000000"));
            return sb.ToString();
        }

        #endregion

        #region GerarArquivoRemessa

        /// <summary>
        /// Método que gera e grava a partir do nome do Arquivo no caminho Informado da Forma de Pagamento (Convenio)
        /// </summary>
        /// <param name="nomeArquivo">nomeArquivo</param>
        /// <param name="bordero">bordero</param>
        /// <param name="dataEnvio">dataEnvio</param>
        /// <returns>Retorna arquivo de remessa</returns>
        public string GerarArquivoRemessa(string nomeArquivo, BorderoRemessa bordero, DateTime dataEnvio)
        {
            try
            {
                // An empty folder is refused before any file or transaction is touched.
                if (bordero.CarteiraBordero.BancoCarteira.CaminhoRemessa.Equals(string.Empty))
                {
                    throw new Exception("O diretório de criação do arquivo de remessa não foi informado!");
                }
                if (!Directory.Exists(bordero.CarteiraBordero.BancoCarteira.CaminhoRemessa))
                {
                    Thread.Exception.Raise("c-ContasReceberSv", 6, "Caminho de geração do arquivo: " + bordero.CarteiraBordero.BancoCarteira.CaminhoRemessa);
                    throw new Exception(Thread.Exception.FullDescription);
                }
                // The path is plain concatenation, so CaminhoRemessa must end with a directory
                // separator for the file to land inside that folder.
                using (StreamWriter arquivoRemessa = new StreamWriter(bordero.CarteiraBordero.BancoCarteira.CaminhoRemessa + nomeArquivo + ".rem"))
                {
                    arquivoRemessa.WriteLine(GeraCabecalho(bordero, dataEnvio));

                    // The header is record 1, so details start at 2. After the loop sequencial is
                    // the trailer's own number. Example: 3 documents give details 2, 3 and 4 and
                    // trailer 5.
                    int sequencial = 2;
                    HistoricoDocumentosReceber dhistorico = new HistoricoDocumentosReceber(brabevexPb);
                    DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
                    documentos.FilterByFiltroBordero(bordero);
                    documentos.LoadSet();
                    // Sums the open amount of each document, the same expression ArquivoBancoReal
                    // uses for each detail's title value.
                    decimal soma = 0;

                    // The transaction covers only the history records. The file lines are written
                    // to disk whatever the outcome.
                    brabevexPb.BeginTransaction();
                    foreach (DocumentosReceber documento in documentos)
                    {
                        arquivoRemessa.WriteLine(this.GeraDetalhe(bordero, documento, sequencial));
                        sequencial++;

                        //Histórico dos Documentos===========================================================
                        dhistorico.CreateNew();
                        // One history record per document names the file, the borderô and the
                        // carteira.
                        dhistorico.DocumentoReceberHistorico = documento;
                        dhistorico.DescricaoHistorico = "Documento anexado ao Arquivo: " + nomeArquivo + " Borderô: " + bordero.NumeroBordero + " / Carteira: " + bordero.CarteiraBordero.NumeroCarteira;
                        dhistorico.DataHora = DateTime.Now;
                        dhistorico.Update();
                        //Fim do Histórico===================================================================

                        soma = soma + (documento.TotalaReceber - documento.TotalPrincipalRecebido + documento.TotalaReceberRenegociado);
                    }
                    // Commits once, after every detail line and history record.
                    brabevexPb.Transaction.Commit();

                    // Write adds no line break after the trailer in the file itself.
                    arquivoRemessa.Write(GeraTrailler(sequencial, soma));

                    // Flushing and closing before reopening lets the reader see every line just
                    // written.
                    arquivoRemessa.Flush();
                    arquivoRemessa.Close();

                    StreamReader arquivo = new StreamReader(bordero.CarteiraBordero.BancoCarteira.CaminhoRemessa + nomeArquivo + ".rem");
                    StringBuilder sb = new StringBuilder();
                    // Each line is appended with Environment.NewLine, so the returned text ends
                    // with a line break even though the file doesn't.
                    while (arquivo.Peek() != -1)
                    {
                        sb.Append(arquivo.ReadLine());
                        sb.Append(Environment.NewLine);
                    }
                    arquivo.Close();
                    return sb.ToString();
                }
            }
            catch
            {
                // Any failure, including the folder checks, goes through RollBack before the
                // exception is rethrown unchanged.
                brabevexPb.Transaction.RollBack();
                throw;
            }
        }

        #endregion

    }
}
