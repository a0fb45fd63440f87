/*
 * Builds the fixed-width SINTEGRA text records of types 10, 11, 50, 51, 54, 70, 71 and 74, one
 * line per call. Each method appends its fields in layout order to its own StringBuilder, whose
 * capacity and maximum are both 126. Text fields are truncated or padded to width, and dates are
 * written as four-digit year, month and day. The methods for types 50, 51, 70 and 71 share
 * ObterRemetente for the block that identifies the other party, and ObterSituacaoNotaFiscal
 * supplies the closing status field of 50, 51 and 70. Errors are reported through
 * Thread.Exception.Raise and then thrown, which stops generation of that record.
 */
using System;
using System.Text;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using Brabevex.Context;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        /// <summary>
        /// Gera o registro tipo 10, que identifica a unidade usuária e estabelecimento
        /// </summary>
        private string RegistroTipo10(PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal periodo, int convenio, int codIdentNat, int codFinal)
        {
            #region Variáveis Locais
            // CNPJ and state registration are reduced to their unformatted text, while company
            // name and city only have accents removed, since the name fields allow letters and
            // spaces.
            string strCNPJ = ManipuladorString.RetornaTextoSemFormatacao(periodo.FiltroEmpresa.Pessoa.CNP);
            string strInscricaoEstadual = ManipuladorString.RetornaTextoSemFormatacao(periodo.FiltroEmpresa.Pessoa.InscrEstadual);
            string strRazaoSocial = ManipuladorString.FormatarSemAcentuacao(periodo.FiltroEmpresa.Pessoa.RazaoSocial);
            string strCidade = ManipuladorString.FormatarSemAcentuacao(periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Cidade.Nome);
            // "EX" stays as the state field for any company whose country is not Brazil; only a
            // Brazilian address replaces it with the state's own abbreviation.
            string strSiglaUF = "EX";
            string strNumeroFax = string.Empty;
            #endregion //Variaveis Locais
            #region Validações do tamanho dos campos
            // Name and city are cut to 35 and 30 characters first, so the right-padding below
            // fills exactly those widths instead of running past them.
            if (strRazaoSocial.Length > 35)
            {
                strRazaoSocial = strRazaoSocial.Substring(0,35);
            }
            if (strCidade.Length > 30)
            {
                strCidade = strCidade.Substring(0,30);
            }
            // The country check is an exact match after upper-casing, so "Brasil" and "BRASIL"
            // match but a name with extra spaces or accents does not.
            if (periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                strSiglaUF = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            }
            //Obtendo o número do fax
            foreach (PelsaZa.OfficeManager.Entidade.Telefone telefone in periodo.FiltroEmpresa.Pessoa.TelefonesPessoa)
            {
                // Only the first phone whose contact label is "FAX" in any letter case is used,
                // and the loop stops there. With no such phone the fax stays empty and goes to the
                // ten-position field as it is.
                if (telefone.Contato.ToUpper().Equals("FAX"))
                {
                    strNumeroFax = telefone.Numero;
                    strNumeroFax = ManipuladorString.RetornaTextoSemFormatacao(strNumeroFax);
                    break;
                }
            }
            //Verifica se a identificação da natureza da operação está setada
            string identNatureza = "0";
            string codFinalidade = "0";
            // The nature-of-operations and purpose codes are looked up by AutoId. When no row
            // exists for the id passed in, the field keeps its default "0".
            TabelaIdentNaturezaOperacoes tabIdentNatOper = new TabelaIdentNaturezaOperacoes(this.brabevexPb);
            tabIdentNatOper.AutoId = codIdentNat;
            if (tabIdentNatOper.Exists())
            {
                // The stored code is converted to an integer and written with format "0", so it
                // has no padding. It fills its one-position slot only while the value is a single
                // digit.
                identNatureza = Convert.ToInt32(tabIdentNatOper.Codigo).ToString("0");
            }
            //Verifica se a identificação da finalidade está setada
            TabelaFinalidadeApresentacao tabFinalApresent = new TabelaFinalidadeApresentacao(this.brabevexPb);
            tabFinalApresent.AutoId = codFinal;
            if (tabFinalApresent.Exists())
            {
                codFinalidade = Convert.ToInt32(tabFinalApresent.Codigo).ToString("0");
            }
            #endregion //Validações do tamanho dos campos
            // Appending past the 126-character maximum throws ArgumentOutOfRangeException. This
            // method has no catch for it, so the exception reaches the caller.
            StringBuilder strRegTipo10 = new StringBuilder(126, 126);

            strRegTipo10.Append("10");
            // Field widths in order are 2, 14, 14, 35, 30, 2, 10, 8, 8, 1, 1 and 1, which add up
            // to 126.
            strRegTipo10.Append(ManipuladorString.InsereZeroEsquerda(strCNPJ, 14));
            strRegTipo10.Append(ManipuladorString.InsereEspacosDireita(strInscricaoEstadual, 14));
            strRegTipo10.Append(ManipuladorString.InsereEspacosDireita(strRazaoSocial, 35));
            strRegTipo10.Append(ManipuladorString.InsereEspacosDireita(strCidade, 30));
            strRegTipo10.Append(strSiglaUF);
            strRegTipo10.Append(ManipuladorString.InsereZeroEsquerda(strNumeroFax, 10));
            // Month and day are zero-padded with "00", so month 3 becomes "03" and the date takes
            // eight characters for a four-digit year.
            strRegTipo10.Append(periodo.DataInicio.Year.ToString() + periodo.DataInicio.Month.ToString("00") + periodo.DataInicio.Day.ToString("00"));
            strRegTipo10.Append(periodo.DataFim.Year.ToString() + periodo.DataFim.Month.ToString("00") + periodo.DataFim.Day.ToString("00"));
            // The agreement code is appended unpadded, followed by the nature and purpose digits,
            // which close the record.
            strRegTipo10.Append(convenio.ToString());
            strRegTipo10.Append(identNatureza);
            strRegTipo10.Append(codFinalidade);
            return strRegTipo10.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 11, que identifica o local e responsável pelo arquivo
        /// </summary>
        private string RegistroTipo11(PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal periodo)
        {
            #region Variáveis Locais
            // Address parts are read raw here. Their accents are removed only at append time
            // below, after truncation.
            string strLogradouro = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Logradouro;
            string strComplemento = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Complemento;
            string strBairro = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Bairro;
            string strCEP = ManipuladorString.RetornaTextoSemFormatacao(periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.CEP);
            // A missing accounting responsible is reported with guidance on where to set it, and
            // the plain exception aborts the record before any field is built.
            if (periodo.FiltroEmpresa.EmpresaContabil.ResponsavelContabil == null)
            {
                this.Thread.Exception.Raise("OfficeManager", 5, "O responsável contábil não está configurado. Acesse a Empresa Contábil e em Dados do Contador informe o Responsável.");
                throw new Exception();
            }
            string strRespContato = periodo.FiltroEmpresa.EmpresaContabil.ResponsavelContabil.RazaoSocial;
            string strTelefoneContato = string.Empty;
            #endregion //Variaveis Locais
            #region Validações do tamanho dos campos
            // Street, complement, district and contact name are cut to 34, 22, 15 and 28
            // characters to match their padded widths below.
            if (strLogradouro.Length > 34)
            {
                strLogradouro = strLogradouro.Substring(0,34);
            }
            if (strComplemento.Length > 22)
            {
                strComplemento = strComplemento.Substring(0,22);
            }
            if (strBairro.Length > 15)
            {
                strBairro = strBairro.Substring(0,15);
            }
            if (strRespContato.Length > 28)
            {
                strRespContato = strRespContato.Substring(0,28);
            }
            // The contact phone comes from the collection's current object, not from a search by
            // label as in RegistroTipo10. If there is no current object, the phone stays empty.
            if (periodo.FiltroEmpresa.Pessoa.TelefonesPessoa.CurrentObject != null)
            {
                strTelefoneContato = periodo.FiltroEmpresa.Pessoa.TelefonesPessoa.CurrentObject.DDD + periodo.FiltroEmpresa.Pessoa.TelefonesPessoa.CurrentObject.Numero;
                // Dashes are removed before the length check. For example, a 2-digit area code
                // plus a 9-digit number written with one dash gives 11 characters, which passes
                // the 12-digit limit.
                strTelefoneContato = ManipuladorString.Remover(strTelefoneContato, '-');
                if (strTelefoneContato.Length > 12)
                {
                    string msg = string.Format("A quantidade de dígitos do telefone de contato cadastrado para inserção no arquivo SINTEGRA excede a quantidade de dígitos definido no LAYOUT PADRÃO SINTEGRA.{0}{0}Telefone de contato: {1}{0}Tamanho máximo definido: {2} dígitos.", Environment.NewLine, strTelefoneContato, 12);
                    this.Thread.Exception.Raise("OfficeManager", 5, msg);
                    throw new Exception();
                }
            }
            #endregion //Validações do tamanho dos campos
            // Widths are 2, 34, 5, 22, 15, 8, 28 and 12, which total 126.
            StringBuilder strRegTipo11 = new StringBuilder(126, 126);
            strRegTipo11.Append("11");
            strRegTipo11.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(strLogradouro), 34));
            // The street number is numeric and formatted to five digits, so 42 becomes "00042". A
            // number with more than five digits would produce a longer field.
            strRegTipo11.Append(periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Numero.ToString("00000"));
            strRegTipo11.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(strComplemento), 22));
            strRegTipo11.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(strBairro), 15));
            strRegTipo11.Append(ManipuladorString.InsereZeroEsquerda(strCEP, 8));
            strRegTipo11.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(strRespContato), 28));
            strRegTipo11.Append(ManipuladorString.InsereZeroEsquerda(strTelefoneContato, 12));
            return strRegTipo11.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 50, que identifica a nota fiscal modelo 1 ou 1A
        /// </summary>
        private string RegistroTipo50(PelsaZa.OfficeManager.Entidade.Pessoa pessoa, DateTime dataEmissaoRecebimento, string codigoModelo, string serieNotaFiscal, string numeroNotaFiscal, string CFOP, string emitenteNotaFiscal, decimal valorTotal, decimal baseCalculoICMS, decimal valorICMS, decimal valorAmparado, decimal outras, decimal aliquota, string situacaoNotaFiscal, string enderecoOrigemInscricaoEstadual, string enderecoOrigemUF)
        {
            // A null issuer indicator defaults to "T".
            if (emitenteNotaFiscal == null)
            {
                emitenteNotaFiscal = "T";
            }
            // A series of "U", after trimming and in any letter case, is written as an empty
            // series padded to three positions.
            if (serieNotaFiscal.ToUpper().Trim() == "U")
            {
                serieNotaFiscal = string.Empty;
            }
            // Only the rightmost six characters of the note number are kept, so "1234567" becomes
            // "234567". The same rule appears in the other note-based records.
            if (numeroNotaFiscal.Length > 6)
            {
                numeroNotaFiscal = numeroNotaFiscal.Substring(numeroNotaFiscal.Length - 6, 6);
            }

            StringBuilder strRegTipo50 = new StringBuilder(126, 126);
            try
            {
                strRegTipo50.Append("50");
                // ObterRemetente builds the party-identification block from the person, the issue
                // or receipt date, and the origin state registration and state. The note number is
                // passed along with them.
                strRegTipo50.Append(this.ObterRemetente(pessoa, dataEmissaoRecebimento, numeroNotaFiscal, enderecoOrigemInscricaoEstadual, enderecoOrigemUF));
                // Each FormatarMessagem result names the field, the note number, the value and the
                // width, and is handed to the helper so that a value that does not fit can be
                // reported with that context.
                strRegTipo50.Append(ManipuladorString.InsereZeroEsquerda(codigoModelo, 2, FormatarMessagem("Código do Modelo", numeroNotaFiscal, codigoModelo, "2")));
                strRegTipo50.Append(ManipuladorString.InsereEspacosDireita(serieNotaFiscal, 3, FormatarMessagem("Série da Nota Fiscal", numeroNotaFiscal, serieNotaFiscal, "3")));
                strRegTipo50.Append(ManipuladorString.InsereZeroEsquerda(numeroNotaFiscal, 6, FormatarMessagem("Número da Nota Fiscal", numeroNotaFiscal, numeroNotaFiscal, "6")));
                strRegTipo50.Append(ManipuladorString.InsereZeroEsquerda(CFOP, 4, FormatarMessagem("CFOP", numeroNotaFiscal, CFOP, "4")));
                strRegTipo50.Append(emitenteNotaFiscal);
                strRegTipo50.Append(ManipuladorString.FormatarValor(valorTotal, 13, FormatarMessagem("Total da Nota Fiscal", numeroNotaFiscal, valorTotal.ToString("F"), "13")));
                strRegTipo50.Append(ManipuladorString.FormatarValor(baseCalculoICMS, 13, FormatarMessagem("Base de Cálculo ICMS", numeroNotaFiscal, baseCalculoICMS.ToString("F"), "13")));
                strRegTipo50.Append(ManipuladorString.FormatarValor(valorICMS, 13, FormatarMessagem("Valor do ICMS", numeroNotaFiscal, valorICMS.ToString("F"), "13")));
                strRegTipo50.Append(ManipuladorString.FormatarValor(valorAmparado, 13, FormatarMessagem("Valor Amparado", numeroNotaFiscal, valorAmparado.ToString("F"), "13")));
                strRegTipo50.Append(ManipuladorString.FormatarValor(outras, 13, FormatarMessagem("Valor Outras", numeroNotaFiscal, outras.ToString("F"), "13")));
                // The rate is formatted as received in four positions, without the multiplication
                // by 100 that RegistroTipo54 applies.
                strRegTipo50.Append(ManipuladorString.FormatarValor(aliquota, 4, FormatarMessagem("Alíquota ICMS", numeroNotaFiscal, aliquota.ToString("F"), "4")));
                strRegTipo50.Append(this.ObterSituacaoNotaFiscal(situacaoNotaFiscal));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Range errors from the capped builder or from the formatting helpers are raised
                // under "c-EscritaFiscal" with code 7. They are then rethrown as a plain exception
                // that carries the full description.
                base.Thread.Exception.Raise("c-EscritaFiscal", 7, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            catch (Exception)
            {
                // Any other exception is rethrown unchanged, keeping its original stack.
                throw;
            }

            return strRegTipo50.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 51, que identifica dados das notas fiscais modelo 2.
        /// </summary>
        private string RegistroTipo51(PelsaZa.OfficeManager.Entidade.Pessoa pessoa, DateTime dataEmissaoRecebimento, string serieNotaFiscal, string numeroNotaFiscal, string CFOP, decimal valorTotal, decimal valorIPI, decimal valorAmparado, decimal outrasIPI, string situacaoNotaFiscal, string enderecoOrigemInscricaoEstadual, string enderecoOrigemUF)
        {
            // Series "U" and note numbers longer than six characters are normalised exactly as in
            // RegistroTipo50.
            if (serieNotaFiscal.ToUpper().Trim() == "U")
            {
                serieNotaFiscal = string.Empty;
            }
            if (numeroNotaFiscal.Length > 6)
            {
                numeroNotaFiscal = numeroNotaFiscal.Substring(numeroNotaFiscal.Length - 6, 6);
            }

            StringBuilder strRegTipo51 = new StringBuilder(126, 126);
            try
            {
                strRegTipo51.Append("51");
                // Unlike type 50, this record has no model code or issuer indicator. The series
                // follows the party block directly.
                strRegTipo51.Append(this.ObterRemetente(pessoa, dataEmissaoRecebimento, numeroNotaFiscal, enderecoOrigemInscricaoEstadual, enderecoOrigemUF));
                strRegTipo51.Append(ManipuladorString.InsereEspacosDireita(serieNotaFiscal, 3, FormatarMessagem("Série da Nota Fiscal", numeroNotaFiscal, serieNotaFiscal ,"3")));
                strRegTipo51.Append(ManipuladorString.InsereZeroEsquerda(numeroNotaFiscal, 6, FormatarMessagem("Número da Nota Fiscal", numeroNotaFiscal, numeroNotaFiscal, "6")));
                strRegTipo51.Append(ManipuladorString.InsereZeroEsquerda(CFOP, 4, FormatarMessagem("CFOP", numeroNotaFiscal, CFOP, "4")));
                strRegTipo51.Append(ManipuladorString.FormatarValor(valorTotal, 13, FormatarMessagem("Total da Nota Fiscal", numeroNotaFiscal, valorTotal.ToString("F"), "13")));
                strRegTipo51.Append(ManipuladorString.FormatarValor(valorIPI, 13, FormatarMessagem("Total da IPI", numeroNotaFiscal, valorIPI.ToString("F"), "13")));
                strRegTipo51.Append(ManipuladorString.FormatarValor(valorAmparado, 13, FormatarMessagem("Valor Amparado", numeroNotaFiscal, valorAmparado.ToString("F"), "13")));
                strRegTipo51.Append(ManipuladorString.FormatarValor(outrasIPI, 13, FormatarMessagem("Valor Outras", numeroNotaFiscal, outrasIPI.ToString("F"), "13")));
                // Twenty blank positions sit between the "other" IPI value and the status field.
                strRegTipo51.Append(ManipuladorString.InsereBranco(20));
                strRegTipo51.Append(this.ObterSituacaoNotaFiscal(situacaoNotaFiscal));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                base.Thread.Exception.Raise("c-EscritaFiscal", 7, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            catch (Exception)
            {
                throw;
            }
            return strRegTipo51.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 54
        /// </summary>
        private string RegistroTipo54(string CNP, string codigoModelo, string serieNotaFiscal, string numeroNotaFiscal, string CFOP, string CST, string numeroItem, string codigoProdutoServico, decimal quantidade, decimal valorProduto, decimal valorDescontoDespesa, decimal baseCalculoICMS, decimal valorIPI, decimal aliquota)
        {
            // The CNPJ or CPF is stripped of formatting so that only its characters are
            // zero-padded to 14.
            CNP = ManipuladorString.RetornaTextoSemFormatacao(CNP);
            // The rate is scaled by 100 before formatting, so 0.18 becomes 18.
            aliquota *= 100;
            // Item numbers 991 to 999 clear the product code, so that field is written blank. Any
            // other item number keeps the code, cut to 14 characters.
            if ((numeroItem == "991") || (numeroItem == "992") || (numeroItem == "993") || (numeroItem == "994") || (numeroItem == "995") || (numeroItem == "996") || (numeroItem == "997") || (numeroItem == "998") || (numeroItem == "999"))
            {
                codigoProdutoServico = string.Empty;
            }
            else if (codigoProdutoServico.Length > 14)
            {
                codigoProdutoServico = codigoProdutoServico.Substring(0, 14);
            }
            if (serieNotaFiscal.ToUpper().Trim() == "U")
            {
                serieNotaFiscal = string.Empty;
            }
            if (numeroNotaFiscal.Length > 6)
            {
                numeroNotaFiscal = numeroNotaFiscal.Substring(numeroNotaFiscal.Length - 6, 6);
            }

            StringBuilder strRegTipo54 = new StringBuilder(126, 126);
            try
            {
                strRegTipo54.Append("54");
                // Widths are 2, 14, 2, 3, 6, 4, 3, 3, 14, 11, 12, 12, 12, 12, 12 and 4, which
                // total 126.
                strRegTipo54.Append(ManipuladorString.InsereZeroEsquerda(CNP, 14, FormatarMessagem("CNPJ", numeroNotaFiscal, CNP, "14")));
                strRegTipo54.Append(ManipuladorString.InsereZeroEsquerda(codigoModelo, 2, FormatarMessagem("Código do Modelo", numeroNotaFiscal, codigoModelo, "2")));
                strRegTipo54.Append(ManipuladorString.InsereEspacosDireita(serieNotaFiscal, 3, FormatarMessagem("Série da Nota Fiscal", numeroNotaFiscal, serieNotaFiscal, "3")));
                strRegTipo54.Append(ManipuladorString.InsereZeroEsquerda(numeroNotaFiscal, 6, FormatarMessagem("Número da Nota Fiscal", numeroNotaFiscal, numeroNotaFiscal, "6")));
                strRegTipo54.Append(ManipuladorString.InsereZeroEsquerda(CFOP, 4, FormatarMessagem("CFOP", numeroNotaFiscal, CFOP, "4")));
                strRegTipo54.Append(ManipuladorString.InsereEspacosDireita(CST, 3, FormatarMessagem("Código da Situação Tributaria", numeroNotaFiscal, CST, "3")));
                strRegTipo54.Append(ManipuladorString.InsereZeroEsquerda(numeroItem, 3, FormatarMessagem("Número da Ordem do Produto", numeroNotaFiscal, numeroItem, "3")));
                strRegTipo54.Append(ManipuladorString.InsereEspacosDireita(codigoProdutoServico, 14, FormatarMessagem("Código do Produto", numeroNotaFiscal, codigoProdutoServico, "14")));
                // Quantity is rounded to three decimals and then passed as a string to the string
                // overload of FormatarValor. The error message shows the unrounded value.
                strRegTipo54.Append(ManipuladorString.FormatarValor(Decimal.Round(quantidade, 3).ToString(), 11, FormatarMessagem("Quantidade do Produto", numeroNotaFiscal, quantidade.ToString(), "11")));
                strRegTipo54.Append(ManipuladorString.FormatarValor(valorProduto, 12, FormatarMessagem("Total do Produto", numeroNotaFiscal, valorProduto.ToString("F"), "12")));
                strRegTipo54.Append(ManipuladorString.FormatarValor(valorDescontoDespesa, 12, FormatarMessagem("Desconto", numeroNotaFiscal, valorDescontoDespesa.ToString("F"), "12")));
                strRegTipo54.Append(ManipuladorString.FormatarValor(baseCalculoICMS, 12, FormatarMessagem("Base de Cálculo ICMS", numeroNotaFiscal, baseCalculoICMS.ToString("F"), "12")));
                // A fixed slot of twelve zeros is written between the ICMS base and the IPI value.
                strRegTipo54.Append("000000000000");
                strRegTipo54.Append(ManipuladorString.FormatarValor(valorIPI, 12, FormatarMessagem("Valor do IPI", numeroNotaFiscal, valorIPI.ToString("F"), "12")));
                strRegTipo54.Append(ManipuladorString.FormatarValor(aliquota, 4, FormatarMessagem("Alíquota ICMS", numeroNotaFiscal, aliquota.ToString("F"), "4")));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                base.Thread.Exception.Raise("c-EscritaFiscal", 7, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            catch (Exception)
            {
                throw;
            }

            return strRegTipo54.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 70, que identifica dados complementares de NFAs, NFEEs, NFECs, NFRPs, NFSAs e outras
        /// </summary>
        private string RegistroTipo70(PelsaZa.OfficeManager.Entidade.Pessoa pessoa, DateTime dataEmissaoRecebimento, string codigoModelo, string numeroNotaFiscal, string CFOP, decimal valorTotal, decimal baseCalculoICMS, decimal valorICMS, decimal valorAmparado, decimal outras, string situacaoNotaFiscal)
        {
            // The ICMS coverage indicator starts as "0" and is set to "2" for any status other
            // than "C".
            string acobertamentoICMS = "0";
            // The comparison is case-sensitive. Only an exact "C" zeroes every amount, so the
            // record keeps its layout with no values.
            if (situacaoNotaFiscal.Equals("C"))
            {
                valorTotal = 0;
                baseCalculoICMS = 0;
                valorICMS = 0;
                valorAmparado = 0;
                outras = 0;
            }
            else
            {
                acobertamentoICMS = "2";
            }
            if (numeroNotaFiscal.Length > 6)
            {
                numeroNotaFiscal = numeroNotaFiscal.Substring(numeroNotaFiscal.Length - 6, 6);
            }

            StringBuilder strRegTipo70 = new StringBuilder(126, 126);
            try
            {
                strRegTipo70.Append("70");
                // No origin state registration or state is passed here, unlike in types 50 and 51.
                strRegTipo70.Append(this.ObterRemetente(pessoa, dataEmissaoRecebimento, numeroNotaFiscal, string.Empty, string.Empty));
                strRegTipo70.Append(ManipuladorString.InsereZeroEsquerda(codigoModelo, 2, FormatarMessagem("Código do Modelo", numeroNotaFiscal, codigoModelo, "2")));
                // The series is always three blanks in this record, so the series of the note is
                // not used.
                strRegTipo70.Append(ManipuladorString.InsereBranco(3));
                strRegTipo70.Append(ManipuladorString.InsereZeroEsquerda(numeroNotaFiscal, 6, FormatarMessagem("Número da Nota Fiscal", numeroNotaFiscal, numeroNotaFiscal, "6")));
                strRegTipo70.Append(ManipuladorString.InsereZeroEsquerda(CFOP, 4, FormatarMessagem("CFOP", numeroNotaFiscal, CFOP, "4")));
                strRegTipo70.Append(ManipuladorString.FormatarValor(valorTotal, 13, FormatarMessagem("Total da Nota Fiscal", numeroNotaFiscal, valorTotal.ToString("F"), "13")));
                // The note total uses 13 positions, while the four ICMS-related amounts each use
                // 14.
                strRegTipo70.Append(ManipuladorString.FormatarValor(baseCalculoICMS, 14, FormatarMessagem("Base de Cálculo ICMS", numeroNotaFiscal, baseCalculoICMS.ToString("F"), "14")));
                strRegTipo70.Append(ManipuladorString.FormatarValor(valorICMS, 14, FormatarMessagem("Valor do ICMS", numeroNotaFiscal, valorICMS.ToString("F"), "14")));
                strRegTipo70.Append(ManipuladorString.FormatarValor(valorAmparado, 14, FormatarMessagem("Valor Amparado", numeroNotaFiscal, valorAmparado.ToString("F"), "14")));
                strRegTipo70.Append(ManipuladorString.FormatarValor(outras, 14, FormatarMessagem("Valor Outras", numeroNotaFiscal, outras.ToString("F"), "14")));
                strRegTipo70.Append(acobertamentoICMS);
                strRegTipo70.Append(this.ObterSituacaoNotaFiscal(situacaoNotaFiscal));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                base.Thread.Exception.Raise("c-EscritaFiscal", 7, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            catch (Exception)
            {
                throw;
            }

            return strRegTipo70.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 71, que fornece informações sobre o transporte e carga transportada nas notas fiscais de conhecimento de transporte rodoviário de cargas.
        /// </summary>
        private string RegistroTipo71(PelsaZa.OfficeManager.Entidade.Pessoa tomador, DateTime dataEmissao, string modelo, string serie, string numero, PelsaZa.OfficeManager.Entidade.Pessoa remetente, PelsaZa.OfficeManager.Entidade.Pessoa destinatario, string numeroNotaFiscalTransporte, decimal valorNotaFiscalTransporte, string modeloNotaFiscalTransporte)
        {
            StringBuilder strRegTipo71 = new StringBuilder(126, 126);
            // Both sender and recipient are required before any field is built. The message names
            // the note number and series to check.
            if (remetente == null || destinatario == null)
            {
                this.Thread.Exception.Raise("c-EscritaFiscal", 7, "Para a geração do registro 71 (Informações da Carga Transportada) é necessário que as informações da carga transportada estejam preenchidas. Verifique a nota fiscal de saída " + numero + " - " + serie);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            PelsaZa.OfficeManager.Entidade.Pessoa outraPessoa = null;
            // The counterpart is chosen by AutoId: if the payer is the sender, the recipient is
            // written, otherwise the sender is.
            if (tomador.AutoId == remetente.AutoId)
            {
                outraPessoa = destinatario;
            }
            else
            {
                outraPessoa = remetente;
            }
            // The note number keeps only its last six characters, so the number in error messages
            // below is the shortened one.
            if (numero.Length > 6)
            {
                numero = numero.Substring(numero.Length - 6, 6);
            }
            try
            {
                strRegTipo71.Append("71"); // Tipo
                // The party block is built from the payer, with empty origin registration and
                // state.
                strRegTipo71.Append(this.ObterRemetente(tomador, dataEmissao, numero, string.Empty, string.Empty)); // remetente
                strRegTipo71.Append(ManipuladorString.InsereZeroEsquerda(modelo, 2, FormatarMessagem("Código do Modelo", numero, modelo, "2"))); // Modelo
                strRegTipo71.Append(ManipuladorString.InsereBranco(3)); // Série
                strRegTipo71.Append(ManipuladorString.InsereZeroEsquerda(numero, 6, FormatarMessagem("Número da Nota Fiscal", numero, numero, "6"))); // Número
                string siglaUF = "EX";
                string inscrEstadual = "ISENTO";
                // A foreign counterpart keeps "EX" and "ISENTO". A Brazilian one gets its state,
                // and only type "J" replaces "ISENTO" with its registration stripped of spaces and
                // formatting.
                if (outraPessoa.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
                {
                    if (outraPessoa.Tipo.Equals("J"))
                    {
                        inscrEstadual = ManipuladorString.RetornaTextoSemFormatacao(ManipuladorString.Remover(outraPessoa.InscrEstadual, ManipuladorString.Espaco));
                    }
                    siglaUF = outraPessoa.EnderecoPessoa.EstadoEndereco.Sigla;
                }
                strRegTipo71.Append(siglaUF);
                // CNPJ
                string cnp = ManipuladorString.RetornaTextoSemFormatacao(outraPessoa.CNP);
                strRegTipo71.Append(ManipuladorString.InsereZeroEsquerda(cnp, 14, FormatarMessagem("CPF/CNPJ", numero, cnp, "14")));
                strRegTipo71.Append(ManipuladorString.InsereEspacosDireita(inscrEstadual, 14, FormatarMessagem("Inscrição Estadual do Cliente/Fornecedor", numero, inscrEstadual, "14")));
                strRegTipo71.Append(dataEmissao.Year.ToString() + dataEmissao.Month.ToString("00") + dataEmissao.Day.ToString("00")); // Data da Emissão
                // The transported note's model is appended as received, with no padding or length
                // check, and is followed by three blank series positions.
                strRegTipo71.Append(modeloNotaFiscalTransporte);
                strRegTipo71.Append(ManipuladorString.InsereBranco(3));
                strRegTipo71.Append(ManipuladorString.InsereZeroEsquerda(numeroNotaFiscalTransporte, 6, FormatarMessagem("Número da Nota Fiscal de transporte", numero, numeroNotaFiscalTransporte, "6")));
                strRegTipo71.Append(ManipuladorString.FormatarValor(valorNotaFiscalTransporte, 14, FormatarMessagem("Valor da Nota Fiscal de transporte", numero, valorNotaFiscalTransporte.ToString("F"), "14")));
                // Twelve trailing blanks close the record.
                strRegTipo71.Append(ManipuladorString.InsereBranco(12)); // Branco
            }
            catch (ArgumentOutOfRangeException ex)
            {
                base.Thread.Exception.Raise("c-EscritaFiscal", 7, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            catch (Exception)
            {
                throw;
            }

            return strRegTipo71.ToString();
        }

        /// <summary>
        /// Gera o registro tipo 74, que fornece informações sobre o inventário.
        /// </summary>
        private string RegistroTipo74(DateTime dataInventario, int codigoProduto, decimal quantidade, decimal valorProduto)
        {
            // This inventory record takes no person and does not call ObterRemetente. Every field
            // comes from the four arguments or from constants.
            StringBuilder strRegTipo74 = new StringBuilder(126, 126);
            try
            {
                strRegTipo74.Append("74");
                strRegTipo74.Append(dataInventario.Year.ToString() + dataInventario.Month.ToString("00") + dataInventario.Day.ToString("00"));
                // The integer product code is turned into text and right-padded with spaces to 14
                // positions.
                strRegTipo74.Append(ManipuladorString.InsereEspacosDireita(codigoProduto.ToString(), 14));
                // Quantity is rounded to three decimals and passed as a string, while the value
                // uses the decimal overload, and both are 13 wide.
                strRegTipo74.Append(ManipuladorString.FormatarValor(Math.Round(quantidade, 3).ToString(), 13));
                strRegTipo74.Append(ManipuladorString.FormatarValor(valorProduto, 13));
                // A fixed "1" is followed by fourteen zeros.
                strRegTipo74.Append("1");
                strRegTipo74.Append("00000000000000");
                // Blanks of 14, 2 and 45 fill the rest, so the widths total
                // 2+8+14+13+13+1+14+14+2+45 = 126.
                strRegTipo74.Append(ManipuladorString.Repetir(ManipuladorString.Espaco, 14));
                strRegTipo74.Append(ManipuladorString.Repetir(ManipuladorString.Espaco, 2));
                strRegTipo74.Append(ManipuladorString.Repetir(ManipuladorString.Espaco, 45));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // No FormatarMessagem context is passed to the helpers here, so the raised text is
                // only the exception's own message.
                base.Thread.Exception.Raise("c-EscritaFiscal", 7, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            catch (Exception)
            {
                throw;
            }

            return strRegTipo74.ToString();
        }
    }
}
