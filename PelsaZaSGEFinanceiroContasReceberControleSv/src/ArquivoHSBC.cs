/*
 * Builds the fixed-width lines of a collection remittance file for HSBC, bank code 399, by
 * overriding the header, detail and trailer steps of ArquivoBanco. The header uses the bordero's
 * receiving agent account and the current company's name. Each detail line combines the receivable
 * document with its linked service invoice, a client-specific or portfolio-default bank
 * instruction, and the payer's billing address. The trailer reuses the base trailer and adds an
 * end marker. Every text field is cut or padded to its fixed width, and names and addresses are
 * upper-cased and stripped of accents before they are written.
 */
using System;
using System.Text;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    public class ArquivoHSBC : ArquivoBanco
    {
        /// <summary>
        /// The persistence broker goes to the base class, and the entity loads in GeraDetalhe
        /// depend on it.
        /// </summary>
        public ArquivoHSBC(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }

        protected override string GeraCabecalho(BorderoRemessa bordero, DateTime dataGravacao)
        {
            // The agency and account numbers are fetched at widths 4 and 7, and their
            // concatenation later fills the 11-digit account field.
            string agene = RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 4);
            string conta = RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 7);
            string nome = ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.Nome.ToUpper());

            // The name is cut to 30 characters before padding, so the 30-character field never
            // overflows.
            if (nome.Length > 30) nome = nome.Substring(0, 30);

            // Capacity and maximum capacity are both 400, so an append that would pass 400
            // characters throws ArgumentOutOfRangeException instead of producing a longer line.
            StringBuilder cabecalho = new StringBuilder(400, 400);

            cabecalho.Append("01REMESSA01COBRANCA");
            cabecalho.Append(ManipuladorString.InsereBranco(7));
            cabecalho.Append("0");
            cabecalho.Append(ManipuladorString.InsereZeroEsquerda(agene, 4));
            cabecalho.Append("55");
            // Agency followed by account, left-padded with zeros to 11 digits.
            cabecalho.Append(ManipuladorString.InsereZeroEsquerda(agene + conta, 11));
            cabecalho.Append(ManipuladorString.InsereBranco(2));
            cabecalho.Append(ManipuladorString.InsereEspacosDireita(nome, 30));
            cabecalho.Append(ManipuladorString.InsereEspacosDireita("399HSBC", 18));
            cabecalho.Append(RecuperarData(dataGravacao));
            cabecalho.Append("01600BPI");
            cabecalho.Append(ManipuladorString.InsereBranco(2));
            cabecalho.Append("LANCV08");
            cabecalho.Append(ManipuladorString.InsereBranco(277));
            // The header always carries sequence number 000001; detail lines get their numbers
            // from the caller.
            cabecalho.Append("000001");

            return cabecalho.ToString();
        }

        protected override string GeraDetalhe(BorderoRemessa bordero, DocumentosReceber documento, int sequencial)
        {
            string cnpj = ManipuladorString.RetornaTextoSemFormatacao(EmpresaCorrente.Pessoa.CNP);
            string agene = RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 4);
            string conta = RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 7);

            // The document's company is loaded by code only to read its AutoId for the free-form
            // "seu número" key below.
            Empresa empresa = new Empresa(brabevexPb);
            empresa.Codigo = documento.EmpresaDocumento;
            empresa.Load();

            // The key joins company AutoId, document type key, document number and series with
            // "*". For example, AutoId 3, type "DP", number 120 and series "1" give "3*DP*120*1".
            string seuNumero = empresa.AutoId + "*" + documento.TipoDocumentoDocumento.EKey + "*" + documento.NumeroDocumento + "*" + documento.Serie;
            string nossoNumero = documento.NumeroDocBanco;
            // These two zero strings are placeholders that fill several numeric fields of the
            // detail line.
            string numeroDuplicatasPrincipal = "000000";
            string vlrMoraInformado = "00000000000";
            // Parsing to int and formatting with "0" drops leading zeros, so a portfolio number
            // "01" becomes "1", which fits the one-digit field.
            string codNumCarteira = Convert.ToInt32(bordero.CarteiraBordero.NumeroCarteira).ToString("0");
            string codOcorrencia = bordero.CarteiraBordero.OcorrenciaCarteira;
            string numeroNfs = string.Empty;

            // Only the current object after LoadSet is used, so when a receivable has several
            // invoices just one number is written. With none, the field stays blank.
            DocumentosReceberNFS docNfs = new DocumentosReceberNFS(brabevexPb);
            docNfs.FilterByDocReceber(documento);
            docNfs.LoadSet();

            if (docNfs.HasObjects)
            {
                numeroNfs = docNfs.CurrentObject.NFSOrigem.Numero.ToString();

                if (numeroNfs.Length > 10) numeroNfs = numeroNfs.Substring(0, 10);
            }

            // The open balance is the amount receivable minus the principal already received plus
            // the renegotiated amount. For example, 1000 - 400 + 50 = 650.
            decimal valor = documento.TotalaReceber - documento.TotalPrincipalRecebido + documento.TotalaReceberRenegociado;
            // The amount is written without a decimal separator by stripping the comma or point
            // from the rounded value, so 1234.50 becomes "123450".
            string vlrTotal = ManipuladorString.Remover(Math.Round(valor, 2).ToString(), new char[] { ',', '.' });
            string especieTitulo = bordero.CarteiraBordero.Especie;
            string diasProtesto = "";
            string diasDesconto = "";

            // A bank instruction specific to this portfolio, client and bank takes precedence.
            // When none exists, the portfolio's own instruction codes are used.
            InstrucaoBancaria inst = new InstrucaoBancaria(brabevexPb);
            inst.CartreiraInstrucao = bordero.CarteiraBordero;
            inst.ClienteInstrucao = documento.ClienteDocumento;
            inst.Banco = bordero.CarteiraBordero.BancoCarteira;

            if (inst.Exists())
            {
                diasProtesto = inst.Instrucao1;
                diasDesconto = inst.Instrucao2;
            }
            else
            {
                diasProtesto = bordero.CarteiraBordero.Instrucao1;
                diasDesconto = bordero.CarteiraBordero.Instrucao2;
            }
            
            string valorJurosFormatado = string.Empty;

            // Interest is written only for clients flagged to be charged. It is the balance times
            // the bordero's daily rate, rounded, with separators removed: 650 × 0.33 = 214.50
            // gives "21450". Otherwise the empty string is padded to 13 zeros.
            if (documento.ClienteDocumento.CobrarJuros == true)
            {
                valorJurosFormatado = ManipuladorString.Remover(Convert.ToString(Math.Round(valor * bordero.JurosDiarios, 2)), new char[] { ',', '.' });
            }

            string chaveNFE = "0000000000000";
            string reservadoCNAB = "0000000000000";
            // Payer inscription type is chosen only by the digit count of CNP without formatting:
            // exactly 11 digits gives "01", any other count gives "02".
            string tipoInscricaoSacado = (ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.CNP).Length == 11 ? "01" : "02");
            string cnpSacado = documento.ClienteDocumento.PessoaCliente.CNP;
            string razaoSacado = documento.ClienteDocumento.PessoaCliente.Nome;
            // The payer name is cut to 40 before accent removal and padding to the 40-character
            // field.
            if (razaoSacado.Length > 40) razaoSacado = razaoSacado.Substring(0, 40);

            string logradouroSacado = string.Empty;
            string cepSacado = string.Empty;
            string cidadeSacado = string.Empty;
            string ufSacado = string.Empty;
            string bairro = string.Empty;

            // The billing address is used when present. If it exists but has an empty street,
            // every address field stays empty and the person's own address is not used as a
            // fallback.
            if (documento.ClienteDocumento.EnderecoCobranca != null)
            {
                if (!documento.ClienteDocumento.EnderecoCobranca.Logradouro.Equals(string.Empty))
                {
                    logradouroSacado = documento.ClienteDocumento.EnderecoCobranca.Logradouro + "," + documento.ClienteDocumento.EnderecoCobranca.Numero + " " + documento.ClienteDocumento.EnderecoCobranca.Complemento;
                    bairro = documento.ClienteDocumento.EnderecoCobranca.Bairro;
                    cepSacado = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.EnderecoCobranca.CEP);
                    cidadeSacado = documento.ClienteDocumento.EnderecoCobranca.Cidade.Nome;
                    ufSacado = documento.ClienteDocumento.EnderecoCobranca.EstadoEndereco.Sigla;
                }
            }
            else
            {
                logradouroSacado = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Logradouro + "," + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Numero + " " + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Complemento;
                bairro = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Bairro;
                cepSacado = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.CEP);
                cidadeSacado = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Cidade.Nome;
                ufSacado = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            // These cuts match the 38-, 12- and 15-character fields below.
            if (logradouroSacado.Length > 38) logradouroSacado = logradouroSacado.Substring(0, 38);
            if (bairro.Length > 12) bairro = bairro.Substring(0, 12);
            if (cidadeSacado.Length > 15) cidadeSacado = cidadeSacado.Substring(0, 15);

            // The protest term comes from the portfolio and is padded to two digits near the end
            // of the line. It is separate from the instruction codes chosen above.
            string diasProtestoFormatado = bordero.CarteiraBordero.PrazoProtesto.ToString();

            StringBuilder registro = new StringBuilder(400, 400);

            // Field order below is the record layout, so inserting or widening a field shifts
            // every later position.
            registro.Append("102");
            registro.Append(ManipuladorString.InsereZeroEsquerda(cnpj, 14));
            registro.Append("0");
            registro.Append(ManipuladorString.InsereZeroEsquerda(agene, 4));
            registro.Append("55");
            registro.Append(ManipuladorString.InsereZeroEsquerda(agene + conta, 11));
            registro.Append(ManipuladorString.InsereBranco(2));
            registro.Append(ManipuladorString.InsereEspacosDireita(seuNumero, 25));
            registro.Append(ManipuladorString.InsereZeroEsquerda(nossoNumero, 11));
            registro.Append(numeroDuplicatasPrincipal);
            registro.Append(ManipuladorString.InsereZeroEsquerda(vlrMoraInformado, 11));
            registro.Append(numeroDuplicatasPrincipal);
            registro.Append(ManipuladorString.InsereZeroEsquerda(vlrMoraInformado, 11));
            registro.Append(ManipuladorString.InsereZeroEsquerda(codNumCarteira, 1));
            registro.Append(ManipuladorString.InsereZeroEsquerda(codOcorrencia, 2));
            registro.Append(ManipuladorString.InsereEspacosDireita(numeroNfs, 10));
            // The due-date field is filled from DataQuitacao, and the issue date follows the
            // species and acceptance flag "N".
            registro.Append(RecuperarData(documento.DataQuitacao));
            registro.Append(ManipuladorString.InsereZeroEsquerda(vlrTotal, 13));
            registro.Append("399");
            registro.Append("00000");
            registro.Append(ManipuladorString.InsereZeroEsquerda(especieTitulo, 2));
            registro.Append("N");
            registro.Append(RecuperarData(documento.DataEmissao));
            registro.Append(ManipuladorString.InsereZeroEsquerda(diasProtesto, 2));
            registro.Append(ManipuladorString.InsereZeroEsquerda(diasDesconto, 2));
            registro.Append(ManipuladorString.InsereZeroEsquerda(valorJurosFormatado, 13));
            registro.Append(numeroDuplicatasPrincipal);
            registro.Append(ManipuladorString.InsereZeroEsquerda(vlrMoraInformado, 13));
            registro.Append(chaveNFE);
            registro.Append(reservadoCNAB);
            registro.Append(tipoInscricaoSacado);
            registro.Append(ManipuladorString.InsereZeroEsquerda(cnpSacado, 14));
            registro.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(razaoSacado.ToUpper()), 40));
            registro.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(logradouroSacado.ToUpper()), 38));
            registro.Append(ManipuladorString.InsereBranco(2));
            registro.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(bairro.ToUpper()), 12));
            registro.Append(ManipuladorString.InsereZeroEsquerda(cepSacado, 8));
            registro.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(cidadeSacado.ToUpper()), 15));
            // The state code is appended unpadded and relies on the stored abbreviation already
            // being two characters.
            registro.Append(ufSacado);
            registro.Append(ManipuladorString.InsereBranco(40));
            registro.Append(ManipuladorString.InsereZeroEsquerda(diasProtestoFormatado, 2));
            registro.Append("9");
            // The caller's running sequence is written as six zero-padded digits and closes the
            // record.
            registro.Append(sequencial.ToString("000000"));

            return registro.ToString();
        }

        /// <summary>
        /// The trailer is the base trailer text followed by a line break and character 26 (ASCII
        /// SUB, Ctrl-Z), a conventional end-of-file marker for text files.
        /// </summary>
        protected override string GeraTrailler(int sequencial, decimal soma)
        {
            return base.GeraTrailler(sequencial, soma) + Environment.NewLine + Convert.ToChar(26).ToString();
        }
    }
}
