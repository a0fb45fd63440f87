using System;
using System.Data;


using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Control;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    /// <summary>
    /// Classe para gerar o relatório de Base de Relacionamento
    /// </summary>
    public class GeradorRelatorioBaseRelacionamento : BrabevexControlSv
    {
        #region "Atributos de Filtro"

        private DateTime _filtroDataInicialVenda;
        /// <summary>
        /// Propriedade para obter a data inicial da venda utilizada como filtro
        /// </summary>
        public DateTime FiltroDataInicialVenda
        {
            get { return _filtroDataInicialVenda; }
            set { _filtroDataInicialVenda = value; }
        }

        private DateTime _filtroDataFinalVenda;
        /// <summary>
        /// Propriedade para obter a data final da venda utilizada como filtro
        /// </summary>
        public DateTime FiltroDataFinalVenda
        {
            get { return _filtroDataFinalVenda; }
            set { _filtroDataFinalVenda = value; }
        }

        private Empreendimento _filtroEmpreendimento;
        /// <summary>
        /// Propriedade para obter o empreendimento utilizado como filtro
        /// </summary>
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }

        private LojaVendaEmpreendimento _filtroLoja;
        /// <summary>
        /// Propriedade para obter a loja de venda do empreendimento utilizada como filtro
        /// </summary>
        public LojaVendaEmpreendimento FiltroLoja
        {
            get { return _filtroLoja; }
            set { _filtroLoja = value; }
        }

        private RegiaoInteresseCompra _filtroRegiao;
        /// <summary>
        /// Propriedade para obter a região de interesse de compra do cliente utilizada como filtro
        /// </summary>
        public RegiaoInteresseCompra FiltroRegiao
        {
            get { return _filtroRegiao; }
            set { _filtroRegiao = value; }
        }

        private AgenteComercial _filtroCorretor;
        /// <summary>
        /// Propriedade para obter o corretor do empreendimento utilizado como filtro
        /// </summary>
        public AgenteComercial FiltroCorretor
        {
            get { return _filtroCorretor; }
            set { _filtroCorretor = value; }
        }

        private FaseFunilVenda _filtroFase;
        /// <summary>
        /// Propriedade para obter a fase do funil utilizada como filtro
        /// </summary>
        public FaseFunilVenda FiltroFase
        {
            get { return _filtroFase; }
            set { _filtroFase = value; }
        }

        /// <summary>
        /// Propriedade para obter a empresa corrente
        /// </summary>
        public Empresa FiltroEmpresaCorrente
        {
            // A new ControleEmpresa is built on every read. The report always filters by this
            // company and offers no way to override it.
            get { return new ControleEmpresa(brabevexPb).EmpresaCorrente; }
        }

        #endregion

        private DataTable tab;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="brabevexPb"></param>
        public GeradorRelatorioBaseRelacionamento(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            // Criar tabela
            this.tab = new DataTable();
        }

        /// <summary>
        /// Método para gerar o dataSet do relatório de  base relacionamento utilizando os parâmetros informados pelo usuário
        /// </summary>
        /// <returns>		
        /// DataSet contendo os dados do relatório.
        /// </returns>
        public DataSet GerarRelatorio()
        {
            // The schema is added to the same table on every call, so calling GerarRelatorio twice
            // on one instance would try to add the columns again and fail on the duplicate names.
            // Use a new instance for each report.
            DefinirEsquemaTabela();

            // Obter propostas filtradas pelo usuário
            var colecaoPropostasFiltradas = ObterPropostasFiltradas();

            // The rows are written into the table named by DefinirEsquemaTabela, so the schema has
            // to exist before this call.
            PreencherTabelaDados(colecaoPropostasFiltradas);
            // The DataSet takes ownership of the table. A DataTable can belong to only one
            // DataSet, so a second delivery from the same instance would fail.
            return Entregar();
        }

        #region "Métodos Auxiliares"

        /// <summary>
        /// Definir esquema da tabela para os dados do relatório
        /// </summary>
        private void DefinirEsquemaTabela()
        {
            this.tab.Columns.Add("Empreendimento", typeof(System.String));
            this.tab.Columns.Add("Bloco", typeof(System.String));
            this.tab.Columns.Add("Unidade", typeof(System.String));
            this.tab.Columns.Add("CPFCliente", typeof(System.String));
            this.tab.Columns.Add("NomeCliente", typeof(System.String));
            this.tab.Columns.Add("DataVenda", typeof(System.DateTime));
            this.tab.Columns.Add("ValorVenda", typeof(System.Decimal));
            this.tab.Columns.Add("Loja", typeof(System.String));
            this.tab.Columns.Add("Gerente", typeof(System.String));
            this.tab.Columns.Add("Corretor", typeof(System.String));
            this.tab.Columns.Add("FaseAtual", typeof(System.String));
            this.tab.Columns.Add("GrupoFase", typeof(System.Int32));
            this.tab.Columns.Add("Correspondente", typeof(System.String));
            this.tab.Columns.Add("PrevisaoAssinatura", typeof(System.DateTime));
            this.tab.Columns.Add("Telefone1", typeof(System.String));
            this.tab.Columns.Add("Telefone2", typeof(System.String));
            this.tab.Columns.Add("Email", typeof(System.String));
            this.tab.Columns.Add("Endereço", typeof(System.String));
            this.tab.Columns.Add("Bairro", typeof(System.String));
            this.tab.Columns.Add("Cidade", typeof(System.String));
            this.tab.Columns.Add("UF", typeof(System.String));
        }

        /// <summary>
        /// Obter Propostas filtradas pelos usuários
        /// </summary>
        /// <returns>Propostas filtradas</returns>
        private PropostasVendasUnidades ObterPropostasFiltradas()
        {
            // Definir join para obter dados da proposta
            PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(brabevexPb);

            // Obter apenas propostas que não estejam canceladas
            SituacoesPropostasVendas filterSituacaoSelecionada = new SituacoesPropostasVendas(brabevexPb);
            filterSituacaoSelecionada.FilterByCancelada(false);
            propostasVendasUnidades.FilterBySituacao(filterSituacaoSelecionada);

            // Definir join com Unidade vendida
            UnidadesEmpreendimento unidadeVendida = new UnidadesEmpreendimento(brabevexPb);
            propostasVendasUnidades.FilterByUnidadeVendida(unidadeVendida);

            // Definir o join para obter informações do bloco da unidade vendida
            GruposUnidadesEmpreendimento quadraUnidadeVendida = new GruposUnidadesEmpreendimento(brabevexPb);
            unidadeVendida.FilterByQuadra(quadraUnidadeVendida);

            // Definir o join para o obter o empreendimento correspondente à unidade vendida
            Empreendimentos empreendimentoUnidadeVendida = new Empreendimentos(brabevexPb);
            unidadeVendida.FilterByEmpreendimento(empreendimentoUnidadeVendida);

            // Definir join para obter dados do cliente da proposta
            Clientes clienteProposta = new Clientes(brabevexPb);
            propostasVendasUnidades.FilterByClienteProposta(clienteProposta);

            // Definir join para obter dados da pessoa do cliente da proposta
            Pessoas pessoaClienteProposta = new Pessoas(brabevexPb);
            clienteProposta.FilterByPessoaCliente(pessoaClienteProposta);

            // Definir join para obter dados do endereço da pessoa cliente
            Enderecos enderecoPessoaCliente = new Enderecos(brabevexPb);
            pessoaClienteProposta.FilterByEnderecoPessoa(enderecoPessoaCliente);

            // Definir join para obter dados da cidade do endereço da pessoa cliente 
            Municipios municipioDaPessoaCliente = new Municipios(brabevexPb);
            enderecoPessoaCliente.FilterByCidade(municipioDaPessoaCliente);

            // Definir join para obter dados da Estado da Cidade da pessoa cliente 
            Estados estadoDaCidadeDaPessoaCliente = new Estados(brabevexPb);
            municipioDaPessoaCliente.FilterByEstadoMunicipio(estadoDaCidadeDaPessoaCliente);

            // Definir join para obter dados do agente comercial vinculado a proposta
            AgentesComerciais agenteComercialProposta = new AgentesComerciais(brabevexPb);
            // The inner joins to the commissioned broker and the coordinator drop any proposal
            // that lacks either one.
            propostasVendasUnidades.FilterByCorretorComissionado(BRABEVEX_JOIN_TYPE.INTERNAL_JOIN, agenteComercialProposta);

            // Definir join para obter dados da região de atuação do agente comercial (loja)
            RegioesDeAtuacao regiaoAtuacaoAgenteComercial = new RegioesDeAtuacao(brabevexPb);
            agenteComercialProposta.FilterByRegiaoAtuacaoAgenteComercial(BRABEVEX_JOIN_TYPE.INTERNAL_JOIN, regiaoAtuacaoAgenteComercial);

            // Definir join para obter informações do coordenador
            AgentesComerciais agenteComercialCoordenador = new AgentesComerciais(brabevexPb);
            // A second AgentesComerciais instance is used here so that the coordinator join stays
            // separate from the broker join on the same entity.
            propostasVendasUnidades.FilterByCoordenadorComissionado(BRABEVEX_JOIN_TYPE.INTERNAL_JOIN, agenteComercialCoordenador);

            // Definir propotas que estejam vinculadas ao fuil de vendas
            FunisVendasEmpreendimentos funisComFasesFinalizadas = new FunisVendasEmpreendimentos(brabevexPb);
            // This is a left join on the proposal id, but the inner joins to the attendants and
            // the sequence filter on the current phase below run through this funnel. In effect
            // that keeps only proposals whose funnel has a current phase and both attendants.
            propostasVendasUnidades.BrabevexFilterBy(0, "", 0, PropostaVendaUnidade.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, funisComFasesFinalizadas, FunilVendaEmpreendimento.Proposta_Name, 0);

            // Definir join para obter os atendentes (corretor e correspondente)
            Responsaveis agentesCorretor = new Responsaveis(brabevexPb);
            funisComFasesFinalizadas.FilterByAtendente(BRABEVEX_JOIN_TYPE.INTERNAL_JOIN, agentesCorretor);

            // Definir join para obter o atendente correspondente
            Responsaveis agentesCorrespondente = new Responsaveis(brabevexPb);
            funisComFasesFinalizadas.FilterByCorrespondente(BRABEVEX_JOIN_TYPE.INTERNAL_JOIN, agentesCorrespondente);

            // Definir join para obter dados do último fase do funil da proposta atual
            FasesFunisVendas faseAtual = new FasesFunisVendas(brabevexPb);
            // Only funnels whose current phase has a sequence above 13 are kept. This matches
            // ObterGrupoFase, whose first group starts at 14.
            faseAtual.FilterBySequencial(">", 13);
            // The fixed phase join is registered before the user's phase filter. When FiltroFase
            // is set, FilterByFaseAtualFunil is called a second time on the same funnel
            // collection.
            funisComFasesFinalizadas.FilterByFaseAtualFunil(faseAtual);

            // Definir filtro para apenas obter vendas contratadas
            propostasVendasUnidades.FilterByPropostaContratada(true);

            // Definir filtro para apenas obter vendas contratadas vigentes (Não distratadas)
            propostasVendasUnidades.FilterByContratoDataDistrato(DateTime.MinValue);

            // Definir os filtros selecionados caso existam
            if (FiltroEmpreendimento != null && FiltroEmpreendimento.AutoId > 0)
                empreendimentoUnidadeVendida.FilterByAutoId(this.FiltroEmpreendimento.AutoId);

            // The store is matched by its Codigo, but it is only applied when AutoId is positive.
            if (FiltroLoja != null && FiltroLoja.AutoId > 0)
                regiaoAtuacaoAgenteComercial.FilterByCodigo(this.FiltroLoja.Codigo);

            if (FiltroCorretor != null && FiltroCorretor.AutoId > 0)
                agenteComercialProposta.FilterByAutoId(this.FiltroCorretor.AutoId);

            // DateTime.MinValue, the default, means no lower bound. Both bounds are compared
            // against the contract date including its time part.
            if (this.FiltroDataInicialVenda > DateTime.MinValue)
                propostasVendasUnidades.FilterByContratoData(">=", this.FiltroDataInicialVenda);

            if (this.FiltroDataFinalVenda > DateTime.MinValue)
                propostasVendasUnidades.FilterByContratoData("<=", this.FiltroDataFinalVenda);

            if (this.FiltroRegiao != null && FiltroRegiao.AutoId > 0)
                funisComFasesFinalizadas.FilterByRegiaoInteresse(this.FiltroRegiao);

            if (this.FiltroFase != null && FiltroFase.AutoId > 0)
                funisComFasesFinalizadas.FilterByFaseAtualFunil(this.FiltroFase);

            // This filter always applies, even when every optional filter is empty.
            propostasVendasUnidades.FilterByEmpresaProponente(this.FiltroEmpresaCorrente);

            // Selecionar todas as propriedades necessárias para o relatório
            empreendimentoUnidadeVendida.SelectNome(UnidadeEmpreendimento.Empreendimento_Name);
            // Each Select stores the value under the alias given here. PreencherTabelaDados reads
            // it back by that same alias, so the two lists must stay in step.
            quadraUnidadeVendida.SelectCodigo(UnidadeEmpreendimento.Quadra_Name);
            unidadeVendida.SelectCodigo(PropostaVendaUnidade.UnidadeVendida_Name);
            pessoaClienteProposta.SelectCNP(Pessoa.CNP_Name);
            pessoaClienteProposta.SelectNome(PropostaVendaUnidade.ClienteProposta_Name);
            propostasVendasUnidades.SelectContratoData();
            propostasVendasUnidades.SelectValorVenda();
            regiaoAtuacaoAgenteComercial.SelectDescricao(FunilVendaEmpreendimento.Loja_Name);
            agenteComercialCoordenador.SelectDescricao(PropostaVendaUnidade.CoordenadorComissionado_Name);
            agenteComercialProposta.SelectDescricao(PropostaVendaUnidade.CorretorComissionado_Name);
            faseAtual.SelectDescricao(FunilVendaEmpreendimento.FaseAtualFunil_Name);
            // The sequence number is selected only to feed ObterGrupoFase. It is not a column of
            // its own in the table.
            faseAtual.SelectSequencial(FaseFunilVenda.Sequencial_Name);
            agentesCorrespondente.SelectNome(FunilVendaEmpreendimento.Correspondente_Name);
            propostasVendasUnidades.SelectDataRepasse();
            pessoaClienteProposta.SelectTelefoneMovel1();
            pessoaClienteProposta.SelectTelefoneMovel2();
            pessoaClienteProposta.SelectEmail();
            enderecoPessoaCliente.SelectLogradouro();
            enderecoPessoaCliente.SelectNumero();
            enderecoPessoaCliente.SelectComplemento();
            enderecoPessoaCliente.SelectBairro();
            municipioDaPessoaCliente.SelectNome(Endereco.Cidade_Name);
            estadoDaCidadeDaPessoaCliente.SelectSigla(Municipio.EstadoMunicipio_Name);

            // Definir a ordenação dos dados: Empreendimento, Bloco,Número da Unidade
            empreendimentoUnidadeVendida.SortByNome(false, 1);
            // The sort keys are nome, then bloco, then unidade, by the priority argument. Codes
            // are sorted as stored, so their text order may differ from numeric order.
            quadraUnidadeVendida.SortByCodigo(false, 2);
            unidadeVendida.SortByCodigo(false, 3);

            // Atualizar a coleção com as condições de filtro e as propriedades selecionadas.
            propostasVendasUnidades.LoadSet();

            return propostasVendasUnidades;
        }

        /// <summary>
        /// Preenche tabela de dados com dados das propostas de venda
        /// </summary>
        /// <param name="dadosSelecionados">Dados da Proposta Selecionados</param>
        private void PreencherTabelaDados(PropostasVendasUnidades dadosSelecionados)
        {
            // Percorrer cada linha vendida
            foreach (PropostaVendaUnidade proposta in dadosSelecionados)
            {
                // Montar a linha a ser inserida na tabela
                DataRow row = tab.NewRow();

                // Preencher dados na linha
                row["Empreendimento"] = proposta.GetSProperty(UnidadeEmpreendimento.Empreendimento_Name);
                row["Bloco"] = proposta.GetSProperty(UnidadeEmpreendimento.Quadra_Name);
                row["Unidade"] = proposta.GetSProperty(PropostaVendaUnidade.UnidadeVendida_Name);
                // A null or empty CPF/CNPJ becomes an empty string instead of DBNull.
                row["CPFCliente"] = MascararCPF(proposta.GetSProperty(Pessoa.CNP_Name));
                row["NomeCliente"] = proposta.GetSProperty(PropostaVendaUnidade.ClienteProposta_Name);
                row["DataVenda"] = ObterDataTratandoDataNula(proposta.GetSProperty(PropostaVendaUnidade.ContratoData_Name));
                // The value goes into a Decimal column. A null becomes DBNull.Value here, and a value that
                // cannot be converted fails in the row assignment.
                row["ValorVenda"] = (object)proposta.GetSProperty(PropostaVendaUnidade.ValorVenda_Name) ?? DBNull.Value;
                row["Loja"] = proposta.GetSProperty(FunilVendaEmpreendimento.Loja_Name);
                row["Gerente"] = proposta.GetSProperty(PropostaVendaUnidade.CoordenadorComissionado_Name);
                row["Corretor"] = proposta.GetSProperty(PropostaVendaUnidade.CorretorComissionado_Name);
                row["FaseAtual"] = proposta.GetSProperty(FunilVendaEmpreendimento.FaseAtualFunil_Name);
                row["Correspondente"] = proposta.GetSProperty(FunilVendaEmpreendimento.Correspondente_Name);
                row["PrevisaoAssinatura"] = ObterDataTratandoDataNula(proposta.GetSProperty(PropostaVendaUnidade.DataRepasse_Name));
                row["Telefone1"] = proposta.GetSProperty(Pessoa.TelefoneMovel1_Name);
                row["Telefone2"] = proposta.GetSProperty(Pessoa.TelefoneMovel2_Name);
                row["Email"] = proposta.GetSProperty(Pessoa.Email_Name);

                // Gerar endereço do cliente
                string logradouro = Convert.ToString(proposta.GetSProperty(Endereco.Logradouro_Name));
                // Convert.ToInt32 gives 0 for null but throws on a non-numeric street number. That
                // throw aborts the whole report.
                int numero = Convert.ToInt32(proposta.GetSProperty(Endereco.Numero_Name));
                string complemento = Convert.ToString(proposta.GetSProperty(Endereco.Complemento_Name));
                // With no complement the string keeps a trailing space, for example "Rua A, n°12
                // ".
                row["Endereço"] = string.Format("{0}, n°{1} {2}", logradouro, numero, complemento).ToString();
                row["Bairro"] = proposta.GetSProperty(Endereco.Bairro_Name);
                row["Cidade"] = proposta.GetSProperty(Endereco.Cidade_Name);
                row["UF"] = proposta.GetSProperty(Municipio.EstadoMunicipio_Name);
                // A sequence outside the known ranges, or one that is missing, gives group 0.
                row["GrupoFase"] = ObterGrupoFase(proposta.GetSProperty(FaseFunilVenda.Sequencial_Name));

                // Inserir linha na tabela
                tab.Rows.Add(row);
            }
        }

        private string MascararCPF(object cpf)
        {
            if (cpf != null)
            {
                string cpfFormatadoEmString = Convert.ToString(cpf);
                if (!string.IsNullOrEmpty(cpfFormatadoEmString))
                    return ControleFormatos.MascararCPF_CNPJ(cpfFormatadoEmString);
            }
            return string.Empty;
        }

        /// <summary>
        /// DateTime columns do not accept null, so null is turned into DBNull.Value. Any other
        /// object passes through unchanged.
        /// </summary>
        private object ObterDataTratandoDataNula(object data)
        {
            if (data == null)
                return DBNull.Value;

            return data;
        }

        /// <summary>
        /// The sequence is grouped as 14–21 = 1, 22–29 = 2 and 30–32 = 3; anything else gives 0.
        /// For example, a sequence of 25 returns 2. Appending "" turns null into an empty string,
        /// so TryParse fails instead of throwing.
        /// </summary>
        private int ObterGrupoFase(object sequencialFaseAtual)
        {
            int sequencial;
            if (int.TryParse(sequencialFaseAtual + "", out sequencial))
            {
                if ((sequencial >= 14) && (sequencial <= 21)) return 1;
                if ((sequencial >= 22) && (sequencial <= 29)) return 2;
                if ((sequencial >= 30) && (sequencial <= 32)) return 3;
            }
            return 0;
        }

        /// <summary>
        /// Entrega o relatório de base relacionamento
        /// </summary>
        /// <returns>
        /// Relatório com a base de clientes que assinaram a proposta (contratada no framework) no período informado e de acordo com os parâmetros selecionados.
        /// </returns>
        private DataSet Entregar()
        {
            DataSet retorno = new DataSet();
            retorno.Tables.Add(this.tab);
            return retorno;
        }
        #endregion
    }
}
