using System;
using Brabevex.Server.Control;
using System.Text;
using System.Text.RegularExpressions;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// GeradorArquivoPadraoDIMOB.cs
    /// Este arquivo deve ter uma linha para cada unidade vendida;
    /// O campo "ValorRecebidoPagoAno" deve ser o total das parcelas
    /// que foram liquidadas no ano corrente;
    /// </summary>
    public class GeradorArquivoPadraoDIMOB : BrabevexControlSv
    {
        #region Constantes

        //constantes

        private const string TIPO_REGISTRO_HEADER = "DIMOB";
        private const string TIPO_REGISTRO_R01 = "R01";
        private const string TIPO_REGISTRO_R03 = "R03";
        private const string TIPO_REGISTRO_TRAILER = "T9";
        private const string SIM = "1";
        private const string NAO = "0";

        //tamanhos do registro Header
        private const int TAMANHO_CAMPO_HEADER_1 = 5; //tamanho de DIMOB
        private const int TAMANHO_CAMPO_HEADER_2 = 369;

        //tamanhos do registro Tipo R01
        private const int TAMANHO_CAMPO_R01_1 = 3;
        private const int TAMANHO_CAMPO_R01_2 = 14;
        private const int TAMANHO_CAMPO_R01_3 = 4;
        private const int TAMANHO_CAMPO_R01_4 = 1;
        private const int TAMANHO_CAMPO_R01_5 = 10;
        private const int TAMANHO_CAMPO_R01_6 = 1;
        private const int TAMANHO_CAMPO_R01_7 = 8;
        private const int TAMANHO_CAMPO_R01_8 = 2;
        private const int TAMANHO_CAMPO_R01_9 = 60;
        private const int TAMANHO_CAMPO_R01_10 = 11;
        private const int TAMANHO_CAMPO_R01_11 = 120;
        private const int TAMANHO_CAMPO_R01_12 = 2;
        private const int TAMANHO_CAMPO_R01_13 = 4;
        private const int TAMANHO_CAMPO_R01_14 = 20;
        private const int TAMANHO_CAMPO_R01_15 = 10;

        //tamanhos do registro tipo R03
        private const int TAMANHO_CAMPO_R03_1 = 3;
        private const int TAMANHO_CAMPO_R03_2 = 14;
        private const int TAMANHO_CAMPO_R03_3 = 4;
        private const int TAMANHO_CAMPO_R03_4 = 5;
        private const int TAMANHO_CAMPO_R03_5 = 14;
        private const int TAMANHO_CAMPO_R03_6 = 60;
        private const int TAMANHO_CAMPO_R03_7 = 6;
        private const int TAMANHO_CAMPO_R03_8 = 8;
        private const int TAMANHO_CAMPO_R03_9 = 14;
        private const int TAMANHO_CAMPO_R03_10 = 14;
        private const int TAMANHO_CAMPO_R03_11 = 1;
        private const int TAMANHO_CAMPO_R03_12 = 60;
        private const int TAMANHO_CAMPO_R03_13 = 8;
        private const int TAMANHO_CAMPO_R03_14 = 4;
        private const int TAMANHO_CAMPO_R03_15 = 20;
        private const int TAMANHO_CAMPO_R03_16 = 2;
        private const int TAMANHO_CAMPO_R03_17 = 10;

        //tamanhos do registro T9
        private const int TAMANHO_CAMPO_T9_1 = 2;
        private const int TAMANHO_CAMPO_T9_2 = 100;

        private const string AUTOID_PROPOSTA = "autoidproposta";

        private const string CNP_COMPRADOR = "cnpcomprador";
        private const string NOME_COMPRADOR = "nomenomprador";
        private const string NUMERO_CONTRATO = "numeronontrato";
        private const string DATA_CONTRATO = "datanontrato";
        private const string VALOR_OPERACAO = "valoroperacao";
        private const string VALOR_PAGO_ANO = "valorpagoano";
        private const string TIPO_IMOVEL = "tipoimovel";
        private const string ENDERECO_IMOVEL = "enderecoimovel";
        private const string CEP_EMPREENDIMENTO = "cepempreendimento";
        private const string CODIGO_DIMOB_MUNICIO_EMPREENDIMENTO = "codigodimobmunicipioempreendimento";
        private const string UF_EMPREENDIMENTO = "ufempreendimento";
        private const string AUTOID_OFERTA_VENDA_UNIDADE = "autoidofertavendaunidade";

        #endregion Constantes

        #region Propriedades

        //empresa da DIMOB, pode ser uma SCP
        private Empresa empresaDeclarante;

        #region Variaveis do Header e Informativo de pessoa juridica do declarante

        //usados no header
        private string CNPJEmpresaDeclarante;

        private string nomeEmpresarial;
        private string enderecoCompletoEmpresa;
        private string ufEmpresa;
        private string codigoMunicipioDIMOBEmpresa;

        #endregion Variaveis do Header e Informativo de pessoa juridica do declarante

        //ano da DIMOB. Ex: 2005
        private string anoCalendario;

        //data inical da proposta de venda
        private DateTime dataInicialFiltros;

        //data final da proposta de venda
        private DateTime dataFinalFiltros;

        //flag boleano que indica se eh declaracao retificadora
        private string declacaraoRetificadora;

        //numero do recibo da DIMOB
        private string numeroRecibo;

        //flag boolenao de situacao especial
        private string situacaoEspecial;

        //data do evento da situacao especial
        private DateTime dataEventoSituacaoEspecial;

        //codigo da situacao especial
        private string codigoSituacaoEspecial;

        //trava de primeiro item
        private bool primeiroItem;

        //cpf do responsavel de quem faz as DIMOB
        private string cpfResponsavel;

        //sequensial para ser jogado no primeiro campo de operacao por proposta da DIMOB. (regstro tipo R03 campo 4)
        private int sequencialVenda;

        #endregion Propriedades

        #region Conversores

        /// <summary>
        /// Retorna o nome do arquivo que será utilizado na geração da DIMOB
        /// </summary>
        public string NomeArquivo
        {
            get
            {
                // The format "HH" is the 24-hour clock, and DateTime.Now carries the current time,
                // so the time part of the name follows the moment of generation.
                return string.Format("DIMOB_{0}_{1}", empresaDeclarante.Pessoa.CNP, DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
        }

        /// <summary>
        /// Retorna a empresa que terá os dados cadastrais utilizados, ou seja, se a
        /// empresa for uma SCP será utilizada a empresa superior dessa SCP(dona)
        /// </summary>
        private Empresa EmpresaComDadosCadastrais
        {
            get
            {
                // For an SCP the registration data is taken from EmpresaPai. A missing parent is
                // reported as ArgumentNullException with the company code.
                Empresa empresaComDadosCadastrais = empresaDeclarante.SociedadeContaParticipacao() ? empresaDeclarante.EmpresaPai : empresaDeclarante;
                if (empresaComDadosCadastrais == null) throw new ArgumentNullException("SCP tem que ter empresa superior: " + empresaDeclarante.Codigo);
                return empresaComDadosCadastrais;
            }
        }

        /// <summary>
        /// CNP do comprador do imovel
        /// </summary>
        private string CnpComprador
        {
            get
            {
                return LerString(CNP_COMPRADOR);
            }
        }

        /// <summary>
        /// nome do comprador do imovel
        /// </summary>
        private string NomeComprador
        {
            get
            {
                return LerString(NOME_COMPRADOR);
            }
        }

        /// <summary>
        /// numero do contrato do comprador com a empresa
        /// </summary>
        private string NumeroContrato
        {
            get
            {
                return LerString(NUMERO_CONTRATO);
            }
        }

        /// <summary>
        /// data da assinatura do contrato
        /// </summary>
        private DateTime DataContrato
        {
            get
            {
                return LerData(DATA_CONTRATO);
            }
        }

        /// <summary>
        /// valor total da operacao da venda, existe a possiblidade ser o mesmo valor da vedna, porem outros
        /// valores devem ser acrescentados como parcelas intermediarias diversos e quantias referente a permuta
        /// </summary>
        private decimal ValorOperacao
        {
            get
            {
                return LerDecimal(VALOR_OPERACAO);
            }
        }

        /// <summary>
        /// Chave primaria da proposta de venda
        /// </summary>
        private int AutoIdProposta
        {
            get
            {
                return LerInteiro(AUTOID_PROPOSTA);
            }
        }

        /// <summary>
        /// Codigo do tipo do imovel, as opcoes de valores existem no TAMANHO_CAMPO_R03_11, as chaves existem em "Empreendimento.cs"
        /// </summary>
        private string TipoImovel
        {
            get
            {
                // The code is written into R03 field 11, which is one character wide, so only its
                // first character reaches the file.
                return LerString(TIPO_IMOVEL); ;
            }
        }

        /// <summary>
        /// endereco completo do imovel, exemplo "Rua X, numero tal, bairro Y"
        /// </summary>
        private string EnderecoImovel
        {
            get
            {
                return LerString(ENDERECO_IMOVEL);
            }
        }

        /// <summary>
        /// cep do empreendimento
        /// </summary>
        private string CepEmpreendimento
        {
            get
            {
                return LerString(CEP_EMPREENDIMENTO);
            }
        }

        /// <summary>
        /// codigo utilizado pela receita para identificar o municipio. Este codigo eh diferente do codigo utilizado pelo INTEL
        /// </summary>
        private string CodigoMunicioDIMOBImovel
        {
            get
            {
                return LerString(CODIGO_DIMOB_MUNICIO_EMPREENDIMENTO);
            }
        }

        /// <summary>
        /// sigla do estado do empreendimento
        /// </summary>
        private string UFEmpreendimento
        {
            get
            {
                return LerString(UF_EMPREENDIMENTO);
            }
        }

        /// <summary>
        /// query de resultados para execucao do programa,ou seja, encontrar os dados necessarios para
        /// preencher os campos da DIMOB
        /// </summary>
        private PropostasVendasUnidades DadosPropostaVenda
        {
            get
            {
                // The query is built and loaded only once, on first access, and the cursor
                // position lives inside this cached set. Every property that reads the current row
                // depends on that same instance.
                if (_dadosPropostaVenda == null)
                {
                    //queries passo a passo
                    DocumentosRecebidos recebimentos = new PelsaZa.SGE.Entidade.DocumentosRecebidos(brabevexPb);
                    UnidadesEmpreendimento ufEmpreendimento = new PelsaZa.SGE.Entidade.UnidadesEmpreendimento(brabevexPb);
                    Empreendimentos empreedimentoUf = new PelsaZa.SGE.Entidade.Empreendimentos(brabevexPb);
                    Enderecos enderecoUf = new PelsaZa.OfficeManager.Entidade.Enderecos(brabevexPb);
                    Municipios municipioUf = new PelsaZa.OfficeManager.Entidade.Municipios(brabevexPb);
                    Estados estadoUf = new PelsaZa.OfficeManager.Entidade.Estados(brabevexPb);
                    Clientes clienteComprador = new PelsaZa.SGE.Entidade.Clientes(brabevexPb);
                    Pessoas pessoaComprador = new PelsaZa.OfficeManager.Entidade.Pessoas(brabevexPb);
                    //------ defenindo consulta -------
                    _dadosPropostaVenda = new PropostasVendasUnidades(brabevexPb);
                    //informacoes das unidades vendidas
                    _dadosPropostaVenda.FilterByUnidadeVendida(ufEmpreendimento);
                    ufEmpreendimento.FilterByEmpreendimento(empreedimentoUf);
                    empreedimentoUf.FilterByEnderecoEmpreendimento(enderecoUf);
                    enderecoUf.FilterByCidade(municipioUf);
                    municipioUf.FilterByEstadoMunicipio(estadoUf);
                    //informacoes dos clientes
                    _dadosPropostaVenda.FilterByClienteProposta(clienteComprador);
                    clienteComprador.FilterByPessoaCliente(pessoaComprador);
                    // Both filter bounds are dates at midnight, so a contract dated on 31/12 with
                    // a time later than midnight would fall outside the "<=" bound.
                    _dadosPropostaVenda.FilterByContratoData(">=", dataInicialFiltros);
                    _dadosPropostaVenda.FilterByContratoData("<=", dataFinalFiltros);
                    // Only contracted proposals proposed by the declaring company are reported.
                    // That company is the SCP itself, not its parent company.
                    _dadosPropostaVenda.FilterByPropostaContratada(true);
                    _dadosPropostaVenda.FilterByEmpresaProponente(empresaDeclarante);
                    pessoaComprador.SelectCNP(CNP_COMPRADOR);
                    pessoaComprador.SelectNome(NOME_COMPRADOR);
                    _dadosPropostaVenda.SelectAutoId(AUTOID_PROPOSTA);
                    _dadosPropostaVenda.SelectContratoNumero(NUMERO_CONTRATO);
                    _dadosPropostaVenda.SelectContratoData(DATA_CONTRATO);
                    _dadosPropostaVenda.SelectValorVenda(VALOR_OPERACAO);

                    empreedimentoUf.SelectTipoImovel(TIPO_IMOVEL);

                    ufEmpreendimento.SelectLogradouro(ENDERECO_IMOVEL);

                    enderecoUf.SelectCEP(CEP_EMPREENDIMENTO);

                    municipioUf.SelectCodigoDIMOB(CODIGO_DIMOB_MUNICIO_EMPREENDIMENTO);

                    estadoUf.SelectSigla(UF_EMPREENDIMENTO);

                    ufEmpreendimento.SelectAutoId(AUTOID_OFERTA_VENDA_UNIDADE);

                    string pessoaTable = Pessoa.MetaDef(this.Thread).TableName;
                    string unidadeEmpreendimentoTable = UnidadeEmpreendimento.MetaDef(this.Thread).TableName;
                    string unidadeVendidaTable = PropostaVendaUnidade.MetaDef(this.Thread).TableName;
                    // The group-by lists every selected column, so identical join rows collapse
                    // into one. A unit can still come back on more than one row when the selected
                    // values differ, and ProximaPropostaVenda handles that case.
                    _dadosPropostaVenda.BrabevexGroupBy(
                        pessoaTable + "." + Pessoa.CNP_Name + "," +
                        pessoaTable + "." + Pessoa.Nome_Name + "," +
                        unidadeVendidaTable + "." + PropostaVendaUnidade.AutoId_Name + "," +
                        PropostaVendaUnidade.ContratoNumero_Name + "," +
                        PropostaVendaUnidade.ContratoData_Name + "," +
                        PropostaVendaUnidade.ValorVenda_Name + "," +
                        Empreendimento.TipoImovel_Name + "," +
                        unidadeEmpreendimentoTable + "." + UnidadeEmpreendimento.Logradouro_Name + "," +
                        unidadeEmpreendimentoTable + "." + UnidadeEmpreendimento.AutoId_Name + "," +
                        Endereco.CEP_Name + "," +
                        Municipio.CodigoDIMOB_Name + "," +
                        Estado.Sigla_Name);
                    _dadosPropostaVenda.LoadSet();
                }
                return _dadosPropostaVenda;
            }
        }

        #endregion Conversores

        #region Contrutor e auxiliares da construção

        /// <summary>
        /// Método construtor do gerador da DIMOB
        /// </summary>
        /// <param name="brabevexPb">persistencia da sessão do usuario</param>
        /// <param name="anoCalendario">ano da DIMOB</param>
        /// <param name="declaracaoRetificadora">flag que indica se a DIMOB é retificadora</param>
        /// <param name="numeroRecibo">numero do recibo da DIMOB</param>
        /// <param name="situacaoEspecial">Flag que indica o preenchimento dos campos da Situacao Especial</param>
        /// <param name="dataEvendoSituacaoEspecial">Data do evento da situacao especial</param>
        /// <param name="codigoSituacaoEspecial">codigo da situacao especial(0, nunca foi preenchido isso,1 incorporação, 2 fusão, 3 cisão, 6 extinção)</param>
        /// <param name="cpfResponsavel">cpf dos responsavel por atualizar a DIMOB</param>
        public GeradorArquivoPadraoDIMOB(BrabevexPersistenceBroker brabevexPb, string anoCalendario, bool declaracaoRetificadora, string numeroRecibo,
            bool situacaoEspecial, DateTime dataEvendoSituacaoEspecial, string codigoSituacaoEspecial, string cpfResponsavel)
            : base(brabevexPb)
        {
            this.anoCalendario = anoCalendario;
            // The calendar year is parsed as an integer here. A non-numeric anoCalendario throws
            // FormatException in the constructor.
            this.dataInicialFiltros = new DateTime(Convert.ToInt32(anoCalendario), 1, 1);
            this.dataFinalFiltros = new DateTime(Convert.ToInt32(anoCalendario), 12, 31);
            this.declacaraoRetificadora = declaracaoRetificadora ? SIM : NAO;
            // The receipt number is zero-padded to the R01 field 5 width of 10 characters. A
            // longer number is later truncated by PreencherCampo.
            this.numeroRecibo = numeroRecibo.PadLeft(TAMANHO_CAMPO_R01_5, '0');
            this.situacaoEspecial = situacaoEspecial ? SIM : NAO;
            this.dataEventoSituacaoEspecial = dataEvendoSituacaoEspecial;
            // When there is no special situation, the two-digit code field is forced to "00" and
            // the code passed in is ignored.
            this.codigoSituacaoEspecial = !situacaoEspecial ? NAO + NAO : codigoSituacaoEspecial;
            this.cpfResponsavel = cpfResponsavel;
            this.sequencialVenda = 1;
            //enpresa que eh quem esta declarando a info
            empresaDeclarante = new PelsaZa.SGE.ControleSv.ControleEmpresa(brabevexPb).EmpresaCorrente;
            //info da pessoa da empresa que esta declarando
            CNPJEmpresaDeclarante = EmpresaComDadosCadastrais.Pessoa.CNP;
            nomeEmpresarial = EmpresaComDadosCadastrais.Pessoa.RazaoSocial;
            enderecoCompletoEmpresa = EmpresaComDadosCadastrais.Pessoa.EnderecoPessoa.ToString(false, false, false);
            ufEmpresa = EmpresaComDadosCadastrais.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            codigoMunicipioDIMOBEmpresa = EmpresaComDadosCadastrais.Pessoa.EnderecoPessoa.Cidade.CodigoDIMOB;
            this.primeiroItem = true;
        }

        #endregion Contrutor e auxiliares da construção

        #region Acessador dataset auxiliar

        /// <summary>
        /// recebe o objeto referente a uma coluna do resultado do dataset
        /// </summary>
        /// <param name="alias">alias de coluna aonde deseja ler no dataset, "nesse dataset tem os atributos que não estão no meta da entidade"</param>
        /// <returns>objeto da coluna</returns>
        private object LerObject(string alias)
        {
            // A null is returned once the cursor has passed the last row or the set is empty. The
            // Ler* helpers then fall back to empty string, MinValue, 0 or 0.0.
            return ((DadosPropostaVenda.HasObjects) && (!DadosPropostaVenda.IsAfterLast)) ? DadosPropostaVenda.CurrentObject.GetSProperty(alias) : null;
        }

        /// <summary>
        /// le o valor no campo alias e o devolve formatado como string
        /// </summary>
        /// <param name="alias">alias de coluna que se deseja a leitura</param>
        /// <returns>valor literal da coluna</returns>
        private string LerString(string alias)
        {
            object retorno = LerObject(alias);
            return (retorno == null) ? string.Empty : retorno.ToString();
        }

        /// <summary>
        /// le o valor no campo alias e o devolve formatado como data
        /// </summary>
        /// <param name="alias">alias de coluna que se deseja a leitura, deve ser somente para datas</param>
        /// <returns>data da coluna</returns>
        private DateTime LerData(string alias)
        {
            object retorno = LerObject(alias);
            return (retorno == null) ? DateTime.MinValue : Convert.ToDateTime(retorno);
        }

        /// <summary>
        /// le o valor no campo alias e o devolve formatado como decimal
        /// </summary>
        /// <param name="alias">alias de coluna que se deseja a leitura</param>
        /// <returns>decimal da coluna</returns>
        private decimal LerDecimal(string alias)
        {
            object retorno = LerObject(alias);
            return (retorno == null) ? 0.0M : Convert.ToDecimal(retorno);
        }

        /// <summary>
        /// le o valor no campo alias e o devolve formatado como inteiro
        /// </summary>
        /// <param name="alias">alias de coluna que se deseja a leitura</param>
        /// <returns>inteiro da coluna</returns>
        private int LerInteiro(string alias)
        {
            object retorno = LerObject(alias);
            // This is a direct unboxing cast, so it works only if the column value is a boxed int.
            // Any other numeric type throws InvalidCastException.
            return (retorno == null) ? 0 : (int)retorno;
        }

        #endregion Acessador dataset auxiliar

        #region Metodos auxiliares do arquivo da DIMOB

        /// <summary>
        /// Retorna uma sequencia de 5 algarismos do sequencial da venda que deve ser utilizado no campo 3 do registro do tipo R03 Operacao por proposta
        /// </summary>
        /// <returns>retorna o sequencial da venda</returns>
        private string ObterSequencialVenda()
        {
            // The post-increment returns the current value and then advances it, so the first R03
            // line gets 00001.
            int retorno = this.sequencialVenda++;
            string sequencialVenda = retorno.ToString();
            // The sequence is padded to 5 digits. Above 99999 the text grows to 6 digits and is
            // truncated by the numeric field to its first 5 digits.
            return sequencialVenda.PadLeft(5, '0');
        }

        /// <summary>
        /// executa next do dataset e verifica se a chave do registro atual do dataset é diferente da anterior
        /// </summary>
        /// <returns>retorna verdadeiro se existe uma nova proposta de venda</returns>
        private bool ProximaPropostaVenda()
        {
            if (DadosPropostaVenda.HasObjects)
            {
                // The key of the current row is read before the cursor moves, so it can be
                // compared with the key of the next row.
                int chaveComparar = LerInteiro(AUTOID_OFERTA_VENDA_UNIDADE);
                // On the first call the cursor already sits on the first row, so no MoveNext is
                // done. The flag stops that row from being skipped, and it is never reset, so
                // Gerar is meant to run once per instance.
                if (primeiroItem)
                {
                    primeiroItem = false;
                    return true;
                }
                else
                {
                    DadosPropostaVenda.MoveNext();
                }

                if (DadosPropostaVenda.IsAfterLast)
                    return false;

                int chave = LerInteiro(AUTOID_OFERTA_VENDA_UNIDADE);

                // Rows that share the unit key are skipped by recursing, so several joined rows
                // for one unit produce a single R03 line. This relies on the rows for a unit being
                // adjacent in the loaded set.
                return (chave == chaveComparar) ? ProximaPropostaVenda() : true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Retorna o texto para campo obrigatorio nao preenchido
        /// </summary>
        /// <param name="valor">valor do campo</param>
        /// <returns>sempre vazio</returns>
        private string CampoObrigatorioNaoPrenchido(string valor)
        {
            return string.Empty;
        }

        #endregion Metodos auxiliares do arquivo da DIMOB

        #region Construtor de Arquivo

        /// <summary>
        /// inicia o StringBuilder do arquivo
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Gera o cabeçalho do arquivo
        /// </summary>
        private void GerarRegistroHeader()
        {
            //Campo 1
            PreencherCampoAlfanumerico(TIPO_REGISTRO_HEADER, TAMANHO_CAMPO_HEADER_1);
            //Campo 2
            PreencherCampoReservado(TAMANHO_CAMPO_HEADER_2);
            //fim
            PreencherFim();
        }

        /// <summary>
        /// Preenche o registro sintético do tipo R01.
        /// </summary>
        private void GerarRegistroTipoR01()
        {
            //Campo 1
            PreencherCampoAlfanumerico(TIPO_REGISTRO_R01, TAMANHO_CAMPO_R01_1);
            //Campo 2
            PreencherCampoCNP(CNPJEmpresaDeclarante, TAMANHO_CAMPO_R01_2);
            //Campo 3
            PreencherCampoNumerico(anoCalendario, TAMANHO_CAMPO_R01_3);
            //Campo 4
            PreencherCampoNumerico(declacaraoRetificadora, TAMANHO_CAMPO_R01_4);
            //Campo 5
            PreencherCampoNumerico(numeroRecibo, TAMANHO_CAMPO_R01_5);
            //Campo 6
            PreencherCampoNumerico(situacaoEspecial, TAMANHO_CAMPO_R01_6);
            //Campo 7
            PreencherCampoData(dataEventoSituacaoEspecial, TAMANHO_CAMPO_R01_7);
            //Campo 8
            PreencherCampoNumerico(codigoSituacaoEspecial, TAMANHO_CAMPO_R01_8);
            //Campo 9
            PreencherCampoAlfanumerico(nomeEmpresarial, TAMANHO_CAMPO_R01_9);
            //Campo 10
            PreencherCampoCNP(cpfResponsavel, TAMANHO_CAMPO_R01_10);
            //Campo 11
            PreencherCampoAlfanumerico(enderecoCompletoEmpresa, TAMANHO_CAMPO_R01_11);
            //Campo 12
            PreencherCampoAlfanumerico(ufEmpresa, TAMANHO_CAMPO_R01_12);
            //Campo 13
            PreencherCampoNumerico(codigoMunicipioDIMOBEmpresa, TAMANHO_CAMPO_R01_13);
            //Campo 14
            PreencherCampoReservado(TAMANHO_CAMPO_R01_14);
            //Campo 15
            PreencherCampoReservado(TAMANHO_CAMPO_R01_15);
            //fim
            PreencherFim();
        }

        /// <summary>
        /// Preenche registro analítico, insere uma linha no arquivo.
        /// </summary>
        private void GerarRegistroR03()
        {
            //Campo 1
            PreencherCampoAlfanumerico(TIPO_REGISTRO_R03, TAMANHO_CAMPO_R01_1);
            //Campo 2
            PreencherCampoCNP(CNPJEmpresaDeclarante, TAMANHO_CAMPO_R01_2);
            //Campo 3
            PreencherCampoNumerico(anoCalendario, TAMANHO_CAMPO_R01_3);
            //Campo 4
            PreencherCampoNumerico(ObterSequencialVenda(), TAMANHO_CAMPO_R03_4);
            //Campo 5
            PreencherCampoCNP(CnpComprador, TAMANHO_CAMPO_R03_5);
            //Campo 6
            PreencherCampoAlfanumerico(NomeComprador, TAMANHO_CAMPO_R03_6);
            //Campo 7
            PreencherCampoAlfanumerico(NumeroContrato, TAMANHO_CAMPO_R03_7);
            //Campo 8
            PreencherCampoData(DataContrato, TAMANHO_CAMPO_R03_8);
            //Campo 9
            PreencherCampoMoeda(ValorOperacao, TAMANHO_CAMPO_R03_9);
            //Campo 10
            PreencherCampoMoeda(ObterTotalRecebidoPropostaNoAno(AutoIdProposta), TAMANHO_CAMPO_R03_10);
            //Campo 11
            PreencherCampoAlfanumerico(TipoImovel, TAMANHO_CAMPO_R03_11);
            //Campo 12
            PreencherCampoAlfanumerico(EnderecoImovel, TAMANHO_CAMPO_R03_12);
            //Campo 13
            PreencherCampoNumerico(CepEmpreendimento, TAMANHO_CAMPO_R03_13);
            //Campo 14
            PreencherCampoNumerico(CodigoMunicioDIMOBImovel, TAMANHO_CAMPO_R03_14);
            //Campo 15
            PreencherCampoReservado(TAMANHO_CAMPO_R03_15);
            //Campo 16
            PreencherCampoAlfanumerico(UFEmpreendimento, TAMANHO_CAMPO_R03_16);
            //Campo 17
            PreencherCampoReservado(TAMANHO_CAMPO_R03_17);
            //fim
            PreencherFim();
        }

        /// <summary>
        /// Preenche o registro sintético do tipo T9, que indica fim do arquivo.
        /// </summary>
        private void GerarRegistroTipoT9()
        {
            //Campo 1
            PreencherCampoAlfanumerico(TIPO_REGISTRO_TRAILER, TAMANHO_CAMPO_T9_1);
            //Campo 2
            PreencherCampoReservado(TAMANHO_CAMPO_T9_2);
            //fim
            PreencherFim();
        }

        #endregion Construtor de Arquivo

        #region Métodos de preenchimento do arquivo

        /// <summary>
        /// Preenche data formatada no padrão ddMMyyyy
        /// </summary>
        /// <param name="data">valor a ser preenchido</param>
        /// <param name="tamanho">tamanho do campo</param>
        private void PreencherCampoData(DateTime data, int tamanho)
        {
            //String formatada para os campos que requerem formatação de data
            string valor = string.Empty;
            // DateTime.MinValue stands for "no date", which LerData returns when a column is null.
            // That date leaves the field all zeros instead of writing 01010001.
            if (data != DateTime.MinValue) valor = data.ToString("ddMMyyyy");
            // The date text is already eight digits, so numeric padding only takes effect when the
            // value is empty, giving 00000000.
            PreencherCampoNumerico(valor, tamanho);//é campo numerico, porem sem virgula
        }

        /// <summary>
        /// Preenche alfanumérico, com espaços em branco preenchido à direita se necessário de acordo com o tamanho do campo.
        /// </summary>
        /// <param name="valor">valor a ser preenchido</param>
        /// <param name="tamanho">tamanho do campo</param>
        private void PreencherCampoAlfanumerico(string valor, int tamanho)
        {
            PreencherCampo(valor, tamanho, ' ', false);
        }

        /// <summary>
        /// Preenche campo de valor monetário com zeros à esquerda e se existir, os valores "," e "." no campo monetário, são eliminados.
        /// </summary>
        /// <param name="valor">valor a ser preenchido</param>
        /// <param name="tamanho">tamanho do campo</param>
        private void PreencherCampoMoeda(decimal valor, int tamanho)
        {
            // The value is rounded first so the two-decimal format string never has to round on
            // its own.
            valor = Decimal.Round(valor, 2);
            string decimalPlaces = "0.";
            for (int x = 0; x < 2; x++)
                decimalPlaces += "0";
            // Formatting with two fixed decimals and then stripping every non-digit turns the
            // value into cents with no separator. For example, 1234.5 is formatted as "1234.50"
            // and written as "123450". The minus sign is stripped too, so a negative value loses
            // its sign.
            string numero = Regex.Replace(valor.ToString(decimalPlaces), @"[^0-9]", string.Empty);
            // Special-character removal is disabled here because the digits have already been
            // isolated by the regex above.
            PreencherCampo(numero, tamanho, '0', true, false);
        }

        /// <summary>
        /// Preenche campo numérico com zeros à esquerda e se existir valor "," e ".", são eliminados.
        /// </summary>
        /// <param name="valor">valor a ser preenchido</param>
        /// <param name="tamanho">tamanho do campo</param>
        private void PreencherCampoNumerico(string valor, int tamanho)
        {
            PreencherCampo(valor, tamanho, '0', true);
        }

        /// <summary>
        /// Preenche campo reservado com espaços em branco.
        /// </summary>
        /// <param name="tamanho">tamanho do campo</param>
        private void PreencherCampoReservado(int tamanho)
        {
            // Special-character removal is skipped because the value is always empty, and the
            // result is always tamanho spaces.
            PreencherCampo(string.Empty, tamanho, ' ', false, false);
        }

        /// <summary>
        /// Preenche o campo de valor padrão utilizando o parâmetros: valor, tamanho, caracter de preenchimento e se alinha o campo, a direita ou esquerda
        /// </summary>
        /// <param name="valor">Valor do campo</param>
        /// <param name="tamanho">tamanho do campo</param>
        /// <param name="paddingChar">char para preencher o campo</param>
        /// <param name="alinhaDireita">Alinhar o campo a direita ou esquerda</param>
        private void PreencherCampo(string valor, int tamanho, char paddingChar, bool alinhaDireita)
        {
            PreencherCampo(valor, tamanho, paddingChar, alinhaDireita, true);
        }

        /// <summary>
        /// Preenche o campo de valor padrao utilizando os parâmetros: valor, tamanho, caracter de preenchimento, alinhar direita e eliminar caracteres especiais.
        /// </summary>
        /// <param name="valor">Valor do campo</param>
        /// <param name="tamanho">tamanho do campo</param>
        /// <param name="paddingChar">char para preencher o campo</param>
        /// <param name="alinhaDireita">Alinhar o campo a direita ou esquerda</param>
        /// <param name="removerCaracterEspeciais">Remove acentuacao e formatacao do valor</param>
        private void PreencherCampo(string valor, int tamanho, char paddingChar, bool alinhaDireita, bool removerCaracterEspeciais)
        {
            // A null value is treated as empty, so it produces a field made entirely of padding
            // characters.
            if (valor == null) valor = string.Empty;
            // Accents and formatting are removed before padding, so the length check applies to
            // the cleaned text.
            if (removerCaracterEspeciais) valor = ManipuladorString.RemoveAcentuacaoFormatacao(valor);
            if (alinhaDireita) valor = valor.PadLeft(tamanho, paddingChar);
            else valor = valor.PadRight(tamanho, paddingChar);
            // Padding happens first and truncation second, so every field comes out exactly
            // tamanho characters long and the fixed-width layout holds. A longer value is cut on
            // the right, so "ABCDEFG" in a 5-character alphanumeric field becomes "ABCDE", and a
            // right-aligned numeric value loses its trailing digits.
            sb.Append(valor.Substring(0, tamanho));
        }

        /// <summary>
        /// Preenche o campo CNP com no máximo 14 caracteres numericos, removendo todos os caracter não numericos.
        /// </summary>
        /// <param name="cnp">CNP a ser preenchido</param>
        /// <param name="tamanho">tamanho do campo</param>
        private void PreencherCampoCNP(string cnp, int tamanho)
        {
            // Punctuation is stripped only when the value is recognised as a CPF or CNPJ. Any
            // other value is written as it is, left-aligned and space-padded.
            if (ControleFormatos.EhCPF(cnp))
            {
                cnp = Regex.Replace(cnp, @"[^0-9]", string.Empty);
            }
            else if (ControleFormatos.EhCNPJ(cnp))
            {
                cnp = Regex.Replace(cnp, @"[^0-9]", string.Empty);
            }
            // Alignment is left with space padding, so an 11-digit CPF in the 14-character field
            // is followed by 3 spaces.
            PreencherCampo(cnp, tamanho, ' ', false);
        }

        /// <summary>
        /// Preenche o campo de fim, identificando final da linha atual do arquivo.
        /// </summary>
        private void PreencherFim()
        {
            sb.Append(Environment.NewLine);
        }

        #endregion Métodos de preenchimento do arquivo

        #region Acessores do arquivo

        /// <summary>
        /// Gera o arquivo para envio à Receita Federal de acordo com os parâmetros passados no construtor.
        /// </summary>
        public void Gerar()
        {
            // The record order is fixed: header, then R01, then one R03 per unit, then the T9
            // trailer. Each record ends with Environment.NewLine.
            GerarRegistroHeader();
            GerarRegistroTipoR01();
            // When no sale matches, the file has only the header, R01 and T9 lines.
            while (ProximaPropostaVenda())
            {
                GerarRegistroR03();
            }
            GerarRegistroTipoT9();
        }

        /// <summary>
        /// Retorna o arquivo gerado.
        /// </summary>
        /// <returns>conteudo do arquivo</returns>
        public string RetornarArquivo()
        {
            // The builder is never cleared, so calling Gerar twice on one instance appends a
            // second copy after the first.
            return sb.ToString();
        }

        #endregion Acessores do arquivo

        #region Armazenagem do DataSet

        /// <summary>
        /// Objeto que pega do dataset a variavel "DadosPropostaVenda"
        /// </summary>
        private PropostasVendasUnidades _dadosPropostaVenda = null;

        #endregion Armazenagem do DataSet

        #region Métodos

        /// <summary>
        /// Retorna o total recebido para uma determinada venda no ano calendario atual do gerador.
        /// </summary>
        /// <returns>O total dos recebimentos realizados de uma determinada venda no ano vigente.</returns>
        private decimal ObterTotalRecebidoPropostaNoAno(int idPropostaVenda)
        {
            // One query runs for each R03 line, so the cost grows with the number of units sold.
            decimal totalRecebidoNoAno = 0.0M;
            Recebimentos recsRecebimentos;
            DocumentosRecebidos recbsRecebidos;
            ParcelasGruposRecebimentos parcsGruposRecebimentos;
            GruposRecebimentos gruposRecebimentos;
            PropostasVendasUnidades propsVendasUnidades;
            recsRecebimentos = new Recebimentos(brabevexPb);
            recbsRecebidos = new PelsaZa.SGE.Entidade.DocumentosRecebidos(brabevexPb);
            parcsGruposRecebimentos = new ParcelasGruposRecebimentos(brabevexPb);
            gruposRecebimentos = new PelsaZa.SGE.Entidade.GruposRecebimentos(brabevexPb);
            propsVendasUnidades = new PelsaZa.SGE.Entidade.PropostasVendasUnidades(brabevexPb);

            // Received amounts are linked to a proposal through this chain: document, then
            // installment of a group, then group, then proposal.
            recsRecebimentos.FilterByDocumentoReceberRecebimento(recbsRecebidos);
            //FilterByItemJoinType -- O item que eu tenho foi o item principal de filtro
            recbsRecebidos.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.OUTER, parcsGruposRecebimentos, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, 0);
            
            parcsGruposRecebimentos.FilterByGrupoRecebimentoOrigem(gruposRecebimentos);
            gruposRecebimentos.FilterByProposta(propsVendasUnidades);

            // Only receipts whose receipt date falls inside the declared calendar year are added
            // up.
            recsRecebimentos.FilterByDataRecebimento(">=", dataInicialFiltros);
            recsRecebimentos.FilterByDataRecebimento("<=", dataFinalFiltros);
            propsVendasUnidades.FilterByAutoId(idPropostaVenda);

            recsRecebimentos.SelectValorPrincRecebidoRecebimento();
            recsRecebimentos.SelectAutoId();

            // The sum is made in memory over every loaded receipt. With no matching receipt the
            // total is 0, which is written as all zeros.
            recsRecebimentos.LoadSet(false, -1, false, true);
            foreach (Recebimento recRecebimento in recsRecebimentos)
            {
                // Only the principal amount received is added up.
                totalRecebidoNoAno += recRecebimento.ValorPrincRecebidoRecebimento;
            }
            return totalRecebidoNoAno;
        }

        #endregion Métodos
    }
}
