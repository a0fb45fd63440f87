using System;
using System.Text;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.ControleSv;

using PelsaZa.SGE.Entidade;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {

        #region MÉTODOS QUE MANIPULAM O LAYOUT PARA O SINTEGRA

        /// <summary>
        /// REGISTRO TIPO 75 = Código de Produto ou Serviço:
        /// </summary>
        /// <param name="periodo"></param>
        /// <param name="codigoProdutoServico"></param>
        /// <param name="classificacao"></param>
        /// <param name="descricao"></param>
        /// <param name="unidadeMedida"></param>
        /// <param name="aliquotaICMS"></param>
        /// <param name="baseCalculoICMS"></param>
        /// <param name="item"></param>
        /// <param name="notaFiscal"></param>
        /// <param name="entradaSaida"></param>
        /// <returns></returns>
        private string RegistroTipo75(PeriodoFiscal periodo, string codigoProdutoServico,
                                            ClassificacaoFiscal classificacao, string descricao,
                                            string unidadeMedida, decimal aliquotaICMS, decimal baseCalculoICMS,
                                            string item, string notaFiscal, string entradaSaida)
        {
            // Variáveis
            string _codigoFiscal = string.Empty;
            decimal _percentualIPI = 0;

            // Recuperar o código fiscal da ClassificacaoFiscal
            if (classificacao != null)
            {
                // The rate is stored as a fraction and written as a percentage, so 0.15 becomes
                // 15. With no classification, the rate stays 0 and the fiscal code stays empty, so
                // the field is padded with blanks.
                _percentualIPI = classificacao.PercentualIPI * 100;
                _codigoFiscal = ManipuladorString.RetornaTextoSemFormatacao(classificacao.CodigoFiscal);

                // This check runs before the configuration is read. A classification code longer
                // than 8 digits raises an error even when the "cod" setting would later replace it
                // with the product code.
                if (_codigoFiscal.Length > 8)
                {
                    Thread.Exception.Raise("c-EscritaFiscal"
                           , 7
                           , "O código fiscal da classificação fiscal do item " + item +
                             " da nota fiscal de " + entradaSaida + " " + notaFiscal + " está incorreto. " +
                             "A quantidade de dígitos é maior do que 8.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }

            // The configuration is loaded for the current company on every call. The "cod" choice
            // therefore follows that company's setting.
            ConfiguracaoEscritaFiscal configuracaoEscritaFiscal = new ConfiguracaoEscritaFiscal(this.brabevexPb);
            configuracaoEscritaFiscal.Empresa = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;
            configuracaoEscritaFiscal.Load();

            // Verificar se o campo do Código do ClassificacaoFiscal será o código do produto ou serviço
            if (configuracaoEscritaFiscal.TipoCodArqMagSintegra.Equals("cod"))
            {
                // With the "cod" setting, the product code fills the 8-character fiscal code
                // field. It is silently cut to its first 8 characters instead of raising the error
                // used for classification codes. The copy is taken before the product code itself
                // is cut to 14 below.
                _codigoFiscal = codigoProdutoServico;

                if (_codigoFiscal.Length > 8)
                {
                    _codigoFiscal = _codigoFiscal.Substring(0, 8);
                }
            }

            // Manipular o tamanho do campo do Código do Produto ou Serviço
            if (codigoProdutoServico.Length > 14)
            {
                codigoProdutoServico = codigoProdutoServico.Substring(0, 14);
            }

            // Manipula o tamanho do campo do Item (descrição)
            if (descricao.Length > 53)
            {
                // The description is cut before accents are removed. The 53-character field width
                // assumes the accent removal does not lengthen the text.
                descricao = descricao.Substring(0, 53);
            }

            //Retira acento dos campos de descrição e unidade de medida
            descricao = descricao.FormatarSemAcentuacao();
            unidadeMedida = unidadeMedida.FormatarSemAcentuacao();

            // Manipula a alíquota do ICMS em porcentagem
            aliquotaICMS = aliquotaICMS * 100;

            //Envio de dados ao layout padrão do SINTEGRA
            StringBuilder linha = new StringBuilder(126, 126);

            try
            {
                linha.Append("75");

                // Year, month and day concatenated give yyyyMMdd, 8 characters for a four-digit
                // year. Only the year has no zero-padding.
                linha.Append(string.Concat(periodo.DataInicio.Year.ToString(), periodo.DataInicio.Month.ToString("00"),
                                                                               periodo.DataInicio.Day.ToString("00")));

                linha.Append(string.Concat(periodo.DataFim.Year.ToString(), periodo.DataFim.Month.ToString("00"),
                                                                               periodo.DataFim.Day.ToString("00")));

                linha.Append(codigoProdutoServico.InsereEspacosDireita(14, FormatarMessagem("Código do Produto ou Serviço",
                                                                       notaFiscal, codigoProdutoServico,
                                                                       "14")));

                linha.Append(_codigoFiscal.InsereEspacosDireita(8));

                linha.Append(descricao.InsereEspacosDireita(53));

                linha.Append(unidadeMedida.InsereEspacosDireita(6, FormatarMessagem("Unidade de Medida", notaFiscal,
                                                                            unidadeMedida, "6")));

                linha.Append(_percentualIPI.FormatarValor(5, FormatarMessagem("Alíquota IPI", notaFiscal,
                                                                    _percentualIPI.ToString("F"), "5")));

                linha.Append(aliquotaICMS.FormatarValor(4, FormatarMessagem("Alíquota ICMS", notaFiscal,
                                                  aliquotaICMS.ToString("F"), "4")));

                // Redução da Base de cálculo do ICMS (5)
                linha.Append("00000");

                // Base do cálculo do ICMS (13)
                linha.Append(baseCalculoICMS.FormatarValor(13, FormatarMessagem("Base de Cálculo do ICMS", notaFiscal,
                                                             baseCalculoICMS.ToString("F"), "13")));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // This path catches appends that would push the record past 126 characters. It
                // reports the framework message under code 7 and rethrows with the full
                // description.
                Thread.Exception.Raise("c-EscritaFiscal"
                           , 7
                           , ex.Message);
                throw new Exception(Thread.Exception.FullDescription);
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return linha.ToString();
        }


        /// <summary>
        /// REGISTRO TIPO 85 = Redestinação de Produtos
        /// </summary>
        /// <param name="periodo"></param>
        /// <returns></returns>
        private string RegistroTipo85(PeriodoFiscal periodo, ref int contTipo85)
        {
            // Coleção de DF
            DeclaracoesExportacao declExportacao = new DeclaracoesExportacao(this.brabevexPb);
            declExportacao.FilterByPeriodoFiscal(periodo);

            DeclaracoesExportacaoDF declaracaoDF = new DeclaracoesExportacaoDF(this.brabevexPb);
            declaracaoDF.FilterByDeclaracaoExportacao(declExportacao);
            declaracaoDF.LoadSet();

            StringBuilder linha = new StringBuilder();
            int cont = 0;

            foreach (DeclaracaoExportacaoDF objDF in declaracaoDF)
            {
                linha.Append("85");
                // PadLeft fills short numbers with leading zeros. Substring then keeps the
                // leftmost 11 characters when the number is longer, so the field is always exactly
                // 11 wide. The same pattern applies to the other padded numeric fields here.
                linha.Append(objDF.DeclaracaoExportacao.Numero.PadLeft(11, '0').Substring(0, 11));
                linha.Append(objDF.DeclaracaoExportacao.Data.ToString("yyyyMMdd"));
                // Natureza "0" is written as "1". Every other value, including empty, is written
                // as "2".
                linha.Append(objDF.DeclaracaoExportacao.Natureza == "0" ?
                                        "1" : "2");
                linha.Append(objDF.DeclaracaoExportacao.RegistroExportacaoNumero.PadLeft(12, '0').Substring(0, 12));
                // An unset date (DateTime.MinValue) is written as eight zeros instead of 00010101.
                linha.Append(objDF.DeclaracaoExportacao.RegistroExportacaoData == DateTime.MinValue
                               ? "00000000" : objDF.DeclaracaoExportacao.RegistroExportacaoData.ToString("yyyyMMdd"));
                linha.Append(objDF.DeclaracaoExportacao.ConhecimentoEmbarqueNumero.PadLeft(16, '0').Substring(0, 16));
                linha.Append(objDF.DeclaracaoExportacao.ConhecimentoEmbarqueData == DateTime.MinValue
                               ? "00000000" : objDF.DeclaracaoExportacao.ConhecimentoEmbarqueData.ToString("yyyyMMdd"));
                linha.Append(objDF.DeclaracaoExportacao.TipoConhecimentoTransporte);

                // Código do Pais
                string codPais = objDF.DeclaracaoExportacao.PaisDestino.CodigoBACEN.PadLeft(4, '0');
                // Unlike the other fields, the country code keeps its rightmost 4 characters. For
                // example, "12345" becomes "2345", and "58" becomes "0058".
                linha.Append(codPais.Substring(codPais.Length - 4, 4));

                // GeraNumeracaoContainer1232108
                linha.Append(string.Empty.PadRight(8, '0'));

                // Data da Averbação
                linha.Append(objDF.DeclaracaoExportacao.DataAverbacao.ToString("yyyyMMdd"));

                // DadosDF
                linha.Append(objDF.DocumentoFiscalExportacao.Numero.PadLeft(6, '0').Substring(0, 6));
                linha.Append(objDF.DocumentoFiscalExportacao.DataEmissao.ToString("yyyyMMdd"));
                linha.Append(objDF.DocumentoFiscalExportacao.Modelo.PadLeft(2, '0').Substring(0, 2));
                linha.Append(objDF.DocumentoFiscalExportacao.Serie.PadLeft(3, '0').Substring(0, 3));

                // Branco
                linha.Append(string.Empty.PadLeft(19, ' '));

                cont++;
                // The separator goes only between records, so the returned block has no trailing
                // newline. With no objects, an empty string is returned.
                if (cont < declaracaoDF.ObjectsCount)
                {
                    linha.Append(Environment.NewLine);
                }
            }

            // The caller receives the number of type 85 lines written, for the closing totals. It
            // is 0 when the set is empty.
            contTipo85 = declaracaoDF.HasObjects ? declaracaoDF.ObjectsCount : 0;
            return linha.ToString();
        }


        /// <summary>
        /// Sem Movimento de Entradas - SME
        /// </summary>
        /// <param name="periodo"></param>
        /// <returns></returns>
        private string RegistroTipo88SME(PeriodoFiscal periodo)
        {
            // CNP
            string cnp = periodo.FiltroEmpresa.Pessoa.CNP.RetornaTextoSemFormatacao();

            //Envio de dados ao layout padrão do SINTEGRA
            StringBuilder linha = new StringBuilder(126, 126);

            // Registro Tipo 88
            linha.Append("88");
            // Record width is 2+3+14+34+73 = 126, matching the builder's fixed capacity.
            linha.Append("SME");
            linha.Append(cnp.InsereZeroEsquerda(14));
            linha.Append("Sem Movimento de Entradas".InsereEspacosDireita(34));
            linha.Append(ManipuladorString.InsereBranco(73));

            return linha.ToString();
        }


        /// <summary>
        /// Sem Movimento de Saidas - SMS
        /// </summary>
        /// <param name="periodo"></param>
        /// <returns></returns>
        private string RegistroTipo88SMS(PeriodoFiscal periodo)
        {
            // CNP
            string cnp = periodo.FiltroEmpresa.Pessoa.CNP.RetornaTextoSemFormatacao();

            //Envio de dados ao layout padrão do SINTEGRA
            StringBuilder linha = new StringBuilder(126, 126);

            // Registro Tipo 88
            linha.Append("88");
            // Record width is 2+3+14+34+73 = 126, matching the builder's fixed capacity.
            linha.Append("SMS");
            linha.Append(cnp.InsereZeroEsquerda(14));
            linha.Append("Sem Movimento de Saidas".InsereEspacosDireita(34));
            linha.Append(ManipuladorString.InsereBranco(73));

            return linha.ToString();
        }


        /// <summary>
        /// REGISTRO TIPO 90 = Final de Arquivo
        /// </summary>
        /// <param name="periodo"></param>
        /// <returns></returns>
        private string RegistroTipo90(PeriodoFiscal periodo, string total, int soma)
        {
            // CNP
            string cnp = periodo.FiltroEmpresa.Pessoa.CNP.RetornaTextoSemFormatacao();
            //Inscrição Estadual
            string IE = periodo.FiltroEmpresa.Pessoa.InscrEstadual.RetornaTextoSemFormatacao();

            //Envio de dados ao layout padrão do SINTEGRA
            StringBuilder linha = new StringBuilder(126, 126);

            // Record width is 2+14+14+90+5+1 = 126. The final "1" is written as a constant.
            linha.Append("90");
            linha.Append(cnp.InsereZeroEsquerda(14));
            linha.Append(IE.InsereEspacosDireita(14));
            //Para o Tipo 88
            linha.Append( (total + "99" + soma.ToString("00000000")).InsereEspacosDireita(90));
            linha.Append(ManipuladorString.InsereBranco(5));
            linha.Append("1");

            return linha.ToString();
        }

        /// <summary>
        /// Método responsável em retornar o campo remetente do registro tipo 74 e 75.
        /// </summary>
        /// <param name="pessoa"></param>
        /// <returns></returns>
        private string ObterRemetente(Pessoa pessoa, DateTime dataEmissaoRecebimento, string numeroNotaFiscal,
                                        string enderecoOrigemInscricaoEstadual, string enderecoOrigemUF)
        {
            // CNP
            string remetente = pessoa.CNP.RetornaTextoSemFormatacao();
            //Inscrição Estadual
            string inscricaoEstadual = "ISENTO";
            //Sigla do Estado onde está a pessoa
            string sigla = "EX";

            // Primeiro obtemos o País da pessoa caso seja pais brasileiro.
            if (pessoa.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                // Caso seja P.Física a caixa de texto que armazena a IE receberá o valor ISENTO.
                if (pessoa.Tipo.Equals("J"))
                {
                    // Only legal entities ("J") take their own state registration, with spaces and
                    // formatting removed. Others keep ISENTO.
                    inscricaoEstadual =
                        pessoa.InscrEstadual.Remover(ManipuladorString.Espaco).RetornaTextoSemFormatacao();
                }

                // Brazilian addresses take the state code from the address. Foreign ones keep
                // ISENTO and EX.
                sigla = pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            // Esquema de Endereco de Origem
            if (enderecoOrigemInscricaoEstadual != string.Empty)
            {
                // A non-empty origin address registration or state code overrides whatever was
                // derived from the person above.
                inscricaoEstadual = enderecoOrigemInscricaoEstadual;
            }
            if (enderecoOrigemUF != string.Empty)
            {
                sigla = enderecoOrigemUF;
            }

            // Montagem do Remetente
            StringBuilder replicaString = new StringBuilder(38, 38);
            // The sender block is exactly 38 characters: 14 CPF/CNPJ, 14 state registration, 8
            // date and 2 state code. The state code is appended without padding, so anything other
            // than 2 characters breaks the fixed capacity.
            replicaString.Append(remetente.InsereZeroEsquerda(14, FormatarMessagem("CPF/CNPJ", numeroNotaFiscal,
                                                                           remetente, "14")));
            replicaString.Append(inscricaoEstadual.InsereEspacosDireita(14, FormatarMessagem("Inscrição Estadual do Cliente/Fornecedor",
                                                                        numeroNotaFiscal, inscricaoEstadual,
                                                                        "14")));
            replicaString.Append(dataEmissaoRecebimento.Year.ToString() +
                                 dataEmissaoRecebimento.Month.ToString("00") +
                                 dataEmissaoRecebimento.Day.ToString("00"));
            replicaString.Append(sigla);

            return replicaString.ToString();
        }

        /// <summary>
        /// Campo que informa a situação da nota fiscal no SINTEGRA.
        /// </summary>
        /// <param name="situacaoNotaFiscal">Situação da nota fiscal.</param>
        /// <returns></returns>
        private string ObterSituacaoNotaFiscal(string situacaoNotaFiscal)
        {
            // Only "E" maps to "N". Every other status maps to "S".
            if (situacaoNotaFiscal.Equals("E"))
            {
                return "N";
            }
            else
            {
                return "S";
            }
        }

        /// <summary>
        /// Método que formata a mensagem de erro resultante de valor inserido 
        /// a ser inserido em campo do sintegra acima do tamanho permitido 
        /// de caracteres definido em layout sintegra.
        /// </summary>
        /// <returns></returns>
        private string FormatarMessagem(string parametro, string numeroNotaFiscal, string valorTexto,
                                        string tamanhoCampo)
        {

            // {0} is the line break, {1} the field name, {2} the invoice, {3} the offending value
            // and {4} the maximum length. The field name appears twice in the text.
            return string.Format(
                "A quantidade de caracteres do valor formatado do(a) {1} para inserção no arquivo SINTEGRA excede a quantidade de caracteres definido no LAYOUT PADRÃO SINTEGRA." +
                "{0}{0}Nota Fiscal:  {2}" +
                "{0}{1}:  {3}" +
                "{0}Tamanho máximo definido:  {4} caracteres."
                , Environment.NewLine, parametro, numeroNotaFiscal, valorTexto, tamanhoCampo);

        }

        /// <summary>
        /// Método para inserir zeros a esquerda da string.
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tamrequerido"></param>
        /// <returns></returns>
        private string InsereZeroEsquerda(string valor, int tamrequerido)
        {
            // The value is padded or truncated to exactly the required length. For example, "123"
            // at length 5 becomes "00123", and "1234567" becomes "12345", keeping the left
            // characters.
            if (valor.Length < tamrequerido)
            {
                for (int i = valor.Length; i < tamrequerido; i++)
                {
                    valor = "0" + valor;
                }
            }
            else if (valor.Length > tamrequerido)
            {
                valor = valor.Substring(0, tamrequerido);
            }

            return valor;
        }

        /// <summary>
        /// Método para inserir espaço em branco a direita da string.
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tamrequerido"></param>
        /// <returns></returns>
        private string InsereEspacosDireita(string valor, int tamrequerido)
        {
            // The value is padded with trailing spaces or cut to exactly the required length,
            // keeping the left characters. For example, "AB" at length 4 becomes "AB  ".
            if (valor.Length < tamrequerido)
            {
                for (int i = valor.Length; i < tamrequerido; i++)
                {
                    valor += " ";
                }
            }
            else if (valor.Length > tamrequerido)
            {
                valor = valor.Substring(0, tamrequerido);
            }

            return valor;
        }

        /// <summary>
        /// Only dots are removed. Other separators stay in the string.
        /// </summary>
        private string RetornaSemPonto(string ie)
        {
            return ie.Remover('.');
        }
        #endregion todos os metodos que manipulam o layout sintegra

    }
}
