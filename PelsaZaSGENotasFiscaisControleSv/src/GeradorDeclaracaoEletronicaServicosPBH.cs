/*
 * Builds a fixed-width text declaration of services taken: a header record "H" with the declaring
 * company's municipal registration, then one "R" record per entry invoice of the current company
 * in the date range that is not status "C" and has services above zero. Gerar clears the buffers,
 * writes the header, walks the invoices through the cursor property TemMaisNotasFiscais, and ends
 * in Terminar, which aborts with the collected messages if any record logged an error. Every field
 * goes through the PreencherCampo overloads, which pad or cut each value to its width and append
 * it to the shared builder sb.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brabevex.Context;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using System.Text.RegularExpressions;


namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public class GeradorDeclaracaoEletronicaServicosPBH : BrabevexControlSv
    {
        private DateTime dataInicial;
        private DateTime dataFinal;

        #region Construtores
        public GeradorDeclaracaoEletronicaServicosPBH(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, TipoOperacaoNF tipoOperacao)
            : base(brabevexPb)
        {
            this.dataFinal = dataFinal;
            this.dataInicial = dataInicial;
            filtroTipoOperacao = tipoOperacao;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// sb accumulates the whole file and sbErros the validation messages; Iniciar empties both
        /// at the start of each Gerar.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        StringBuilder sbErros = new StringBuilder();
        TipoOperacaoNF filtroTipoOperacao = null;

        public string ConteudoArquivoRemessa
        {
            get { return sb.ToString(); }
        }

        Empresa _empresaDeclarante = null;
        private Empresa EmpresaDeclarante
        {
            get 
            {
                // Loaded on first use and then kept for the life of the instance.
                if (_empresaDeclarante == null)
                    _empresaDeclarante = new ControleEmpresa(brabevexPb).EmpresaCorrente;
                
                return _empresaDeclarante;
            }
        }

        NotasFiscaisEntrada _notasFiscais = null;
        private NotasFiscaisEntrada NotasFiscais
        {
            get
            {
                // The set is queried and loaded only once, so the period and operation filter are
                // those given to the constructor; the date bounds are inclusive on both ends, and
                // a null tipoOperacao means no operation filter.
                if (_notasFiscais == null)
                {
                    _notasFiscais = new NotasFiscaisEntrada(brabevexPb);
                    _notasFiscais.FilterByDataEmissao(">=", dataInicial);
                    _notasFiscais.FilterByDataEmissao("<=", dataFinal);
                    _notasFiscais.FilterByEmpresaNota(new ControleEmpresa(brabevexPb).EmpresaCorrente);
                    _notasFiscais.FilterByStatusNota("!=", "C");
                    
                    if (filtroTipoOperacao != null)
                    {
                        _notasFiscais.FilterByTipoOperacaoNota(filtroTipoOperacao);
                    }

                    _notasFiscais.FilterByValorServicos(">", 0);                    
                    _notasFiscais.LoadSet();
                }
                return _notasFiscais;
            }
        }

        bool flagPrimeiraNota = false;
        /// <summary>
        /// Reading this property moves the cursor: the first read after Iniciar keeps the current
        /// object, and each later read calls MoveNext, so it must be read exactly once per record.
        /// </summary>
        private bool TemMaisNotasFiscais
        {
            get
            {
                if (NotasFiscais.HasObjects)
                {
                    if (flagPrimeiraNota)
                    {
                        flagPrimeiraNota = false;
                    }
                    else
                    {
                        NotasFiscais.MoveNext();
                    }

                    return !NotasFiscais.IsAfterLast;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region Métodos Públicos

        public void Gerar()
        {
            Iniciar();
            GerarRegistroH();
            while (TemMaisNotasFiscais)
            {
                GerarRegistroR();
            }
            Terminar();

        }
        #endregion

        #region Métodos Privados

        private void GerarRegistroH()
        {
            PreencherInicio();
            PreencherCampo("H");
            PreencherCampoInscricaoMunicipal(EmpresaDeclarante.Pessoa.InscrMunicipal);
            PreencherCampo("100");
            PreencherFim();
        }

        private void GerarRegistroR()
        {
            // The supplier's creditor person is the provider and the declaring company's person is
            // the taker.
            NotaFiscalEntrada nfe = NotasFiscais.CurrentObject;
            Pessoa prestador = this.NotasFiscais.CurrentObject.Fornecedor.PessoaCredor;
            Endereco enderecoP = this.NotasFiscais.CurrentObject.Fornecedor.PessoaCredor.EnderecoPessoa;
            Pessoa tomador = EmpresaDeclarante.Pessoa;
            decimal valorImpostos = 0;
            decimal percentual = 0;
            decimal baseCalculo = 0;

            ImpostosNFE impostos = new ImpostosNFE(brabevexPb);
            impostos.FilterByNFEOrigem(NotasFiscais.CurrentObject);
            impostos.LoadSet();
            // valorImpostos sums every tax of the invoice, while percentual and base come from the
            // tax identified as "ISS"; if several match, the last one wins.
            foreach (ImpostoNFE imp in impostos)
            {
                valorImpostos += imp.Valor;
                if (imp.ImpostoNota.Identificacao == "ISS")
                {
                    percentual = imp.Percentual;
                    baseCalculo = imp.ValorBaseCalculo;
                }
            }

            PreencherInicio();
            PreencherCampo("R");
            // The emission date fills two consecutive date fields, each "dd/MM/yyyy".
            PreencherCampo(nfe.DataEmissao);
            PreencherCampo(nfe.DataEmissao);

            String serie = nfe.Serie;
            // A null or empty series is written as "S", padded to "S " in its two-character field.
            if ((serie == null) || (serie == string.Empty))
            {
                serie = "S";
            }
            PreencherCampo(serie, 2);
            PreencherCampo("U");

            String codigo = (nfe.NaturezaOperacaoISS != null ? nfe.NaturezaOperacaoISS.Codigo : String.Empty);
            // A missing ISS nature is logged as an error but the record is still written with a
            // blank one-character field; Terminar then stops the generation.
            if (codigo == String.Empty)
            {
                RegistrarErro(nfe, "Natureza da operação para ISS não informada.", String.Empty);
            }
            PreencherCampo(codigo, 1);

            PreencherCampo(nfe.Numero, 9);

            // Example: ValorTotal 1000 and taxes summing 50 give "1050.00", zero-padded on the
            // left to "00000001050.00".
            PreencherCampo(nfe.ValorTotal + valorImpostos, 15);
            // Falls back to the invoice's ValorServicos when no ISS base above zero was found.
            decimal valorBaseCalcISS = baseCalculo > 0 ? baseCalculo : nfe.ValorServicos;
            PreencherCampo(valorBaseCalcISS, 15);
            // Example: a percentual of 0.05 becomes 5, written as "5.00" and padded to "05.00".
            PreencherCampo(percentual * 100, 5);
            PreencherCampo(0, 6);
            PreencherCampo(0, 6);
            PreencherCampo(string.Empty, 30);
            PreencherCampoInscricaoMunicipal(prestador.InscrMunicipal);
            // Type "J" puts the document in the 14-digit CNPJ slot and zeros in the CPF slot; any
            // other type does the reverse.
            if (prestador.Tipo == "J") // Jurídica
            {
                PreencherCampoCNPJ(prestador.CNP);
                PreencherCampoCPF(string.Empty);
            }
            else // Física
            {
                PreencherCampoCNPJ(string.Empty);
                PreencherCampoCPF(prestador.CNP);
            }
            PreencherCampo(prestador.RazaoSocial, 40);
            PreencherCampo("RUA", 10);
            PreencherCampo(enderecoP.Logradouro, 50);
            PreencherCampo(enderecoP.Numero, 6);
            PreencherCampo(enderecoP.Complemento, 20);
            PreencherCampo("BAIRRO", 10);
            PreencherCampo(enderecoP.Bairro, 50);
            PreencherCampo(enderecoP.Cidade.Nome, 30);
            PreencherCampo(enderecoP.EstadoEndereco.Sigla, 2);
            PreencherCampo(enderecoP.CEP, 8);
            PreencherCampo(string.Empty, 2);
            // Without a service municipality, the name and state fields are filled with 32 spaces.
            if (nfe.MunicipioPrestacaoServico != null)
            {
                PreencherCampo(nfe.MunicipioPrestacaoServico.Nome, 30);
                PreencherCampo(nfe.MunicipioPrestacaoServico.EstadoMunicipio.Sigla, 2);
            }
            else
            {
                PreencherCampo(string.Empty, 30);
                PreencherCampo(string.Empty, 2);
            }
            PreencherCampoInscricaoMunicipal(tomador.InscrMunicipal);
            if (tomador.Tipo == "J") // Jurídica
            {
                PreencherCampoCNPJ(tomador.CNP);
                PreencherCampoCPF(string.Empty);
            }
            else // Física
            {
                PreencherCampoCNPJ(string.Empty);
                PreencherCampoCPF(tomador.CNP);
            }
            PreencherCampo(tomador.RazaoSocial, 40);
            PreencherCampo("RUA", 10);
            PreencherCampo(tomador.EnderecoPessoa.Logradouro, 50);
            PreencherCampo(tomador.EnderecoPessoa.Numero, 6);
            PreencherCampo(tomador.EnderecoPessoa.Complemento, 20);
            PreencherCampo("BAIRRO", 10);
            PreencherCampo(tomador.EnderecoPessoa.Bairro, 50);
            PreencherCampo(tomador.EnderecoPessoa.Cidade.Nome, 30);
            PreencherCampo(tomador.EnderecoPessoa.EstadoEndereco.Sigla, 2);
            PreencherCampo(tomador.EnderecoPessoa.CEP, 8);
            // Written as a single character taken from the provider's OptanteSimples.
            PreencherCampo(prestador.OptanteSimples, 1);
            PreencherCampo(string.Empty, 30);
            PreencherCampo(string.Empty, 10);
            PreencherFim();
        }

        private void Iniciar()
        {
            // Setting the flag makes the first cursor read stay on the first loaded invoice.
            sb.Remove(0, sb.Length);
            sbErros.Remove(0, sbErros.Length);
            flagPrimeiraNota = true;
        }

        private void PreencherCampo(DateTime data)
        {
            // Special-character removal is off so the slashes of the date survive; the field is 10
            // characters.
            PreencherCampo(data.ToString("dd/MM/yyyy"), false);
        }

        private void PreencherCampo(decimal valor, int tamanho)
        {
            // Decimal.Round rounds to even, so 12.345 becomes 12.34; the comma is replaced by a
            // dot so a culture with comma decimals still writes "12.34", zero-padded on the left
            // to the width.
            valor = Decimal.Round(valor, 2);
            PreencherCampo(valor.ToString("0.00").Replace(',', '.'), tamanho, '0', true, false);
        }

        private void PreencherCampo(int valor, int tamanho)
        {
            PreencherCampo(valor.ToString(), tamanho, '0', true, false);
        }

        private void PreencherCampo(string valor)
        {
            // The width equals the value's own length, so nothing is padded or cut, but accents
            // and formatting are removed.
            PreencherCampo(valor, valor == null ? 0 : valor.Length, ' ', false, true);
        }

        private void PreencherCampo(string valor, bool removerCaracteresEspeciais)
        {
            PreencherCampo(valor, valor == null ? 0 : valor.Length, ' ', false, removerCaracteresEspeciais);
        }

        private void PreencherCampo(string valor, int tamanho)
        {
            PreencherCampo(valor, tamanho, ' ', false);
        }

        private void PreencherCampo(string valor, int tamanho, char paddingChar, bool alinharDireita)
        {
            PreencherCampo(valor, tamanho, paddingChar, alinharDireita, true);
        }

        /// <summary>
        /// Every other overload ends here; null becomes empty, the value is padded to tamanho and
        /// then cut to exactly tamanho characters.
        /// </summary>
        private void PreencherCampo(string valor, int tamanho, char paddingChar, bool alinharDireita, bool removerCaracteresEspeciais)
        {

            if (valor == null)
            {
                valor = String.Empty;
            }

            if (removerCaracteresEspeciais)
            {
                valor = ManipuladorString.RemoveAcentuacaoFormatacao(valor);
            }
            
            if (alinharDireita)
            {                
                valor = valor.PadLeft(tamanho, paddingChar);
            }
            else
            {
                valor = valor.PadRight(tamanho, paddingChar);
            }

            // Padding never shortens, so Substring is always in range; cutting keeps the leftmost
            // characters even for right-aligned values, e.g. "1234567" in width 5 gives "12345".
            sb.Append(valor.Substring(0, tamanho));
        }

        private void PreencherCampoCPF(string cpf)
        {
            // Keeps only digits, e.g. "123.456.789-09" becomes "12345678909"; an empty value
            // becomes eleven zeros.
            cpf = Regex.Replace(cpf, "[^0-9]", string.Empty);
            PreencherCampo(cpf, 11, '0', true);
        }

        private void PreencherCampoCNPJ(string cnpj)
        {
            // Keeps only digits and left-pads with zeros to 14, so an empty CNPJ becomes fourteen
            // zeros.
            cnpj = Regex.Replace(cnpj, "[^0-9]", string.Empty);
            PreencherCampo(cnpj, 14, '0', true);
        }
        
        /// <summary>
        /// Remove caracteres que não sejam letras ou números. 
        /// Preenche o que sobrar com '0' à esquerda e trunca à direta se necessário, 
        /// de forma que o campo fique com exatamente 11 caracteres.
        /// </summary>
        /// <param name="inscricao"></param>
        private void PreencherCampoInscricaoMunicipal(string inscricao)
        {
            inscricao = Regex.Replace(inscricao, "[^0-9A-Za-z]", String.Empty);
            PreencherCampo(inscricao, 11, '0', true);
        }

        private void PreencherFim()
        {
            sb.Append(Environment.NewLine);
        }

        private void PreencherInicio()
        {
        }

        private void RegistrarErro(NotaFiscalEntrada nfe, string msg, string detalhe)
        {
            // Each message takes one line as "msg: detalhe: Nota fiscal: ..."; an empty detalhe
            // leaves "msg: : Nota fiscal: ...".
            sbErros.AppendFormat("{0}: {1}: Nota fiscal: {2}{3}", msg, detalhe, nfe.PsFormat(), Environment.NewLine);
        }

        private void Terminar()
        {
            if (TeveErro())
            {
                // The messages are raised through the thread's exception channel and then a plain
                // Exception is thrown, so Gerar never returns normally when an error was logged.
                Thread.Exception.Raise(
                    "OfficeManager", 
                    BrabevexExceptionLayers.BLL, 
                    "A geração do arquivo não foi concluída devido aos seguintes impecilhos." + Environment.NewLine + Environment.NewLine + sbErros.ToString());

                throw new Exception();
            }
        }

        private bool TeveErro()
        {
            return sbErros.Length > 0;
        }

        #endregion
    }
}
