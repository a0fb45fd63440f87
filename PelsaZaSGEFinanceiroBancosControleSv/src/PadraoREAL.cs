/*
 * Overrides the text-building hooks of PadraoBancos to produce fixed-width lines for a bank
 * remittance file. GerarCabecalhoHeader builds the 240-character file header from HeaderControle,
 * HeaderEmpresa and HeaderArquivo, plus bank name and blank filler. TrailerLote4e5 builds the lot
 * trailer from the base class's control and totals pieces. Each builder is created with a maximum
 * capacity equal to its line width, so any piece that would push the line past that width throws
 * ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv {
    public class PadraoREAL : PadraoBancos {

        /// <summary>
        /// Construndo PadraoREAL
        /// </summary>
        /// <param name="brabevexPbk">BrabevexPersistenceBroker.</param>
        public PadraoREAL(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk) {
        }
        /// <summary>
        /// Executa a montagem do header do lote.
        /// </summary>
        /// <param name="numeroBanco">NumeroBanco.</param>
        /// <param name="docBancos">DocumentoBancos.</param>
        /// <returns>Header Arquivo.</returns>
        protected override string GerarCabecalhoHeader(string numeroBanco, DocumentoBancos docBancos, int sequencial, string convenio) {
            string Banco = docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao;
            StringBuilder sb = new StringBuilder(240,240);
            // The widths add up to 240: control 8, blank 9, company 85, bank name 30, blank 10,
            // file data 29 and blank 69.
            sb.Append(HeaderControle(numeroBanco));//8
            sb.Append(ManipuladorString.InsereBranco(9));
            sb.Append(HeaderEmpresa(docBancos, convenio));
            sb.Append(this.FormatacaoCompletaStringBordero(Banco, 30));
            sb.Append(ManipuladorString.InsereBranco(10));//10
            sb.Append(HeaderArquivo(sequencial));
            sb.Append(ManipuladorString.InsereBranco(69));
            return sb.ToString();
        }
        /// <summary>
        /// Gera Header Lote Servico.
        /// </summary>
        /// <returns>Header Lote Servico</returns>
        protected override string HeaderLoteServico(string tipoLancamento) {
            StringBuilder sb = new StringBuilder(8,8);
            // Eight characters: "C", "20", a two-digit launch type padded with zeros (for example
            // "3" becomes "03"), then "030".
            sb.Append("C");
            sb.Append("20");
            sb.Append(tipoLancamento.InsereZeroEsquerda(2));
            sb.Append("030");
            return sb.ToString();
        }
        /// <summary>
        /// Gera Header Arquivo.
        /// </summary>
        /// <param name="sequencial">Sequencial do arquivo.</param>
        /// <returns>Header Arquivo.</returns>
        protected override string HeaderArquivo(int sequencial) {
            StringBuilder sb = new StringBuilder(29,29);
            // The 29-character capacity leaves 14 characters for date and time after the
            // one-character flag, the sequence, "040" and "00000".
            sb.Append("1");
            sb.Append(this.RecuperarData());
            sb.Append(this.RecuperarHora());
            // A sequence of 42 is written as "000042".
            sb.Append(Convert.ToString(sequencial).InsereZeroEsquerda(6));
            sb.Append("040");
            sb.Append("00000");
            return sb.ToString();
        }
        /// <summary>
        /// Executa a montagem do header da empresa.
        /// </summary>
        /// <param name="docBancos">DocumentoBancos.</param>
        /// <returns>Header Empresa.</returns>
        protected override string HeaderEmpresa(DocumentoBancos docBancos, string convenio) {
            StringBuilder sb = new StringBuilder(85,85);

            string Agencia = docBancos.ContaCaixaDocumento.AgenciaConta.Numero;
            string DVAgencia = "";
            string NumeroConta = docBancos.ContaCaixaDocumento.Numero.RetornaTextoSemFormatacao();
            string Empresa = this.EmpresaCorrente.Pessoa.Nome;
            // If unformatting leaves the agency unchanged, it has no check digit, so a space takes
            // its place. Otherwise the last character is treated as the check digit, so "1234-5"
            // gives check digit "5" and agency "01234".
            if (Agencia == Agencia.RetornaTextoSemFormatacao())
                DVAgencia = ManipuladorString.Espaco.ToString();
            else
            {
                DVAgencia = Agencia.Substring(Agencia.Length - 1);
                Agencia = Agencia.Remove(Agencia.Length - 1, 1).RetornaTextoSemFormatacao();
            }

            // These pieces add up to 84 characters, which leaves one character of the 85 for the
            // inscription type.
            sb.Append(RecuperarTipoInscricao(this.EmpresaCorrente.Pessoa.CNP, this.EmpresaCorrente.Pessoa.Nome));
            sb.Append(this.EmpresaCorrente.Pessoa.CNP.RetornaTextoSemFormatacao().InsereZeroEsquerda(14));//14
            sb.Append(convenio.InsereEspacosDireita(20));
            sb.Append(Agencia.InsereZeroEsquerda(5));
            sb.Append(DVAgencia);
            // The last character of the unformatted account is taken as its check digit. The rest
            // is zero-padded to 12 characters. An empty account number throws here.
            sb.Append(NumeroConta.Substring(0, NumeroConta.Length - 1).InsereZeroEsquerda(12));
            sb.Append(NumeroConta.Substring(NumeroConta.Length - 1));
            sb.Append(DVAgencia);
            sb.Append(FormatacaoCompletaStringBordero(Empresa, 30));
            return sb.ToString();
        }
        /// <summary>
        /// Gera linha Trailer Lote.
        /// </summary>
        /// <returns>Trailer Lote.</returns>
        protected override string TrailerLote4e5(string numeroBanco, decimal valorDocumento, int quantidadeRegistros) {
            StringBuilder sb = new StringBuilder(240,240);
            // After the 9 blanks, zero fillers and 175 blanks, 32 of the 240 characters remain for
            // the control and totals pieces together.
            sb.Append(TrailerLoteControle(numeroBanco));
            sb.Append(ManipuladorString.InsereBranco(9));
            sb.Append(TrailerLoteTotais(valorDocumento, quantidadeRegistros));
            sb.Append("000000000000000000");//18
            sb.Append("000000");//6
            sb.Append(ManipuladorString.InsereBranco(165));
            sb.Append(ManipuladorString.InsereBranco(10));
            return sb.ToString();
        }
    }
}
