using System;
using System.Data;

using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    /// <summary>
    /// Classe para gerar o relatório de Controle de Crédito Imobiliário
    /// </summary>
    public class GeradorRelatorioControleCreditoImobiliario : BrabevexControlSv
    {
        private Empresa _filtroEmpresa;
        /// <summary>
        /// Propriedade para obter ou definir a Empresa filtro do relatório
        /// </summary>
        public Empresa FiltroEmpresa
        {
            get { return _filtroEmpresa; }
            set { _filtroEmpresa = value; }
        }

        private Empreendimento _filtroEmpreendimento;
        /// <summary>
        /// Propriedade para obter ou definir Empreendimento filtro do relatório
        /// </summary>
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }

        private DateTime _filtroDataInicial;
        /// <summary>
        /// Propriedade para obter ou definir a data inicial do filtro do relatório
        /// </summary>
        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }

        private DateTime _filtroDataFinal;
        /// <summary>
        /// Propriedade para obter ou definir a data final do filtro do relatório
        /// </summary>
        public DateTime FiltroDataFinal
        {
            get { return _filtroDataFinal; }
            set { _filtroDataFinal = value; }
        }      
  
        private FaseFunilVenda _filtroFase;
        /// <summary>
        /// Propriedade para obter ou definir a fase do funil do relatório
        /// </summary>
        public FaseFunilVenda FiltroFase
        {
            get { return _filtroFase; }
            set { _filtroFase = value; }
        }

        private string _filtroDataBase;
        /// <summary>
        /// Propriedade para obter ou definir a Data Base do período do filtro do relatório
        /// </summary>
        public string FiltroDataBase
        {
            get { return _filtroDataBase; }
            set { _filtroDataBase = value; }
        }

        private DataTable dados;
       
        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="brabevexPb">Objeto referente ao broker de persistênciaas</param>
        public GeradorRelatorioControleCreditoImobiliario(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            this.dados = new DataTable();
        }

        /// <summary>
        /// Método para gerar o dataSet do relatório de Controle de Linha de Crédito
        /// com base nos parâmetros informados pelo usuário
        /// </summary>		
        /// <returns>Dataset a ser utilizado no relatório</returns>
        public DataSet Gerar()
        {
            // Fetching is kept separate from filling the table. Every returned funnel is then
            // loaded again one by one, which costs one extra query per row.
            FunisVendasEmpreendimentos colecaoFunisFiltrados = ObterFunisFiltrados();

            // The schema is created inside PreencherDados, so a second call to Gerar on the same
            // instance would fail on the duplicate columns.
            PreencherDados(colecaoFunisFiltrados);
            return Entregar();
        }

        /// <summary>
        /// Preenche tabela de dados para o relatório
        /// </summary>
        /// <param name="colecaoFunisFiltrados">Coleção de funis</param>
        private void PreencherDados(FunisVendasEmpreendimentos colecaoFunisFiltrados)
        {
            // Definir o esquema da tabela
            DefinirEsquemaTabela();

            foreach (FunilVendaEmpreendimento funil in colecaoFunisFiltrados)
            {
                /* 
                 * As propostas devem aparecer em ordem crescente de Bloco + Unidade, porém não há como, por código, reordenar a coleção em memória.
                 * Assim, a tabela possui:
                 * 
                 *  - Duas colunas ocultas com o número do Bloco e da Unidade que serão utilizados para ordenação;
                 *  - As colunas que exibirão o Bloco e a Unidade
                 */

                // Obter funil associado a proposta no banco de dados (de forma a evitar unions na consulta)
                FunilVendaEmpreendimento funilAssociadoProposta = new FunilVendaEmpreendimento(this.brabevexPb);
                // The funnel is reloaded by AutoId so that its related entities are read from its
                // own load rather than from the filtered query.
                funilAssociadoProposta.Load(funil.AutoId);

                DataRow linhaDados = this.dados.NewRow();
                UnidadeEmpreendimento unidadeVendida = funilAssociadoProposta.Proposta.UnidadeVendida;

                // Definir os dados (formatados) para a linha
                linhaDados["Empreendimento"] = unidadeVendida.Empreendimento.Nome;
                // The hidden sort columns need numeric codes. A block or unit code that is not
                // numeric throws here and aborts the report.
                linhaDados["OrdenacaoBloco"] = Convert.ToInt32(unidadeVendida.Quadra.Codigo);
                linhaDados["Bloco"] = unidadeVendida.Quadra.Codigo;
                linhaDados["OrdenacaoUnidade"] = Convert.ToInt32(unidadeVendida.Codigo);
                linhaDados["Unidade"] = unidadeVendida.Codigo;

                Pessoa pessoaCliente = funilAssociadoProposta.Proposta.ClienteProposta.PessoaCliente;
                linhaDados["Cliente"] = pessoaCliente.Nome;
                // CNP is passed without a null check, unlike MascararCPF in the relationship
                // report.
                linhaDados["CPF"] = ControleFormatos.MascararCPF_CNPJ(pessoaCliente.CNP);

                PropostaVendaUnidade proposta = funilAssociadoProposta.Proposta;
                linhaDados["DataContrato"] = ObterValorData(proposta.ContratoData);
                linhaDados["ValorVenda"] = proposta.ValorVenda;
                linhaDados["DataLimiteAssinatura"] = ObterValorData(proposta.DataRepasse); // A data repasse não é utilizada na proposta, logo irá ser usada como data limite para a assinatura que será utilizada na caixa

                linhaDados["NumeroContratoRM"] = proposta.NumeroVendaRM;
                linhaDados["NumeroContratoCEF"] = funilAssociadoProposta.NumeroContratoBanco;
                linhaDados["DemandaMinima"] = (funilAssociadoProposta.DemandaMinima ? "SIM" : "NÃO");
                linhaDados["FaseAtual"] = funilAssociadoProposta.FaseAtualFunil.Descricao;
                // Correspondente is checked for null, but FaseAtualFunil and the proposal chain
                // are read directly.
                linhaDados["Correspondente"] = funilAssociadoProposta.Correspondente == null ? "" : funilAssociadoProposta.Correspondente.Nome;

                linhaDados["DataCertidaoMatricula"] = ObterValorData(funilAssociadoProposta.DataCertidaoMatricula);

                ControleAgendamento controleAgendamento = new ControleAgendamento(this.brabevexPb);
                // The "MT" code selects which type of scheduling is read. A missing scheduling
                // gives MinValue, which turns into an empty string.
                DateTime dataUltimoAgendamento = controleAgendamento.ObterDataUltimoAgendamento(funilAssociadoProposta, "MT");
                linhaDados["DataAgendamentoCEF"] = ObterValorData(dataUltimoAgendamento);

                linhaDados["DataAssinaturaBanco"] = ObterValorData(funilAssociadoProposta.DataAssinatura);
                linhaDados["DataPrefeitura"] = ObterValorData(funilAssociadoProposta.DataSolicitacaoGuiaITBI);
                linhaDados["DataRegistroCartorio"] = ObterValorData(funilAssociadoProposta.DataRegistroContratoCartor);

                // Inserir linha na tabela
                this.dados.Rows.Add(linhaDados);
            }
        }

        /// <summary>
        /// Dates are stored as text in the short date format of the current culture.
        /// DateTime.MinValue means unset and becomes an empty string.
        /// </summary>
        private string ObterValorData(DateTime data)
        {
            if (data > DateTime.MinValue)
                return data.ToShortDateString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Definir esquema da tabela para os dados do relatório
        /// </summary>
        private void DefinirEsquemaTabela()
        {
            this.dados.Columns.Add("Empreendimento", typeof(System.String));

            this.dados.Columns.Add("OrdenacaoBloco", typeof(System.Int32));
            this.dados.Columns.Add("Bloco", typeof(System.String));
            this.dados.Columns.Add("OrdenacaoUnidade", typeof(System.Int32));
            this.dados.Columns.Add("Unidade", typeof(System.String));

            this.dados.Columns.Add("Cliente", typeof(System.String));
            this.dados.Columns.Add("CPF", typeof(System.String));
            this.dados.Columns.Add("DataContrato", typeof(System.String));
            this.dados.Columns.Add("ValorVenda", typeof(System.Decimal));
            this.dados.Columns.Add("NumeroContratoRM", typeof(System.String));

            this.dados.Columns.Add("NumeroContratoCEF", typeof(System.String));
            this.dados.Columns.Add("DemandaMinima", typeof(System.String));
            this.dados.Columns.Add("FaseAtual", typeof(System.String));
            this.dados.Columns.Add("Correspondente", typeof(System.String));
            this.dados.Columns.Add("DataLimiteAssinatura", typeof(System.String));

            this.dados.Columns.Add("DataCertidaoMatricula", typeof(System.String));
            this.dados.Columns.Add("DataAgendamentoCEF", typeof(System.String));
            this.dados.Columns.Add("DataAssinaturaBanco", typeof(System.String));
            this.dados.Columns.Add("DataPrefeitura", typeof(System.String));
            this.dados.Columns.Add("DataRegistroCartorio", typeof(System.String));
        }

        /// <summary>
        /// Método para obter os funis de vendas de acordo com os filtros informados pelo o usuário
        /// </summary>
        /// <returns>Lista de funis de vendas que atendem os filtros informados pelo o usuário</returns>
        private FunisVendasEmpreendimentos ObterFunisFiltrados()
        {
            PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(brabevexPb);
            propostasVendasUnidades.FilterByPropostaContratada(true);
            // A null distrato date keeps only contracts that are still in force. The relationship
            // report instead uses DateTime.MinValue for the same rule.
            propostasVendasUnidades.FilterByContratoDataDistrato("=", null);

            SituacoesPropostasVendas situacaoSelecionada = new SituacoesPropostasVendas(this.brabevexPb);
            situacaoSelecionada.FilterByCancelada(false);
            propostasVendasUnidades.FilterBySituacao(situacaoSelecionada);

            FunisVendasEmpreendimentos funisFiltrados = new FunisVendasEmpreendimentos(this.brabevexPb);
            // Every later filter on propostasVendasUnidades narrows the funnels through this join,
            // including the ones added after this line.
            funisFiltrados.FilterByProposta(propostasVendasUnidades);

            // The company filter here is optional and set by the caller. It is not the current
            // company.
            if (this.FiltroEmpresa != null && this.FiltroEmpresa.AutoId > 0)
            {
                funisFiltrados.FilterByEmpresaFunil(this.FiltroEmpresa);
            }
            if (this.FiltroEmpreendimento != null && this.FiltroEmpreendimento.AutoId > 0)
            {
                UnidadesEmpreendimento unidadeEmprending = new UnidadesEmpreendimento(this.brabevexPb);
                unidadeEmprending.FilterByEmpreendimento(this.FiltroEmpreendimento);
                propostasVendasUnidades.FilterByUnidadeVendida(unidadeEmprending);
            }

            // Unlike the other filters, the phase filter is applied for any non-null value, with
            // no AutoId check.
            if (this.FiltroFase != null)
            {
                funisFiltrados.FilterByFaseAtualFunil(this.FiltroFase);
            }

            FiltrarDatas(funisFiltrados, propostasVendasUnidades);

            funisFiltrados.LoadSet();
            return funisFiltrados;
        }

        private void FiltrarDatas(FunisVendasEmpreendimentos colecaoFunil, PropostasVendasUnidades colecaoContratoValido)
        {
            // FiltroDataBase picks which date the period applies to. Null or an unknown code
            // reaches default and no date filter is applied at all.
            switch (FiltroDataBase)
            {
                // CT and LB filter on proposal dates. The other codes filter on funnel dates.
                case "CT": // Data do contrato

                    // Aplicar filtro de contrato data e contratadas
                    if (this.FiltroDataInicial > DateTime.MinValue)
                        colecaoContratoValido.FilterByContratoData(">=", this.FiltroDataInicial);

                    if (this.FiltroDataFinal > DateTime.MinValue)
                        colecaoContratoValido.FilterByContratoData("<=", this.FiltroDataFinal);

                    break;

                case "AS": //Assinatura para o CEF

                    if (this.FiltroDataInicial > DateTime.MinValue)
                        colecaoFunil.FilterByDataAssinatura(">=", this.FiltroDataInicial);

                    if (this.FiltroDataFinal > DateTime.MinValue)
                        colecaoFunil.FilterByDataAssinatura("<=", this.FiltroDataFinal);

                    break;

                case "SG": //Data de solicitação da guia do ITBI (Prefeitura)

                    if (this.FiltroDataInicial > DateTime.MinValue)
                        colecaoFunil.FilterByDataSolicitacaoGuiaITBI(">=", this.FiltroDataInicial);

                    if (this.FiltroDataFinal > DateTime.MinValue)
                        colecaoFunil.FilterByDataSolicitacaoGuiaITBI("<=", this.FiltroDataFinal);

                    break;
                case "EC": //Data de entrada no Cartorio

                    if (this.FiltroDataInicial > DateTime.MinValue)
                        colecaoFunil.FilterByDataEntradaCartorio(">=", this.FiltroDataInicial);

                    if (this.FiltroDataFinal > DateTime.MinValue)
                        colecaoFunil.FilterByDataEntradaCartorio("<=", this.FiltroDataFinal);

                    break;

                case "RC": //Data Registro do Contrato no Cartorio

                    if (this.FiltroDataInicial > DateTime.MinValue)
                        colecaoFunil.FilterByDataRegistroContratoCartor(">=", this.FiltroDataInicial);

                    if (this.FiltroDataFinal > DateTime.MinValue)
                        colecaoFunil.FilterByDataRegistroContratoCartor("<=", this.FiltroDataFinal);

                    break;
                // DataRepasse is used as the deadline for the bank signature. It is the same value
                // that fills DataLimiteAssinatura.
                case "LB": // Data limite para assinatura do Banco

                    if (this.FiltroDataInicial > DateTime.MinValue)
                        colecaoContratoValido.FilterByDataRepasse(">=", this.FiltroDataInicial);

                    if (this.FiltroDataFinal > DateTime.MinValue)
                        colecaoContratoValido.FilterByDataRepasse("<=", this.FiltroDataFinal);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Entrega o relatório de controle de crédito imobiliário
        /// </summary>
        /// <returns>
        /// DataSet com os funis de vendas das propostas contratadas de acordo com os parâmetros selecionados.
        /// </returns>
        private DataSet Entregar()
        {
            DataSet retorno = new DataSet();
            // The DataSet takes ownership of the table, so it can be delivered only once per
            // instance.
            retorno.Tables.Add(this.dados);
            return retorno;
        }
    }
}
