using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    /// <summary>
    /// Builds one fixed-width text of service invoices for the chosen period: provided services to
    /// individuals, then to companies, then services taken. Each record is one line.
    /// </summary>
    public class GeradorGovernoDigitalISS : BrabevexControlSv
    {
        StringBuilder builder = new StringBuilder();
        DateTime dataInicial;
        DateTime dataFinal;
        int idMunicipioEmpresa;
        /// <summary>
        /// Invoice ids already written, kept apart for entry and exit invoices so one id is written
        /// at most once even if the join returns an invoice once per service item.
        /// </summary>
        ArrayList listaIdNFEJaForam = new ArrayList();
        ArrayList listaIdNFSJaForam = new ArrayList();

        Empresa empresaCorrente;

        #region Constructors
        public GeradorGovernoDigitalISS(BrabevexPersistenceBroker brabevexPb,DateTime dataInicial, DateTime dataFinal)
            : base(brabevexPb)
        {
            this.dataInicial = dataInicial;
            this.dataFinal = dataFinal;

            this.empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
            // Invoices whose municipality or address city has this id count as inside the
            // company's municipality ("D" or "S"); any other id counts as outside.
            this.idMunicipioEmpresa = empresaCorrente.Pessoa.EnderecoPessoa.Cidade.AutoId;
        }

        #endregion

        #region Private / Protected methods

        /// <summary>
        /// Keeps only digits; the first 10 form the registration and any further digits come back
        /// as check digits. Example: "123.456.789-012" gives "1234567890" with check digits "12";
        /// ten or fewer digits give empty check digits.
        /// </summary>
        private string DeterminarInscricaoMunicipal(string inscricaoMunicipal, out string digitosVerificadores)
        {
            Regex exp = new Regex("[^0-9]");

            string strApenasNumeros = exp.Replace(inscricaoMunicipal, String.Empty);

            if (strApenasNumeros.Length > 10)
            {
                digitosVerificadores = strApenasNumeros.Substring(10, strApenasNumeros.Length - 10);
                strApenasNumeros = strApenasNumeros.Substring(0, 10);
            }
            else
            {
                digitosVerificadores = String.Empty;
            }
            return strApenasNumeros;
        }

        private string DeterminarInscricaoMunicipal(NotaFiscalEntrada nf, out string digitosVerificadores)
        {
            return DeterminarInscricaoMunicipal(nf.Fornecedor.PessoaCredor.InscrMunicipal,out digitosVerificadores);
        }

        private string DeterminarInscricaoMunicipal(NotaFiscalSaida nf, out string digitosVerificadores)
        {
            return DeterminarInscricaoMunicipal(nf.ClienteNota.PessoaCliente.InscrMunicipal,out digitosVerificadores);
        }

        /// <summary>
        /// Compares the raw state registration with "ISENTO" exactly, so any other case or
        /// spacing yields "N".
        /// </summary>
        private string DeterminarIsencaoInscricaoEstadual(NotaFiscalEntrada nf)
        {
            if (nf.Fornecedor.PessoaCredor.InscrEstadual == "ISENTO")
                return "S";

            return "N";
        }

        private string DeterminarIsencaoInscricaoEstadual(NotaFiscalSaida nf)
        {
            if (nf.ClienteNota.PessoaCliente.InscrEstadual == "ISENTO")
                return "S";

            return "N";
        }

        /// <summary>
        /// Blank when no service municipality is set, "F" when it differs from the company's city,
        /// "D" when it matches.
        /// </summary>
        private string DeterminarLocalPrestacaoServico(NotaFiscalEntrada nf)
        {
            if (nf.MunicipioPrestacaoServico == null)
                return " ";

            if (nf.MunicipioPrestacaoServico.AutoId != idMunicipioEmpresa)
                return "F";

            return "D";
        }

        private string DeterminarLocalPrestacaoServico(NotaFiscalSaida nf)
        {
            if (nf.MunicipioPrestacaoServico == null)
                return " ";

            if (nf.MunicipioPrestacaoServico.AutoId != idMunicipioEmpresa)
                return "F";

            return "D";
        }

        private string DeterminarPrestadorEstabelecidoMunicipio(NotaFiscalEntrada nf)
        {
            if (nf.EnderecoFornecedor.Cidade.AutoId != idMunicipioEmpresa)
                return "N";

            return "S";
        }

        /// <summary>
        /// Uses only the first service item's code; an invoice with several services reports just
        /// that one, and an empty code is padded to blanks.
        /// </summary>
        private string DeterminarServicoPrestado(NotaFiscalEntrada nf)
        {
            ServicoPadronizado sp = nf.NotaFiscalDoItemServico[0].ServicoItem;

            if (sp != null)
                return sp.Codigo;

            return String.Empty;
        }

        private string DeterminarServicoPrestado(NotaFiscalSaida nf)
        {
            ServicoPadronizado sp = nf.NotaFiscalDoItemServico[0].ServicoItem;

            if (sp != null)
                return sp.Codigo;

            return String.Empty;
        }

        /// <summary>
        /// For entry invoices type "2" is chosen when the invoice is cancelled (StatusNota "C").
        /// </summary>
        private string DeterminarTipo(NotaFiscalEntrada nf)
        {
            string tipo;

            if (nf.StatusNota == "C")
                tipo = "2";
            else
                tipo = "1";

            return tipo;
        }

        private string DeterminarTipo(NotaFiscalSaida nf)
        {
            string tipo;

            if (nf.Cancelada)
                tipo = "2";
            else
                tipo = "1";

            return tipo;
        }

        private string DeterminarTomadorEstabelecidoMunicipio(NotaFiscalSaida nf)
        {
            if (nf.ClienteNota.PessoaCliente.EnderecoPessoa.Cidade.AutoId != idMunicipioEmpresa)
                return "N";

            return "S";
        }

        private void EncerrarRegistro()
        {
            builder.Append(Environment.NewLine);
        }

        /// <summary>
        /// Order of the three blocks sets the order of lines in the file; the builder is never
        /// cleared, so a second call appends a second copy.
        /// </summary>
        public string Gerar()
        {
            GerarRegistrosServicoPrestadoPessoasFisica();
            GerarRegistrosServicoPrestadoPessoasJuridica();
            GerarRegistrosServicoTomado();
            return builder.ToString();
        }

        /// <summary>
        /// Método que Carrega as notas de serviços prestados para pessoas físicas
        /// </summary>
        private void GerarRegistrosServicoPrestadoPessoasFisica()
        {
            NotasFiscaisSaida nfs = ObterNotasFiscaisSaidaServicoPeriodo("F");

            foreach (NotaFiscalSaida nf in nfs)
            {
                if (JaFoi(nf))
                    continue;

                // Records are built from appended fields, so the fields below must stay in layout
                // order.
                IniciarRegistro();

                // Carregando informações gerais do registro
                GerarParteRegistroServicoPrestado(nf);

                // Identificando que é pessoa física
                Registrar("1");

                // Carregando Município Prestação do Serviço (D = Município) ou ( F = Fora do Município)
                Registrar(DeterminarLocalPrestacaoServico(nf));

                EncerrarRegistro();
            }
        }

        /// <summary>
        /// Método que retorna a parte do registro que é referente a serviços prestados.
        /// </summary>
        /// <param name="nf"></param>
        private void GerarParteRegistroServicoPrestado(NotaFiscalSaida nf)
        {
            // Letra de identificação do serviço prestado
            Registrar("C");

            // Carregando Número NF
            Registrar(nf.Numero, 10);

            // Carregando Série da NF
            Registrar((nf.Serie != null ? nf.Serie.Serie : String.Empty), 10, '0', true);

            // Carregando Número NF
            Registrar(nf.Numero, 10);

            // Carregando emissão da NF
            Registrar(nf.DataEmissao);

            // Carregando Tipo da NF (1-Normal,2-Cancelada)
            Registrar(DeterminarTipo(nf));

            // Carregando Valor Total da NF
            Registrar(nf.ValorTotalNota, 12);

            // Carregando Serviço Prestado
            Registrar(DeterminarServicoPrestado(nf), 10);
        }

        /// <summary>
        /// Método que Carrega as notas de serviços prestados para pessoas jurídicas
        /// </summary>
        private void GerarRegistrosServicoPrestadoPessoasJuridica()
        {
            NotasFiscaisSaida nfs = ObterNotasFiscaisSaidaServicoPeriodo("J");

            foreach (NotaFiscalSaida nf in nfs)
            {
                // The duplicate check runs before any text is appended, so a skipped invoice
                // leaves no partial line.
                if (JaFoi(nf))
                    continue;

                string digitosVerificadoresInscrMunicipal;
                IniciarRegistro();

                // Carregando informações gerais do registro
                GerarParteRegistroServicoPrestado(nf);

                // Identificando que é pessoa juridica
                Registrar("2");

                // Carregando se o tomador é estabelecido no município (S-Sim,N-Não)
                Registrar(DeterminarTomadorEstabelecidoMunicipio(nf));
                
                // Carregando Razão Social do Cliente
                Registrar(nf.ClienteNota.PessoaCliente.RazaoSocial, 100);
                
                // Carregando Inscrição Municipal
                Registrar(DeterminarInscricaoMunicipal(nf, out digitosVerificadoresInscrMunicipal), 10, '0', true);

                // Carregando dígitos verificadores da inscrição municipal
                Registrar(digitosVerificadoresInscrMunicipal, 2);

                // Carregando CNPJ do cliente
                Registrar(nf.ClienteNota.PessoaCliente.CNP, 14);

                // Carregando se o cliente está ou não isento da inscrição estadual
                Registrar(DeterminarIsencaoInscricaoEstadual(nf));

                // Carregando Inscrição estadual
                Registrar(nf.ClienteNota.PessoaCliente.InscrEstadual, 15);

                // Carregando Endereço do Cliente
                Registrar(nf.ClienteNota.PessoaCliente.EnderecoPessoa);
                
                // Carregando Município Prestação do Serviço (D = Município) ou ( F = Fora do Município)
                Registrar(DeterminarLocalPrestacaoServico(nf));

                EncerrarRegistro();
            }
        }

        /// <summary>
        /// Método que gera os registros das notas cujos serviços foram tomados
        /// </summary>
        private void GerarRegistrosServicoTomado()
        {
            NotasFiscaisEntrada nfe = ObterNotasFiscaisEntradaServicoPeriodo();

            foreach (NotaFiscalEntrada nf in nfe)
            {
                if (JaFoi(nf))
                    continue;

                // Set by the registration call below and read in the next field, so the two calls
                // must keep this order.
                string digitosVerificadoresInscrMunicipal;
                IniciarRegistro();

                // Identificando que é serviço tomado
                Registrar("T");

                // Carregando Número NF
                Registrar(nf.Numero, 10);
                
                // Carregando Número Série
                Registrar(nf.Serie != null ? nf.Serie : String.Empty, 10, '0', true);
                
                // Data emissão NOTA
                Registrar(nf.DataEmissao);

                // Carregando Tipo da NF (1 - Normal, 2 - Cancelada)
                Registrar(DeterminarTipo(nf));
                
                // Carregando Valor total
                Registrar(nf.ValorTotal, 12);
                
                // Carregando Serviço Prestado
                Registrar(DeterminarServicoPrestado(nf), 10);
                
                // Carregando Pessoa Fornecedor (F - Física, J - Jurídica)
                Registrar(nf.Fornecedor.PessoaCredor.Tipo);
                
                // Carregando Prestador estabelecido no Município (S - Sim, N - Na)
                Registrar(DeterminarPrestadorEstabelecidoMunicipio(nf));

                // Carregando Razão Social
                Registrar(nf.Fornecedor.PessoaCredor.RazaoSocial, 100);
                
                // Carregando Inscrição Municipal
                Registrar(DeterminarInscricaoMunicipal(nf,out digitosVerificadoresInscrMunicipal), 10, '0', true);
                
                // Carregando dígitos verificadores inscrição municipal
                Registrar(digitosVerificadoresInscrMunicipal, 2);
                
                // Carregando CNPJ
                Registrar(nf.Fornecedor.PessoaCredor.CNP, 14);
                
                // Prestador Isento (S - Sim, N - Não)
                Registrar(DeterminarIsencaoInscricaoEstadual(nf));
                
                // Carregando Inscrição Estadual
                Registrar(nf.Fornecedor.PessoaCredor.InscrEstadual, 15);
                
                // Carregando Endereço do Prestador dos Serviços
                Registrar(nf.Fornecedor.PessoaCredor.EnderecoPessoa);
                
                // Carregando Município Prestação do Serviço (D = Município) ou ( F = Fora do Município)
                Registrar(DeterminarLocalPrestacaoServico(nf));

                EncerrarRegistro();                
            }
        }

        private void IniciarRegistro()
        {
        }

        /// <summary>
        /// Returns false and records the id the first time it is seen; every later call with the
        /// same id returns true.
        /// </summary>
        private bool JaFoi(NotaFiscalEntrada nfe)
        {
            if (!listaIdNFEJaForam.Contains(nfe.AutoID))
            {
                listaIdNFEJaForam.Add(nfe.AutoID);
                return false;
            }
            return true;
        }

        private bool JaFoi(NotaFiscalSaida nfs)
        {
            if (!listaIdNFSJaForam.Contains(nfs.AutoId))
            {
                listaIdNFSJaForam.Add(nfs.AutoId);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Carrega todas as notas fiscais de entrada cujos serviços foram prestados
        /// </summary>
        /// <returns></returns>
        private NotasFiscaisEntrada ObterNotasFiscaisEntradaServicoPeriodo()
        {
            // Emission dates are filtered inclusively on both ends; the inner join with service
            // items keeps only invoices that have at least one.
            NotasFiscaisEntrada notasFiscais = new NotasFiscaisEntrada(brabevexPb);
            notasFiscais.FilterByEmpresaNota(empresaCorrente);
            notasFiscais.FilterByDataEmissao(">=", dataInicial);
            notasFiscais.FilterByDataEmissao("<=", dataFinal);

            ItensNFEServico itensServico = new ItensNFEServico(brabevexPb);

            // Inner join on service items; an invoice with several items may come back more than
            // once, which the id check in the loops absorbs.
            notasFiscais.BrabevexFilterBy((short)0, String.Empty, (short)0, NotaFiscalEntrada.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, itensServico, ItemNFEServico.NFSItem_Name, 0);
            notasFiscais.SortByDataEmissao();
            notasFiscais.SortByNumero();
            notasFiscais.SortBySerie();
            notasFiscais.LoadSet();

            return notasFiscais;
        }

        /// <summary>
        /// Método que Carrega as notas de serviços prestados
        /// </summary>
        private NotasFiscaisSaida ObterNotasFiscaisSaidaServicoPeriodo(string tipoPessoa)
        {
            // Clients are narrowed by person type ("F" or "J"), so each invoice falls in only one
            // of the two provided-service blocks.
            Pessoas pessoas = new Pessoas(brabevexPb);
            pessoas.FilterByTipo(tipoPessoa);

            Clientes cliente = new Clientes(brabevexPb);
            cliente.FilterByPessoaCliente(pessoas);

            ItensNFSServico itensServico = new ItensNFSServico(brabevexPb);

            NotasFiscaisSaida notasFiscais = new NotasFiscaisSaida(brabevexPb);
            notasFiscais.FilterByClienteNota(cliente);
            notasFiscais.FilterByEmpresaNota(empresaCorrente);
            notasFiscais.FilterByDataEmissao(">=", dataInicial);
            notasFiscais.FilterByDataEmissao("<=", dataFinal);

            // Selecionando apenas as notas fiscais que têm itens do tipo serviço padronizado
            notasFiscais.BrabevexFilterBy((short)0, String.Empty, (short)0, NotaFiscalSaida.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, itensServico, ItemNFSServico.NFSItem_Name, 0);
            notasFiscais.SortByDataEmissao();
            notasFiscais.SortByNumero();
            notasFiscais.SortBySerie();

            notasFiscais.LoadSet();

            return notasFiscais;
        }

        /// <summary>
        /// Metodo que insere no arquivo um valor do tipo string, ignorando o tamanho determinado pelo layout.
        /// </summary>
        /// <param name="valor"></param>
        private void Registrar(string valor)
        {
            builder.Append(valor);
        }

        /// <summary>
        /// Metodo que insere no arquivo um valor do tipo string, com um tamanho limite de acordo com o layout do arquivo.
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tamanhoCampo">tamanho do campo de acordo com o layout</param>
        private void Registrar(string valor, int tamanhoCampo)
        {
            Registrar(valor, tamanhoCampo, ' ', false);
        }

        /// <summary>
        /// Metodo que insere no arquivo um valor do tipo string, com um tamanho limite de acordo com o layout do arquivo.
        /// </summary>
        /// <param name="valor">valor a ser inserido</param>
        /// <param name="tamanhoCampo">tamanho do campo de acordo com o layout</param>
        /// <param name="branco">Preenche os espaços que estão sem valores</param>
        /// <param name="alinharDireita">Alinha o valor no lado direito </param>
        private void Registrar(string valor, int tamanhoCampo, char branco, bool alinharDireita)
        {
            // Null values are refused instead of written as blanks; every string field passed here
            // must be set.
            if (valor == null)
                throw new ArgumentNullException();

            // Pads first and then cuts to the first characters, so a long right-aligned value
            // loses its rightmost part.
            if (alinharDireita)
                valor = valor.PadLeft(tamanhoCampo, branco);
            else
                valor = valor.PadRight(tamanhoCampo, branco);

            if (valor.Length > tamanhoCampo)
                valor = valor.Substring(0, tamanhoCampo);

            Registrar(valor);
        }

        /// <summary>
        /// Metodo que insere no arquivo um valor do tipo Data (DateTime)
        /// </summary>
        /// <param name="data"></param>
        private void Registrar(DateTime data)
        {
            builder.Append(data.ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Metodo que insere no arquivo um valor do tipo monetário (Decimal)
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tamanhoCampo"></param>
        private void Registrar(decimal valor, int tamanhoCampo)
        {
            // Writes cents without a separator under either decimal mark: 1234.5 becomes "123450",
            // padded to "000000123450" for width 12. Longer values are not cut.
            string result = valor.ToString("0.00").Replace(".", string.Empty).Replace(",", string.Empty).PadLeft(tamanhoCampo, '0');
            Registrar(result);
        }

        /// <summary>
        /// Pads with zeros on the left but never cuts, so numbers wider than the field lengthen the
        /// line.
        /// </summary>
        private void Registrar(int valor, int tamanhoCampo)
        {
            string result = valor.ToString().PadLeft(tamanhoCampo, '0');
            Registrar(result);
        }

        /// <summary>
        /// Metodo que insere no arquivo um endereco de acordo com os padroes do layout do arquivo caso os campos estiverem sem valores.
        /// </summary>
        /// <param name="e">Endereço que sera usado</param>
        private void Registrar(Endereco e)
        {
            // Caso não tenha endereco para uma pessoa.
            if (e == null)
            {
                return;
            }

            Registrar(e.CEP, 8);
            // Two empty 5-wide fields keep the following address columns at their layout
            // positions.
            Registrar(string.Empty, 5);
            Registrar(string.Empty, 5);
            Registrar(e.Logradouro, 50);
            Registrar(e.Complemento, 40);
            Registrar(e.Numero, 10);
            Registrar(e.Bairro, 50);
            // The state comes from the city's state, not from the address's own state field.
            Registrar(e.Cidade.EstadoMunicipio.Sigla, 2);
            Registrar(e.Cidade.Nome, 50);
        }

        #endregion
    }
}
