/*
 * Writes a fixed-width payment remittance file for a bank bordero, and reads the bank's return
 * file back into the database. GerarArquivoPagamento loads the bordero and its payments. It writes
 * one header line from GerarHeader, then one line per payment from RegistroTransacao numbered from
 * 2, then a Trailer line whose sequence is the total line count. Detail lines put the payment
 * AutoID at offset 119 and leave offset 278 blank, and both return readers take the AutoID and the
 * occurrence code from those same offsets. The readers run all updates for one file inside one
 * broker transaction, so a thrown error rolls back every line of that file. Errors are reported by
 * raising a code under "c-BancosSv" on Thread.Exception and then throwing its full description.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv {
    /// <summary>
    /// Layout for Bradesco remittances. It overrides the two PadraoBancos entry points,
    /// GerarArquivoPagamento and LerArquivoRetorno, and adds LerArquivoRetornoBradesco, which finds
    /// the return file from a bordero id instead of from a file name.
    /// </summary>
    public class PadraoBradesco:PadraoBancos
    {
        /// <summary>
        /// Only hands the persistence broker to PadraoBancos; the class declares no fields of its
        /// own.
        /// </summary>
        public PadraoBradesco(BrabevexPersistenceBroker brabevexPbk):base(brabevexPbk)
        {
        }

        /// <summary>
        /// Sums the Valor of each complementary entry whose type's CreditoDebito equals CD, and
        /// returns the total through FormatarValor. RegistroTransacao calls it with "D" for the
        /// discount field and "C" for the increase field. An empty list, or one with no match,
        /// yields the formatted zero.
        /// </summary>
        private string CalculoDC(CDComplementares collectionCDComplementares, String CD)
        {
            decimal valor = 0;
            foreach (CDComplementar cd in collectionCDComplementares)
            {
                if (cd.Tipo.CreditoDebito.Equals(CD))
                    valor = valor + cd.Valor;
            }
            return ManipuladorString.FormatarValor(valor);
        }

        private String GerarHeader(DocumentoBancos docBancos, int sequencial)
        {

            string nomeEmp = ManipuladorString.ObterSubstring(
                ManipuladorString.RemoveAcentuacaoFormatacao(
                    EmpresaCorrente.Pessoa.Nome), 40);
            // The second argument caps the builder at 500 characters, so an append that would push
            // the header past 500 throws ArgumentOutOfRangeException instead of writing a longer
            // line.
            StringBuilder sb = new StringBuilder(500, 500);

            sb.Append("0"); //Identifica registro = '0'           
            sb.Append(ManipuladorString.InsereZeroEsquerda(RecuperarNumeroConvenio(docBancos), 8)); //Numero do Convenio
            sb.Append(RecuperarTipoInscricao(EmpresaCorrente.Pessoa.CNP, EmpresaCorrente.Pessoa.Nome)); //Identifica se '1'= CPF ou '2' = CNPJ
            sb.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.RemoveAcentuacaoFormatacao(EmpresaCorrente.Pessoa.CNP), 15));//CPF ou CNPJ
            sb.Append(ManipuladorString.InsereEspacosDireita(nomeEmp, 40));//Nome da Empresa
            sb.Append("20"); // Banco
            sb.Append("1"); //Tipo de Remessa
            // The value received here is the caller's sequencial plus one, while
            // GerarNomeArquivoRemessa puts the unincremented value in the file name.
            sb.Append(ManipuladorString.InsereZeroEsquerda(sequencial.ToString(), 5));//Sequencial
            sb.Append("00000"); //Campo reservado para a Empresa
            sb.Append(RecuperarData());//Data dos dados contidos no arquivo.
            sb.Append(RecuperarHora());// Hora
            // The blank and zero fillers below hold the header to its fixed layout; changing any
            // width shifts every later field.
            sb.Append(ManipuladorString.InsereBranco(5));
            sb.Append(ManipuladorString.InsereBranco(3));
            sb.Append(ManipuladorString.InsereBranco(5));
            sb.Append("0");
            sb.Append(ManipuladorString.InsereBranco(74));
            sb.Append(ManipuladorString.InsereBranco(80));
            sb.Append(ManipuladorString.InsereBranco(234));
            // The header closes with its own record number 000001, which is why
            // GerarArquivoPagamento starts numbering detail lines at 2.
            sb.Append("000001");
            return sb.ToString();
        }

        /// <summary>
        /// Builds today's date as year, month, day. The year is concatenated as an integer, and
        /// month and day are zero-padded to two digits, so the 5th of March gives month "03" and
        /// day "05".
        /// </summary>
        private String RecuperarData()
        {
            return DateTime.Today.Year
                + ManipuladorString.InsereZeroEsquerda(
                DateTime.Today.Month.ToString(), 2)
                + ManipuladorString.InsereZeroEsquerda(
                DateTime.Today.Day.ToString(), 2);
        }

        /// <summary>
        /// Same yyyyMMdd form for a given date; the invariant culture keeps the digits in the
        /// Gregorian calendar whatever the thread culture is.
        /// </summary>
        private String RecuperarData(DateTime data)
        {
            return data.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds one detail line for a payment. The return readers read fields back by fixed
        /// offsets, so every width appended below must stay as it is.
        /// </summary>
        private String RegistroTransacao(Pagamento pagamento, DocumentoBancos docBancos, int sequencialLote)
        {
            // Stays empty unless the service type is 4 or 5. With an empty code,
            // CompilarInformacoesComplementares and the TipoLancamento "31" branch find no length
            // they cut by offset.
            string codigoBarra = "";
            Credor credor = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento;
            string cliente = ManipuladorString.RemoveAcentuacaoFormatacao(credor.PessoaCredor.Nome);
            string endereco = CompilarEnderecoFornecedor(credor);
            // Defaults used when the creditor has no bank, agency or account: all-zero numbers and
            // blank check digits.
            string codigoBanco = "000";
            if (credor.Banco != null)
                codigoBanco = credor.Banco.Numero;
            string agencia = "00000";
            string digitoAgencia = " ";
            if (credor.Agencia != null)
            {
                // The agency may carry its check digit after a dash or as a sixth character.
                // "1234-5" gives agency "1234" padded to five and digit "5". "123456" gives
                // "12345" and "6". "1234" is padded and keeps the blank digit.
                int posicao = credor.Agencia.IndexOf("-", 0);
                if (posicao > 0)
                {
                    agencia = ManipuladorString.InsereZeroEsquerda(credor.Agencia.Substring(0, posicao), 5);
                }
                else
                    if (credor.Agencia.Length > 5)
                {
                    agencia = credor.Agencia.Substring(0, 5);
                }
                else
                    agencia = ManipuladorString.InsereZeroEsquerda(credor.Agencia, 5);

                if (posicao > 0)
                {
                    digitoAgencia = credor.Agencia.Substring(posicao + 1, 1);
                }
                else
                    if (credor.Agencia.Length > 5)
                {
                    digitoAgencia = credor.Agencia.Substring(5, 1);
                }
            }
            String conta = "0000000000000";
            String digitoConta = "  ";
            if (credor.Conta != null)
            {
                // The account follows the same rule with a 13-character number. "98765-4" gives
                // "98765" padded to 13 and digit "4". A 14-character value splits into its first
                // 13 characters and the 14th.
                int posicao = credor.Conta.IndexOf("-", 0);
                if (posicao > 0)
                {
                    conta = ManipuladorString.InsereZeroEsquerda(
                        credor.Conta.Substring(0, posicao), 13);
                }
                else
                    if (credor.Conta.Length > 13)
                {
                    conta = credor.Conta.Substring(0, 13);
                }
                else
                    conta = ManipuladorString.InsereZeroEsquerda(credor.Conta, 13);

                if (posicao > 0)
                {
                    digitoConta = credor.Conta.Substring(posicao + 1, 1);
                }
                else
                    if (credor.Conta.Length > 13)
                {
                    digitoConta = credor.Conta.Substring(13, 1);
                }
            }

            // For service types 4 and 5, the bank code comes from the first three characters of
            // the barcode instead of from the creditor's bank.
            if ((docBancos.TipoServicoBordero == 5) || (docBancos.TipoServicoBordero == 4))
            {
                codigoBarra = VerificarCodigoBarras(pagamento);
                codigoBanco = codigoBarra.Substring(0, 3);
                if (codigoBanco == "237") //Banco do Bradesco
                {
                    // Agency and account are cut from the barcode itself. A 44-character code
                    // gives 4 characters at offset 19 and 7 at 36. The 47-character form gives 4
                    // at offset 4 and 7 at 23. The check digits are then recomputed by
                    // CompilarDigitoVerificadorAgenciaConta.
                    agencia = codigoBarra.Length == 44 ? codigoBarra.Substring(19, 4) : codigoBarra.Substring(4, 4);
                    digitoAgencia = CompilarDigitoVerificadorAgenciaConta(agencia);
                    conta = codigoBarra.Length == 44 ? codigoBarra.Substring(36, 7) : codigoBarra.Substring(23, 7);
                    digitoConta = CompilarDigitoVerificadorAgenciaConta(conta);
                }
            }
            string outroMoeda = "000"; //Na 2.a versão do manual de segmentos 
            //do CNAB os segmentos de pagamentos (códigos de barras) foram revisados para atender
            //as necessidades do mercado, tais como e especialmente a possibilidade de
            //uso de código de barra em outra moeda que não o real. A posição 37458  
            //deverá conter moeda efetiva de pagamento:    brancos, caso moeda real BRL;
            // ou se não brancos, números referentes aos valores disponíveis no código de
            //barras, conforme determinado pelo Banco Central do Brasil.
            string outroMoedaComplementoPagamento = "000000000000";
            string usoEmpresa = ManipuladorString.Repetir(' ', 15);
            String valorPagInt = "0";
            String valorPagDec = "0";
            // Computed before the TipoLancamento branch, so that codes 43, 41 and 03 can overwrite
            // it below with fixed texts.
            string informacaoComplementar = CompilarInformacoesComplementares(codigoBarra);
            // For TipoLancamento "31", the currency and complement fields are filled only for bank
            // 237, and the two value fields for any bank. Each value is cut from fixed offsets of
            // a 44- or 47-character code. Other lengths keep the "000", twelve-zero and "0"
            // defaults.
            if (docBancos.TipoLancamento.Equals("31"))
            {
                if (codigoBarra.Length != 36)
                {
                    //Verifica se o pagamento é do bradesco.
                    if (codigoBanco.Equals("237"))
                    {
                        // A 44-character code gives an 11-character complement at offset 25 and a
                        // 2-character currency at 23. A 47-character code joins 9 characters at 11
                        // with 2 at 21, and builds the currency from the characters at 8 and 10.
                        if (codigoBarra.Length == 44)
                        {
                            outroMoedaComplementoPagamento = codigoBarra.Substring(25, 11);
                            outroMoeda = codigoBarra.Substring(23, 2);
                        }
                        else if (codigoBarra.Length == 47)
                        {
                            outroMoedaComplementoPagamento = codigoBarra.Substring(11, 9) +
                                                codigoBarra.Substring(21, 2);
                            outroMoeda = codigoBarra.Substring(8, 1) +
                                         codigoBarra.Substring(10, 1);

                        }
                    }
                    // The two value fields take 4 and 10 characters. They come from offsets 5 and
                    // 9 of a 44-character code, or offsets 33 and 37 of the 47-character form.
                    if (codigoBarra.Length == 44)
                    {
                        valorPagInt = codigoBarra.Substring(5, 4);
                        valorPagDec = codigoBarra.Substring(9, 10);
                    }
                    else if (codigoBarra.Length == 47)
                    {
                        valorPagInt = codigoBarra.Substring(33, 4);
                        valorPagDec = codigoBarra.Substring(37, 10);
                    }
                }
            }
            else
            {
                // Outside "31", codes 43 and 41/03 replace the complementary information with
                // fixed 11-character texts, padded to 40 when written. Any other code keeps the
                // barcode-derived value.
                if (docBancos.TipoLancamento.Equals("43"))
                    informacaoComplementar = "D0000000101";
                if (docBancos.TipoLancamento.Equals("41")
                    || docBancos.TipoLancamento.Equals("03"))
                    informacaoComplementar = "C0000000101";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("1"); //Identifica Detalhe (Registro = 1)
            // Written right after the leading "1". LerArquivoRetorno reads the creditor name at
            // offset 17, which holds when this type is one character: 1 + 1 + 15.
            sb.Append(RecuperarTipoInscricao(credor.PessoaCredor.CNP, credor.PessoaCredor.Nome));//Tipo de inscrição do favorecido
            int tipoInscricaoFavorecido = Convert.ToInt32(RecuperarTipoInscricao(
                                  credor.PessoaCredor.CNP, credor.PessoaCredor.Nome));
            string documentoCredor = string.Empty;

            documentoCredor = credor.PessoaCredor.CNP;

            sb.Append(ManipuladorString.InsereZeroEsquerda(documentoCredor, 15));//Inscrição do favorecido
            // The name goes through ObterSubstring with 30 before padding. The address was already
            // put through ObterSubstring with 40 in CompilarEnderecoFornecedor.
            sb.Append(ManipuladorString.InsereEspacosDireita(
                            ManipuladorString.ObterSubstring(cliente, 30), 30));//nome do favorecido
            sb.Append(ManipuladorString.InsereEspacosDireita(endereco, 40)); //End do fornecedor do compromisso-pagamento
            sb.Append(ManipuladorString.InsereZeroEsquerda(
                          ManipuladorString.RetornaTextoSemFormatacao(
                                  credor.PessoaCredor.EnderecoPessoa.CEP), 8));//Cep do Fornecedor
            sb.Append(ManipuladorString.InsereZeroEsquerda(codigoBanco, 3));//Banco do fornecedor
            sb.Append(ManipuladorString.InsereZeroEsquerda(agencia, 5));//Agencia do fornecedor
            sb.Append(ManipuladorString.InsereEspacosDireita(digitoAgencia, 1));//DG da agencia do forncecedor
            sb.Append(ManipuladorString.InsereZeroEsquerda(conta, 13));//Conta Corrente do fornecedor
            sb.Append(ManipuladorString.InsereEspacosDireita(digitoConta, 2));//DG da conta do fornecedor.
            // The AutoID, left-aligned in 16 characters, is the key the return readers look up.
            // With a one-character inscription type, the fields before it take
            // 1+1+15+30+40+8+3+5+1+13+2 = 119 characters, matching Substring(119, 16).
            sb.Append(ManipuladorString.InsereEspacosDireita(pagamento.AutoID.ToString(), 16));//Identificação do pagamento.
            sb.Append(ManipuladorString.InsereZeroEsquerda(outroMoeda, 3));//Outro Moeda
            sb.Append(ManipuladorString.InsereZeroEsquerda(outroMoedaComplementoPagamento, 12));//Complemento de pagamento Pteço em outra unidade monetária
            sb.Append(ManipuladorString.InsereEspacosDireita(usoEmpresa, 15)); //brancos	Não utilizado em depósito	
            // This date starts at offset 119 + 16 + 3 + 12 + 15 = 165, where LerArquivoRetorno
            // reads the due date of a payment it cannot find.
            sb.Append(RecuperarData(pagamento.Data));//Data para realizar o pagamento
            sb.Append(RecuperarData(pagamento.CompromissoPagamento.DocumentoCompromisso.DataEmissao));//Data de emissão do documento.
            sb.Append("00000000"); //Quantidade de moeda
            sb.Append("0"); //zeros	Fixo em zero	
            sb.Append(ManipuladorString.InsereZeroEsquerda(valorPagInt, 4));
            sb.Append(ManipuladorString.InsereZeroEsquerda(valorPagDec, 10));
            sb.Append(ManipuladorString.InsereZeroEsquerda(
                ManipuladorString.FormatarValor(pagamento.ValorAPagar), 15)); //Valor do Pagamento
            sb.Append(ManipuladorString.InsereZeroEsquerda(
                CalculoDC(pagamento.ListaCDComplementares, "D"), 15));//Valor de desconto.
            sb.Append(ManipuladorString.InsereZeroEsquerda(
                            CalculoDC(pagamento.ListaCDComplementares, "C"), 15));//Valor de Acrescimo
            sb.Append("05");//Segmentação do pagamento fixo em 05 (Série de numeros entre 01 e 05)
            sb.Append("0000000000");//uso da empresa
            sb.Append("00");
            string tipoLancamento = string.Empty;
            // Codes 41 and 43 are sent as "08". Any other code, "31" included, is written as
            // given.
            if (docBancos.TipoLancamento.Equals("41") || docBancos.TipoLancamento.Equals("43"))
                tipoLancamento = "08";
            else
                tipoLancamento = docBancos.TipoLancamento;
            sb.Append(ManipuladorString.InsereZeroEsquerda(tipoLancamento, 2));//Código de lançamento projetado para pagamento automático
            sb.Append("00000000");//data do processamento.
            sb.Append(ManipuladorString.Repetir(' ', 3));//Brancos	
            sb.Append("01");//Português.
            // These ten blanks start at offset 278, after the processing date at 265 and the 8 + 3
            // + 2 characters that follow it. The return readers trim these same ten characters as
            // the occurrence code, and treat a blank code as a paid payment.
            sb.Append(ManipuladorString.InsereBranco(10)); //Reservado para o Bradesco
            sb.Append("0");
            sb.Append("00");
            sb.Append(ManipuladorString.InsereBranco(4));//Reservado para o Bradesco
            sb.Append(ManipuladorString.InsereBranco(15));//Reservado para o Bradesco
            sb.Append(ManipuladorString.InsereBranco(15));//Reservado para o Bradesco
            sb.Append(ManipuladorString.InsereBranco(6));//Reservado para o Bradesco
            sb.Append(ManipuladorString.InsereBranco(40));//Reservado para o Bradesco
            sb.Append(ManipuladorString.InsereBranco(1));
            sb.Append(ManipuladorString.InsereBranco(1));
            // For 44- and 47-character barcodes this text is already 40 characters (25 + 1 + 1 +
            // 13).
            sb.Append(ManipuladorString.InsereEspacosDireita(informacaoComplementar, 40));//CNAB B
            sb.Append("00");
            sb.Append(ManipuladorString.InsereBranco(35));//Utilizado somente por companhia telefônica.
            sb.Append(ManipuladorString.InsereBranco(22));
            sb.Append("00000");
            sb.Append(ManipuladorString.InsereBranco(1)); //Fixo em branco
            sb.Append("1"); //fixo em 1
            sb.Append(ManipuladorString.InsereZeroEsquerda(docBancos.ContaCaixaDocumento.ContaComplementar, 7));
            sb.Append(ManipuladorString.InsereBranco(8));
            // The record number closes the line. GerarArquivoPagamento passes 2 for the first
            // payment and counts up by one.
            sb.Append(ManipuladorString.InsereZeroEsquerda(sequencialLote.ToString(), 6));
            return sb.ToString();
        }

        private String Trailer(DocumentoBancos docBancos, int sequencialRegistro)
        {
            // Same 500-character cap as the header. Here the fields add to exactly 1 + 6 + 17 +
            // 470 + 6 = 500.
            StringBuilder sb = new StringBuilder(500, 500);

            sb.Append("9"); //Transação Controle de Remessa
            // Arrives as one past the last detail number, which equals the total line count. With
            // three payments the details are 2, 3 and 4, and the trailer writes 000005 both here
            // and at the end.
            sb.Append(ManipuladorString.InsereZeroEsquerda(sequencialRegistro.ToString(), 6));
            sb.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.FormatarValor(docBancos.Valor), 17));
            sb.Append(ManipuladorString.InsereBranco(470));
            sb.Append(ManipuladorString.InsereZeroEsquerda(sequencialRegistro.ToString(), 6));
            return sb.ToString();
        }

        private void VeririfacoesIniciais(DocumentoBancos docBancos, string caminho)
        {
            // A bordero whose service type is 0 is refused with code 15. The TipoServico is loaded
            // only so that the message can show its name.
            if (docBancos.TipoServicoBordero.Equals((short)0))
            {
                TipoServico ts = new TipoServico(brabevexPb);
                ts.Codigo = docBancos.TipoServicoBordero;
                ts.Load();
                this.Thread.Exception.Raise("c-BancosSv", 15,
                    "Não é possível a realização de pagamento eletrônico para o serviço: " + ts.Nome);
                throw new Exception(Thread.Exception.FullDescription);
            }

            // The configured generation directory is checked only when the caller passes no path.
            // A caller path is not checked here, and GerarArquivoPagamento later writes only if
            // that directory exists.
            if (!Directory.Exists(
                docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoGeracaoPagamento)
                && caminho.Equals(string.Empty))
            {
                this.Thread.Exception.Raise("c-BancosSv", 7, "Caminho de geração do arquivo: "
                    + docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoGeracaoPagamento);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// The name is "PG", then day, month and the sequence at two digits each, then ".REM". Day
        /// 7, month 3 and sequence 4 give "PG070304.REM".
        /// </summary>
        private String GerarNomeArquivoRemessa(int sequencial)
        {
            string[] nomeArquivo = new string[5];
            nomeArquivo[0] = "PG";
            nomeArquivo[1] = ManipuladorString.InsereZeroEsquerda(DateTime.Now.Day.ToString(), 2);
            nomeArquivo[2] = ManipuladorString.InsereZeroEsquerda(DateTime.Now.Month.ToString(), 2);
            nomeArquivo[3] = ManipuladorString.InsereZeroEsquerda(sequencial.ToString(), 2);
            nomeArquivo[4] = ".REM";

            return string.Concat(nomeArquivo);
        }

        /// <summary>
        /// Stops with codes 5, 4 and 6 when the creditor has no bank, an empty agency or an empty
        /// account. The checks run in that order, so the first missing item decides the code.
        /// </summary>
        private void VerificarDadosContaCredor(Credor credor)
        {
            if (credor.Banco == null)
            {
                this.Thread.Exception.Raise("c-BancosSv", 5, "Credor: " + credor.PessoaCredor.Nome);
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (credor.Agencia.Equals(string.Empty))
            {
                this.Thread.Exception.Raise("c-BancosSv", 4, "Credor: " + credor.PessoaCredor.Nome);
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (credor.Conta.Equals(string.Empty))
            {
                this.Thread.Exception.Raise("c-BancosSv", 6, "Credor: " + credor.PessoaCredor.Nome);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private string VerificarCodigoBarras(Pagamento pagamento)
        {
            // The barcode is trimmed before the checks, and an empty one stops with code 2 naming
            // the commitment. A 36-character code gets eleven zeros appended, so later code sees
            // the 47-character form it cuts by offset.
            String codigoBarra = pagamento.CompromissoPagamento.CodigoBarras.Trim();
            if (codigoBarra.Equals(string.Empty))
            {
                this.Thread.Exception.Raise("c-BancosSv", 2, pagamento.CompromissoPagamento.PsFormat());
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (codigoBarra.Length == 36)
            {
                codigoBarra += "00000000000";
            }
            return codigoBarra;

        }

        private string CompilarEnderecoFornecedor(Credor credor)
        {
            // Joins street, number and complement with single spaces, each stripped of accents and
            // formatting, then cuts the result to 40. "RUA A", 10 and "SALA 2" give "RUA A 10 SALA
            // 2". An empty complement still leaves a trailing space.
            string compEnd = " " + ManipuladorString.RetornaTextoSemFormatacao(
                ManipuladorString.RemoveAcentuacaoFormatacao(
                             credor.PessoaCredor.EnderecoPessoa.Complemento));
            string numero = " " + ManipuladorString.RetornaTextoSemFormatacao(
                               ManipuladorString.RemoveAcentuacaoFormatacao(
                                             credor.PessoaCredor.EnderecoPessoa.Numero.ToString()));
            string endereco = ManipuladorString.RetornaTextoSemFormatacao(
                ManipuladorString.RemoveAcentuacaoFormatacao(
                              credor.PessoaCredor.EnderecoPessoa.Logradouro));



            string strEndereco = endereco + numero + compEnd;


            return ManipuladorString.ObterSubstring(strEndereco, 40);
        }

        /// <summary>
        /// Builds the 40-character CNAB B text from a barcode. A 44-character code gives 25
        /// characters from offset 19 plus the character at 4. A 47-character code joins 5 + 10 + 10
        /// characters from offsets 4, 10 and 21, plus the character at 32. Both then get "9" and 13
        /// blanks, so 25 + 1 + 1 + 13 = 40. Any other length except 36, the empty string included,
        /// gives only "9" and 13 blanks.
        /// </summary>
        private string CompilarInformacoesComplementares(string codigoBarra)
        {
            string compCodigoBarra = "";
            string agenciaCodigo = "";
            if (codigoBarra.Length == 44)
            {
                compCodigoBarra = codigoBarra.Substring(19, 25);
                agenciaCodigo = codigoBarra.Substring(4, 1);
            }
            else if (codigoBarra.Length == 47)
            {
                compCodigoBarra = codigoBarra.Substring(4, 5) +
                                  codigoBarra.Substring(10, 10) +
                                  codigoBarra.Substring(21, 10);
                agenciaCodigo = codigoBarra.Substring(32, 1);
            }
            if (codigoBarra.Length != 36)
            {
                string moeda = "9";
                string complemento = ManipuladorString.Repetir(' ', 13);
                return compCodigoBarra + agenciaCodigo + moeda + complemento;
            }
            else
            {
                // Input of length 36 yields 27 zeros and 13 blanks, again 40 characters.
                string complemento = ManipuladorString.Repetir(' ', 13);
                return ManipuladorString.InsereZeroEsquerda("0", 27) + complemento;
            }
        }

        /// <summary>
        /// Modulus-11 check digit, with weights 2 to 7 repeating from the rightmost digit. For
        /// "1234": 4×2 + 3×3 + 2×4 + 1×5 = 30, and 30 mod 11 = 8, so the digit is 11 − 8 = 3.
        /// Remainders 0 and 1 give 0. A non-digit character makes Convert.ToInt16 throw
        /// FormatException.
        /// </summary>
        private string CompilarDigitoVerificadorAgenciaConta(string valor)
        {
            int valorDigito;
            int lenght = valor.Length;
            int auxiliar = 6;
            int somaMultiplicacao = 0;
            int multiplicador = 0;
            for (int i = lenght; i > 0; i--)
            {
                // After weight 7 the multiplier returns to 0, so the seventh digit from the right
                // gets weight 2 again.
                if (multiplicador == auxiliar)
                {
                    multiplicador = 0;
                }
                somaMultiplicacao += (multiplicador + 2) * Convert.ToInt16(valor[i - 1].ToString());
                multiplicador++;
            }
            int modulo = somaMultiplicacao % 11;
            if (modulo == 0 || modulo == 1)
            {
                valorDigito = 0;
            }
            else
                valorDigito = 11 - modulo;
            return valorDigito.ToString();

        }

        /// <summary>
        /// Reads the return file for one bordero and applies each detail line to its payment. The
        /// file is named after the remittance, with ".ret", in the bordero's return directory.
        /// Returns a table of Descricao, Detalhe and Sucesso rows.
        /// </summary>
        public DataTable LerArquivoRetornoBradesco(int idBordero)
        {
            bool recontabilizar = true;
            DocumentoBancos bordero = new DocumentoBancos(brabevexPb);
            bordero.Load(idBordero);

            String path = bordero.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoRetornoPagamento
                        + bordero.NomeArquivoRemessa + ".ret";
            if (!File.Exists(path))
            {
                this.Thread.Exception.Raise("c-BancosSv", 15, "O arquivo '" + path + "' não foi encontrado.");
                throw new Exception(Thread.Exception.FullDescription);
            }


            DataTable dtRetorno = new DataTable("Ocorrencias");
            dtRetorno.Columns.Add("Descricao", System.Type.GetType("System.String"));
            dtRetorno.Columns.Add("Detalhe", System.Type.GetType("System.String"));
            dtRetorno.Columns.Add("Sucesso", System.Type.GetType("System.Boolean"));
            using (StreamReader sr = new StreamReader(path))
            {
                // All changes from this file share one transaction, which is committed only after
                // every line is processed.
                brabevexPb.BeginTransaction();

                Pagamento pagamento;

                // The first ReadLine skips the header, and the loop reads the count minus two
                // lines. With a count that includes header and trailer, the trailer is never
                // parsed.
                int qtdeLinhas = ContarNumeroLinhasArquivo(path);
                try
                {
                    string linha = sr.ReadLine();
                    string codigoOcorrencia;
                    string autoIdPagamento;
                    double val;
                    for (int i = 0; i < qtdeLinhas - 2; i++)
                    {
                        linha = sr.ReadLine();
                        codigoOcorrencia = linha.Substring(278, 10).Trim();
                        autoIdPagamento = linha.Substring(119, 16).Trim();

                        pagamento = new Pagamento(brabevexPb);
                        // The id is checked with an integer-style parse into a double before
                        // Convert.ToInt32. Text that does not parse becomes AutoID 0. A number too
                        // large for int makes Convert.ToInt32 throw, which rolls back the file.
                        if (double.TryParse(autoIdPagamento, System.Globalization.NumberStyles.Integer, null, out val))
                        {
                            pagamento.AutoID = Convert.ToInt32(autoIdPagamento);
                        }
                        else
                        {
                            pagamento.AutoID = 0;
                        }
                        // Here an unknown payment aborts the whole file with code 17, unlike
                        // LerArquivoRetorno, which only reports it.
                        if (!pagamento.Exists())
                        {
                            this.Thread.Exception.Raise("c-BancosSv", 17, "O pagamento de identificação '"
                                + autoIdPagamento + "' não foi encontrado.");
                            throw new Exception(Thread.Exception.FullDescription);
                        }

                        // A non-empty occurrence code goes to CriarOcorrenciaDetalhe, which
                        // returns the table row and says through excluiu whether the payment is to
                        // be removed.
                        if (!codigoOcorrencia.Equals(string.Empty))
                        {
                            bool excluiu = false;
                            object[] valores = CriarOcorrenciaDetalhe(pagamento, codigoOcorrencia, out excluiu);

                            dtRetorno.Rows.Add(valores);

                            // Removal takes the payment's ValorOriginal off the bordero total,
                            // removes its movement from the creditor's current account, and
                            // deletes the payment. The bordero update runs before the delete.
                            if (excluiu)
                            {
                                bordero.Edit();
                                bordero.Valor = bordero.Valor - pagamento.ValorOriginal;
                                bordero.Update(true);
                                Credor cred = new Credor(brabevexPb);
                                cred.Load(pagamento.CompromissoPagamento.DocumentoCompromisso.GetSProperty(Documento.CredorDocumento_Name));
                                ControleContaCorrenteCredor control = new ControleContaCorrenteCredor(brabevexPb, cred);
                                control.ExcluirMovimento(pagamento);
                                control.Persistir();
                                pagamento.Delete();
                            }
                            else
                            {
                                pagamento.CompromissoPagamento.Edit();
                                pagamento.CompromissoPagamento.SituacaoCompromissoCompromisso = "PG";
                                pagamento.CompromissoPagamento.Update();
                            }
                        }
                        else
                        {
                            // A blank occurrence code marks the commitment "PG", records the
                            // success text in the bordero history, and adds a row with false in
                            // its third column.
                            pagamento.CompromissoPagamento.Edit();
                            pagamento.CompromissoPagamento.SituacaoCompromissoCompromisso = "PG";
                            pagamento.CompromissoPagamento.Update();
                            string sucesso = "O pagamento " + pagamento.PsFormat() +
                                                                    " foi realizado com sucesso!";
                            CriarHistoricoBordero(idBordero, sucesso);
                            dtRetorno.Rows.Add(new object[] { sucesso, string.Empty, false });
                        }
                    }
                    // recontabilizar is never set to false, so the bordero's accounting
                    // pre-entries are regenerated once, after all lines.
                    if (recontabilizar)
                    {
                        RegerarPreLancamentosContabeis(bordero);
                    }
                    brabevexPb.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Any failure above, including one from a malformed line, undoes every change
                    // from this file before rethrowing. CloseTransaction runs in both cases.
                    brabevexPb.Transaction.RollBack();
                    throw ex;
                }
                finally
                {
                    brabevexPb.CloseTransaction();
                }
            }
            return dtRetorno;
        }

        /// <summary>
        /// Reads a named return file from the bank's return directory; a name without a dot gets
        /// ".ret". Each line loads its own bordero through the payment, and an unknown payment id
        /// is reported in the table instead of stopping the file.
        /// </summary>
        public override DataTable LerArquivoRetorno(Banco banco, String nomeArquivo)
        {
            bool recontabilizar = true;
            if (nomeArquivo.IndexOf('.') == -1) { nomeArquivo += ".ret"; }

            String path = banco.CaminhoRetornoPagamento + nomeArquivo;
            if (!File.Exists(path))
            {
                this.Thread.Exception.Raise("c-BancosSv", 15, "O arquivo '" + path + "' não foi encontrado.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            DataTable dtRetorno = new DataTable("Ocorrencias");
            dtRetorno.Columns.Add("Descricao", System.Type.GetType("System.String"));
            dtRetorno.Columns.Add("Detalhe", System.Type.GetType("System.String"));
            dtRetorno.Columns.Add("Sucesso", System.Type.GetType("System.Boolean"));

            using (StreamReader sr = new StreamReader(path))
            {
                brabevexPb.BeginTransaction();

                Pagamento pagamento;

                int qtdeLinhas = ContarNumeroLinhasArquivo(path);
                try
                {
                    string linha = sr.ReadLine();
                    string codigoOcorrencia;
                    string autoIdPagamento;
                    double val;
                    // Same line handling as LerArquivoRetornoBradesco: the header is skipped by
                    // the first ReadLine, the count minus two lines are processed, and the trailer
                    // is not read.
                    for (int i = 0; i < qtdeLinhas - 2; i++)
                    {
                        linha = sr.ReadLine();
                        codigoOcorrencia = linha.Substring(278, 10).Trim();
                        autoIdPagamento = linha.Substring(119, 16).Trim();

                        pagamento = new Pagamento(brabevexPb);
                        if (double.TryParse(autoIdPagamento, System.Globalization.NumberStyles.Integer, null, out val))
                        {
                            pagamento.AutoID = Convert.ToInt32(autoIdPagamento);
                        }
                        else
                        {
                            pagamento.AutoID = 0;
                        }
                        // For an unknown id the row is built from the line itself: the creditor
                        // name at offset 17 (30 characters), the date at 165 as yyyyMMdd, and the
                        // amount at 204. Non-numeric or impossible date digits throw and roll back
                        // the whole file.
                        if (!pagamento.Exists())
                        {
                            String strHistorico = "O pagamento referente a identificação '"
                                                + autoIdPagamento + "' não foi encontrado. " + Environment.NewLine;

                            String cred = linha.Substring(17, 30);
                            String pagVencimento = linha.Substring(165, 8);
                            DateTime vencPag = new DateTime(Convert.ToInt32(pagVencimento.Substring(0, 4)),
                                                            Convert.ToInt32(pagVencimento.Substring(4, 2)),
                                                            Convert.ToInt32(pagVencimento.Substring(6, 2)));
                            // Positions 204 to 218 are the fifteen digits of the payment amount
                            // written from pagamento.ValorAPagar in RegistroTransacao, and they are
                            // read here as cents. The layout is 165 + 8 + 8 + 8 + 1 + 4 + 10 = 204,
                            // so "000000000012345" is shown as 123.45.
                            decimal valorDec = Convert.ToDecimal(linha.Substring(204, 15)) / 100;

                            strHistorico += "Identificação do Compromisso: " + Environment.NewLine;
                            strHistorico += "- Credor: '" + cred + "'" + Environment.NewLine;
                            strHistorico += "- Data de Vencimento: '" + vencPag.ToString("dd/MM/yyyy") + "'" + Environment.NewLine;
                            // The "C" format uses the current thread culture.
                            strHistorico += "- Valor: '" + valorDec.ToString("C") + "'";


                            // This row has true in its third column, while the rows for paid
                            // payments have false.
                            dtRetorno.Rows.Add(new object[] { "Pagamento não encontrado.", strHistorico, true });
                        }
                        else
                        {
                            // The bordero is loaded per line from the payment's DocumentoBC, so
                            // one file may touch several borderos.
                            DocumentoBancos bordero = new DocumentoBancos(brabevexPb);
                            bordero.Load(pagamento.DocumentoBC.AutoId);

                            if (!codigoOcorrencia.Equals(string.Empty))
                            {
                                bool excluiu = false;
                                object[] valores = CriarOcorrenciaDetalhe(pagamento, codigoOcorrencia, out excluiu);

                                dtRetorno.Rows.Add(valores);

                                if (excluiu)
                                {
                                    bordero.Edit();
                                    bordero.Valor = bordero.Valor - pagamento.ValorOriginal;
                                    bordero.Update(true);
                                    Credor cred = new Credor(brabevexPb);
                                    cred.Load(pagamento.CompromissoPagamento.DocumentoCompromisso.GetSProperty(Documento.CredorDocumento_Name));
                                    ControleContaCorrenteCredor control = new ControleContaCorrenteCredor(brabevexPb, cred);
                                    control.ExcluirMovimento(pagamento);
                                    control.Persistir();
                                    pagamento.Delete();
                                    recontabilizar = true;
                                }
                                else
                                {
                                    pagamento.CompromissoPagamento.Edit();
                                    pagamento.CompromissoPagamento.SituacaoCompromissoCompromisso = "PG";
                                    pagamento.CompromissoPagamento.Update();
                                }
                            }
                            else
                            {
                                pagamento.CompromissoPagamento.Edit();
                                pagamento.CompromissoPagamento.SituacaoCompromissoCompromisso = "PG";
                                pagamento.CompromissoPagamento.Update();
                                string sucesso = "O pagamento " + pagamento.PsFormat() +
                                                                        " foi realizado com sucesso!";
                                CriarHistoricoBordero(pagamento.DocumentoBC.AutoId, sucesso);
                                dtRetorno.Rows.Add(new object[] { sucesso, string.Empty, false });
                            }

                            // recontabilizar starts true and is only ever set true, so
                            // regeneration runs once for each found line, not once per file. A
                            // bordero with n lines in the file is regenerated n times.
                            if (recontabilizar)
                            {
                                RegerarPreLancamentosContabeis(pagamento.DocumentoBC);
                            }
                        }
                    }
                    brabevexPb.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    brabevexPb.Transaction.RollBack();
                    throw ex;
                }
                finally
                {
                    brabevexPb.CloseTransaction();
                }
            }
            return dtRetorno;
        }

        /// <summary>
        /// Generates the remittance for the document identificadorDocumento. Returns a Hashtable
        /// with the directory, full path, file text and file name. sequencial goes into the file
        /// name as is, and into the header plus one.
        /// </summary>
        public override Hashtable GerarArquivoPagamento(int identificadorDocumento, int sequencial, string caminho)
        {
            DocumentoBancos docBancos = new DocumentoBancos(brabevexPb);
            docBancos.AutoId = identificadorDocumento;
            docBancos.Load();
            VeririfacoesIniciais(docBancos, caminho);

            Pagamentos pagamentos = new Pagamentos(brabevexPb);
            pagamentos.FilterByDocumentoBC(docBancos);
            pagamentos.LoadSet();

            // A document with no payments stops with code 8 before anything is built or written.
            if (!pagamentos.HasObjects)
            {
                this.Thread.Exception.Raise("c-BancosSv", 8);
                throw new Exception(Thread.Exception.FullDescription);
            }
            StringBuilder sb = new StringBuilder();
            StringWriter novoArquivo = new StringWriter(sb);
            // Header and detail lines are stripped of accents and upper-cased; the trailer is only
            // upper-cased. StringWriter.WriteLine ends each line with Environment.NewLine.
            novoArquivo.WriteLine(
                        ManipuladorString.FormatarSemAcentuacao(
                        GerarHeader(docBancos, sequencial + 1)).ToUpper());

            // Starts at 2 because the header is record 000001. After the loop it equals the number
            // of lines including the trailer, which is the value Trailer writes.
            int sequencialRegistro = 2;
            foreach (Pagamento pagamento in pagamentos)
            {
                novoArquivo.WriteLine(ManipuladorString.FormatarSemAcentuacao(
                    RegistroTransacao(pagamento, docBancos, sequencialRegistro)).ToUpper());
                sequencialRegistro++;
            }
            novoArquivo.WriteLine(Trailer(docBancos, sequencialRegistro).ToUpper());

            string arqName = GerarNomeArquivoRemessa(sequencial);
            string caminhoArq = string.Empty;
            // An empty caminho falls back to the configured generation path. Either one is joined
            // to the file name by plain concatenation, so a directory without a trailing separator
            // fuses with the file name.
            if (caminho.Equals(string.Empty))
            {
                caminhoArq = docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoGeracaoPagamento;
            }
            else
            {
                caminhoArq = caminho;
            }

            string nomeCompleto = caminhoArq + arqName;
            // If the directory does not exist nothing is written, but the same Hashtable is still
            // returned with the generated text.
            if (Directory.Exists(caminhoArq))
            {
                using (StreamWriter remessaPagamento = new StreamWriter(nomeCompleto))
                {
                    remessaPagamento.Write(sb);
                }
            }
            Hashtable retorno = new Hashtable(4);
            retorno.Add("Diretorio", caminhoArq);
            retorno.Add("Path", nomeCompleto);
            retorno.Add("Arquivo", sb.ToString());
            retorno.Add("NomeArquivoRemessa", arqName);
            return retorno;
        }

    }
}
