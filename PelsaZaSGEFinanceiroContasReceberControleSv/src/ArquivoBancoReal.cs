using System;
using System.Text;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    /// <summary>
    /// Implementação de ArquivoBanco para Real
    /// </summary>
    public class ArquivoBancoReal : ArquivoBanco
    {
        #region ArquivoBancoReal

        /// <summary>
        /// Inicializa uma nova instância da classe ArquivoBancoReal
        /// </summary>
        /// <param name="brabevexPbk">brabevexPbk</param>
        public ArquivoBancoReal(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
        }

        #endregion

        #region GeraCabecalho

        /// <summary>
        /// Cria linha de Header do arquivo
        /// </summary>
        /// <param name="bordero">bordero</param>
        /// <param name="dataGravacao">Data de gravacao</param>
        /// <returns>Retorna texo referente ao registro Header</returns>
        protected override string GeraCabecalho(BorderoRemessa bordero, DateTime dataGravacao)
        {
            // The branch is limited to 4 digits and the account to 7. These match the zero-padded
            // widths used in the header and detail lines.
            string agencia = RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 4);
            string conta = RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 7);
            string nomeEmpresa = ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.Nome.ToUpper());

            // Truncated to 30 to fit the fixed company-name field.
            if (nomeEmpresa.Length > 30)
            {
                nomeEmpresa = nomeEmpresa.Substring(0, 30);
            }

            StringBuilder sb;
            sb = new StringBuilder(400, 400);

            // Fields must keep their exact widths, because the whole line has to total 400. The
            // 400-character builder throws if the sum goes over.
            sb.Append("01");
            sb.Append("REMESSA");
            sb.Append("01");
            sb.Append("COBRANCA");
            sb.Append(ManipuladorString.InsereBranco(7));
            sb.Append("0");
            sb.Append(ManipuladorString.InsereZeroEsquerda(agencia, 4));
            sb.Append("0");
            sb.Append(ManipuladorString.InsereZeroEsquerda(conta, 7));
            sb.Append(ManipuladorString.InsereBranco(7));
            sb.Append(ManipuladorString.InsereEspacosDireita(nomeEmpresa, 30));
            // "356BANCO REAL" is padded with spaces to 18 characters.
            sb.Append(ManipuladorString.InsereEspacosDireita("356BANCO REAL", 18));
            sb.Append(RecuperarData(dataGravacao));
            // Fixed text, kept as it stands.
            sb.Append("01600BPI");
            sb.Append(ManipuladorString.InsereBranco(286));
            // The header is always record 000001, which is why GerarArquivoRemessa starts details
            // at 2.
            sb.Append("000001");
            return sb.ToString();
        }

        #endregion

        #region GeraDetalhe

        /// <summary>
        /// Cria linha de detalhe do arquivo
        /// </summary>
        /// <param name="bordero">bordero</param>
        /// <param name="documento">documento</param>
        /// <param name="sequencial">sequencial</param>
        /// <returns>Gera linha de detalhe do arquivo</returns>
        protected override string GeraDetalhe(BorderoRemessa bordero, DocumentosReceber documento, int sequencial)
        {
            string cnpjEmpresa = ManipuladorString.RetornaTextoSemFormatacao(EmpresaCorrente.Pessoa.CNP);
            string agencia = RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 4);
            string conta = RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 7);

            // Loads the issuing company of the document by code, so its AutoId can go into
            // nossoNumero.
            Empresa empEmissaoAux = new Empresa(brabevexPb);
            empEmissaoAux.Codigo = documento.EmpresaDocumento;
            empEmissaoAux.Load();

            int autoIdEmpresaEmissao = empEmissaoAux.AutoId;
            // Padrão SGE: IdEmpresa*IDTipo*NumeroDocumento*Serie
            string nossoNumero = autoIdEmpresaEmissao + "*" + documento.TipoDocumentoDocumento.EKey + "*" + documento.NumeroDocumento + "*" + documento.Serie;

            // == Cabeçalho do Lote
            string convenio = bordero.CarteiraBordero.ConvenioHead;
            // Converts the wallet number to an integer, which drops leading zeros. Non-numeric
            // text throws a FormatException. The value is later padded to 1 digit, so values of 10
            // or more widen the line.
            string carteira = Convert.ToInt32(bordero.CarteiraBordero.NumeroCarteira).ToString("0");
            string ocorrencia = bordero.CarteiraBordero.OcorrenciaCarteira;
            // The open amount: total due, minus principal received, plus the renegotiated amount.
            // The same formula feeds the trailer sum.
            decimal total = documento.TotalaReceber - documento.TotalPrincipalRecebido + documento.TotalaReceberRenegociado;
            // Removing the decimal separator (',' or '.') from the rounded value gives cents.
            // Example: 123.5 becomes "123,50", then "12350".
            string valorTitulo = ManipuladorString.Remover(Decimal.Round(total, 2).ToString(), ',', '.');

            string carteiraTipoDoc = bordero.CarteiraBordero.Especie;
            string etapaProvedor = bordero.CarteiraBordero.PrazoProtesto.ToString();
            string aceite = "N";


            string juros = string.Empty;
            if (documento.ClienteDocumento.CobrarJuros)
            {
                // Daily interest is total times JurosDiarios, rounded to 2 places, then the decimal
                // separator is removed. When CobrarJuros is false, juros stays empty and is zero-padded to
                // 12.
                juros = ManipuladorString.Remover(Convert.ToString(Math.Round((total * bordero.JurosDiarios), 2)), ',', '.');
            }
            string valorDesc1 = "0000000000000";
            string valorDesc2 = "0000000000000";
            // Chooses the registration type only by the length of CNP: 11 digits (CPF) against
            // anything else.
            string codigoInscricao = documento.ClienteDocumento.PessoaCliente.CNP.Length == 11 ? "01" : "02";
            string cpfCnpj = documento.ClienteDocumento.PessoaCliente.CNP;
            string nome = documento.ClienteDocumento.PessoaCliente.Nome;
            if (nome.Length > 40)
            {
                nome = nome.Substring(0, 40);
            }
            string enderecoCliente = string.Empty;
            string cepCliente = string.Empty;
            string cidadeCliente = string.Empty;
            string bairroCliente = string.Empty;
            string estadoCliente = string.Empty;

            // A billing address with an empty street leaves all address fields empty. Only a null
            // billing address falls back to the person's own address.
            if (documento.ClienteDocumento.EnderecoCobranca != null)
            {
                if (!documento.ClienteDocumento.EnderecoCobranca.Logradouro.Equals(string.Empty))
                {
                    enderecoCliente = documento.ClienteDocumento.EnderecoCobranca.Logradouro + "," + documento.ClienteDocumento.EnderecoCobranca.Numero + " " + documento.ClienteDocumento.EnderecoCobranca.Complemento;
                    bairroCliente = documento.ClienteDocumento.EnderecoCobranca.Bairro;
                    cepCliente = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.EnderecoCobranca.CEP);
                    cidadeCliente = documento.ClienteDocumento.EnderecoCobranca.Cidade.Nome;
                    estadoCliente = documento.ClienteDocumento.EnderecoCobranca.EstadoEndereco.Sigla;
                }
            }
            else
            {
                enderecoCliente = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Logradouro + "," + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Numero + " " + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Complemento;
                bairroCliente = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Bairro;
                cepCliente = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.CEP);
                cidadeCliente = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Cidade.Nome;
                estadoCliente = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            // Each value is truncated to its field width: address 40, district 12, city 15. CEP
            // and state are appended without padding, so their length changes the line width.
            if (enderecoCliente.Length > 40)
            {
                enderecoCliente = enderecoCliente.Substring(0, 40);
            }
            if (bairroCliente.Length > 12)
            {
                bairroCliente = bairroCliente.Substring(0, 12);
            }
            if (cidadeCliente.Length > 15)
            {
                cidadeCliente = cidadeCliente.Substring(0, 15);
            }

            StringBuilder sb;
            sb = new StringBuilder(400, 400);

            sb.Append("10");  //Identificacão do registro
            sb.Append("2");  //Identificação do tipo Cliente
            sb.Append(ManipuladorString.InsereZeroEsquerda(cnpjEmpresa,14)); //CNPJ da empresa
            sb.Append("0"); //Zero
            sb.Append(ManipuladorString.InsereZeroEsquerda(agencia, 4)); //Agência da Empresa
            sb.Append("0"); //Zero
            sb.Append(ManipuladorString.InsereZeroEsquerda(conta, 7)); //Conta da empresa
            sb.Append(ManipuladorString.InsereBranco(7)); //Seu número
            sb.Append(ManipuladorString.InsereEspacosDireita(nossoNumero, 25)); //Nosso número
            sb.Append("00"); // Data do segundo desconto
            sb.Append("0000000"); //Reservado (uso banco)
            sb.Append("0"); //motivo
            sb.Append("00"); //Tipo consulta pefin
            sb.Append("0"); //Entrada a credito
            sb.Append("0000000000000"); //Data do segundo desconto
            sb.Append(ManipuladorString.InsereBranco(7)); //Uso da empresa
            sb.Append(ManipuladorString.InsereZeroEsquerda(convenio, 9)); //Numero do Convênio
            sb.Append(ManipuladorString.InsereBranco(3)); //Reservado
            sb.Append(ManipuladorString.InsereZeroEsquerda(carteira, 1));  //Carteira
            sb.Append(ManipuladorString.InsereZeroEsquerda(ocorrencia, 2));  //Ocorrência
            // Truncated only after its 25-character use above. This 10-character field holds the
            // first 10 characters of the same value.
            if (nossoNumero.Length > 10)
            {
                nossoNumero = nossoNumero.Substring(0, 10);
            }
            sb.Append(ManipuladorString.InsereEspacosDireita(nossoNumero, 10)); //Número do documento
            // The due-date field takes DataQuitacao.
            sb.Append(this.RecuperarData(documento.DataQuitacao)); //Vencimento
            sb.Append(ManipuladorString.InsereZeroEsquerda(valorTitulo, 13)); //Valor do título
            sb.Append("356"); //Número do banco 
            sb.Append("00000");
            sb.Append(ManipuladorString.InsereZeroEsquerda(carteiraTipoDoc, 2)); //Espécie do título
            sb.Append(aceite); //Aceite (Sempre N)
            sb.Append(this.RecuperarData(documento.DataEmissao)); //dataEmissão
            sb.Append(ManipuladorString.InsereZeroEsquerda(etapaProvedor, 2)); // Primieira instrução(protesto automático,' ')
            sb.Append(ManipuladorString.InsereBranco(2)); // Segunda instrução(protesto automático,' ')
            sb.Append("0"); //Reservado(uso banco)
            sb.Append(ManipuladorString.InsereZeroEsquerda(juros, 12)); //Juros de mora
            sb.Append("888888"); //Reservado (uso banco)
            sb.Append(valorDesc1); //Valor desconto 1
            sb.Append("0000000000000"); //Reservado(uso banco)
            sb.Append(valorDesc2); //Valor desconto 2
            sb.Append(codigoInscricao); //Codigo de inscrição
            if (codigoInscricao == "01")
            {
                // Splits CNP into the leading digits (zero-padded to 9), a fixed branch "000", and
                // the last 2 characters as the check value. Example: "12345678901" gives
                // "123456789", "000", "01".
                sb.Append(ManipuladorString.InsereZeroEsquerda(cpfCnpj.Substring(0, (cpfCnpj.Length - 2)), 9)); //Número inscrição
                sb.Append("000"); //Filial inscrição 
                sb.Append(ManipuladorString.InsereZeroEsquerda(cpfCnpj.Substring((cpfCnpj.Length - 2), 2), 2)); //Controle inscrição
            }
            else
            {
                sb.Append(ManipuladorString.InsereZeroEsquerda(cpfCnpj, 14)); //Inscrição cliente
            }
            sb.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(nome.ToUpper()), 40)); //Nome do cliente
            sb.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(enderecoCliente.ToUpper()), 40)); //Endereço do cliente
            sb.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(bairroCliente.ToUpper()), 12)); //Bairro do cliente
            sb.Append(cepCliente); //Cep do cliente
            sb.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(cidadeCliente.ToUpper()), 15)); //Cidade do cliente
            sb.Append(estadoCliente); //UF cliente
            sb.Append(ManipuladorString.InsereBranco(40)); //Sacador avalista / Mensagem 3
            sb.Append("0"); //Reservado(uso banco)
            sb.Append("07");  //Codigo (deixar fixo 07)
            // Must be the value passed in by GerarArquivoRemessa, so that detail records stay
            // consecutive after the header.
            sb.Append(sequencial.ToString("000000"));  //Sequencial do arquivo
            return sb.ToString();
        }

        #endregion

        #region GeraTrailler

        /// <summary>
        /// Cria linha de Trailler do arquivo
        /// </summary>
        /// <param name="sequencial">sequencial</param>
        /// <param name="soma">soma</param>
        /// <returns>Retorna texo referente ao registro Trailler</returns>
        protected override string GeraTrailler(int sequencial, decimal soma)
        {
            StringBuilder sb;
            sb = new StringBuilder(400, 400);

            sb.Append("9");
            // Detail count: sequencial is the count plus 2. Example: 3 documents give sequencial 5
            // and a count of "000003".
            sb.Append((sequencial - 2).ToString("000000"));
            // Total of the open amounts in cents, zero-padded to 13. It follows the same
            // separator removal as the detail values.
            sb.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.Remover(Decimal.Round(soma, 2).ToString(), ',', '.'), 13));
            // 1 + 6 + 13 + 374 + 6 = 400 characters.
            sb.Append(ManipuladorString.InsereBranco(374));
            sb.Append(sequencial.ToString("000000"));
            return sb.ToString();
        }

        #endregion
    }
}
