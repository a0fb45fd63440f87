/*
 * Builds a CSV extract that simulates paying off in advance the remaining installments of active
 * financed sale contracts. GerarCSV runs one joined query for the receivable groups, reloads each
 * group, and fetches its installments that can be anticipated up to DataVencimento. It then runs a
 * simulation-mode AntecipadorParcelas over the lowest to highest installment number and appends
 * one row per installment to the shared table tab. Popular writes the group-wide totals back into
 * the rows it has just added. tab is created once in the constructor and rows are only ever added
 * to it, so the filter properties should be set before GerarCSV is called.
 */
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas;

using System;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
	/// <summary>
	/// Listagem de grupos de recebimentos contratados exceto associações ou grupos de recebimentos já em processo de distrate ou encerramento.
	/// </summary>
    public class GeradorExtratoAntecipacaoParcelas : BrabevexControlSv
    {
        /// <summary>
        /// Company whose proposals are selected by the query; its own data fills the company
        /// columns of every row, so Popular dereferences it whenever at least one installment is
        /// found.
        /// </summary>
        private PelsaZa.SGE.Entidade.Empresa _filtroEmpresa;
        public PelsaZa.SGE.Entidade.Empresa FiltroEmpresa
        {
            get { return _filtroEmpresa; }
            set { _filtroEmpresa = value; }
        }
        /// <summary>
        /// Optional; when not null the query keeps only the proposal with this AutoId.
        /// </summary>
        private PelsaZa.SGE.Entidade.PropostaVendaUnidade _filtroProposta;
        public PelsaZa.SGE.Entidade.PropostaVendaUnidade FiltroProposta
        {
            get { return _filtroProposta; }
            set { _filtroProposta = value; }
        }
        /// <summary>
        /// Optional; when not null the query keeps only proposals whose sold unit is this one.
        /// </summary>
        private PelsaZa.SGE.Entidade.UnidadeEmpreendimento _filtroUnidade;
        public PelsaZa.SGE.Entidade.UnidadeEmpreendimento FiltroUnidade
        {
            get { return _filtroUnidade; }
            set { _filtroUnidade = value; }
        }
        /// <summary>
        /// Target payoff date: limits which installments are fetched as anticipable, is handed to
        /// the antecipador as the new due date, and is written formatted into DataCalc_Crc.
        /// </summary>
        private DateTime _dataVencimento;
        public DateTime DataVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }
        /// <summary>
        /// Passed to the antecipador as the negotiation date and written formatted into Data_Prc.
        /// </summary>
        private DateTime _dataNegociacao;
        public DateTime DataNegociacao
        {
            get { return _dataNegociacao; }
            set { _dataNegociacao = value; }
        }
        /// <summary>
        /// Lower bound on the contract date; the default DateTime.MinValue means no bound, because
        /// the filter is only applied when the value is greater than MinValue.
        /// </summary>
        private DateTime _filtroDataContratoInicial;
        public DateTime FiltroDataContratoInicial
        {
            get { return _filtroDataContratoInicial; }
            set { _filtroDataContratoInicial = value; }
        }
        /// <summary>
        /// Upper bound on the contract date, left out when it is still DateTime.MinValue.
        /// </summary>
        private DateTime _filtroDataContratoFinal;
        public DateTime FiltroDataContratoFinal
        {
            get { return _filtroDataContratoFinal; }
            set { _filtroDataContratoFinal = value; }
        }
        /// <summary>
        /// Output table shared by GerarCSV and both Popular overloads; rows from every group
        /// accumulate here before the CSV is generated.
        /// </summary>
        private DataTable tab;
        /// <summary>
        /// Constructor da classe.
        /// </summary>
        public GeradorExtratoAntecipacaoParcelas(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            // The schema is fixed here, so every column Popular writes must already exist in
            // DefinirEsquemaTabela.
            tab = DefinirEsquemaTabela();
        }
        /// <summary>
        /// These names are both the output column names and the aliases given to selected query
        /// columns, which is what lets Popular copy query values into the row by matching names.
        /// </summary>
        private const string COLUNA_CLIENTE_CODIGO = "Cliente_Ven";
        private const string COLUNA_CLIENTE_CPF_CNPJ = "CPF_Pes";
        private const string COLUNA_CLIENTE_EMAIL = "Email_Pes";
        private const string COLUNA_CLIENTE_ENDERECO_BAIRRO = "Setor_Pes";
        private const string COLUNA_CLIENTE_ENDERECO_CEP = "CEP_Pes";
        private const string COLUNA_CLIENTE_ENDERECO_LOGRADOURO = "Ender_Pes";
        private const string COLUNA_CLIENTE_ENDERECO_MUNICIPIO = "Cidade_Pes";
        private const string COLUNA_CLIENTE_ENDERECO_NUMERO = "NumEnd_Pes";
        private const string COLUNA_CLIENTE_ENDERECO_UF = "UF_Pes";
        private const string COLUNA_CLIENTE_NOME = "Nome_Pes";
        private const string COLUNA_CLIENTE_TIPO = "Tipo_Pes";
        private const string COLUNA_DATA_VENCIMENTO_PARCELA = "Data_Ven";
        /// <summary>
        /// The contract number is selected three times under these three aliases, so all three
        /// columns hold the same value.
        /// </summary>
        private const string COLUNA_CONTRATO_NUMERO = "CHAVE";
        private const string COLUNA_CONTRATO_NUMERO_2 = "NumVend_Crc";
        private const string COLUNA_CONTRATO_NUMERO_3 = "NumVend_Crc2";
        private const string COLUNA_DATA_VENCIMENTO = "DataCalc_Crc";
        private const string COLUNA_DATA_NEGOCIACAO = "Data_Prc";
        private const string COLUNA_DESCONTO = "ValordoDesconto";
        private const string COLUNA_ECONOMIA = "ValorDescontoAntecipadoDaVenda";
        private const string COLUNA_EMPREENDIMENTO_NOME = "Descricao_Psc";
        private const string COLUNA_EMPRESA_CNPJ = "CGC_Emp";
        private const string COLUNA_EMPRESA_CODIGO = "Empresa_Crc";
        private const string COLUNA_EMPRESA_ENDERECO_BAIRRO = "Setor_Emp";
        private const string COLUNA_EMPRESA_ENDERECO_CEP = "CEP_Emp";
        private const string COLUNA_EMPRESA_ENDERECO_LOGRADOURO = "Endereco_Emp";
        private const string COLUNA_EMPRESA_ENDERECO_MUNICIPIO = "Cidade_Emp";
        private const string COLUNA_EMPRESA_ENDERECO_NUMERO = "NumEnd_Emp";
        private const string COLUNA_EMPRESA_ENDERECO_UF = "UF_Emp";
        private const string COLUNA_EMPRESA_RAZAO = "Desc_Emp";
        private const string COLUNA_PARCELAS = "NumParc_Crc";
        private const string COLUNA_QUADRA_CODIGO = "Quadra";
        private const string COLUNA_SALDO_DEVEDOR_ANTECIPADO = "ValorAntecipadoDaVenda";
        private const string COLUNA_TEXTO_FIXO_PARCELA = "Tipo_Crc";
        private const string COLUNA_UNIDADE_CODIGO = "Lote";
        private const string COLUNA_UNIDADE_IDENTIFICACAO = "Identificador_Unid";
        private const string COLUNA_VALOR_PARA_QUITACAO = "ValorAntecipadoComDescontoDaVenda";
        private const string COLUNA_VALOR_COM_DESCONTO_PARCELA = "ValParcelaAntec_Crc";
        private const string COLUNA_VALOR_PRESENTE_PARCELA = "ValParcela_Crc";
        private const string COLUNA_VALOR_PRESENTE_PARCELA_2 = "ValPrincipal_Crc";
        /// <summary>
        /// Retorna conteúdo do arquivo no formato CSV.
        /// </summary>
        /// <returns></returns>
        public string GerarCSV()
        {
            // Each item is a row of the projection query built in
            // ObterGruposFinanciamentosContratosAtivos, carrying only the selected and aliased
            // columns.
            GruposRecebimentos gruposFinanciamentos = ObterGruposFinanciamentosContratosAtivos();
            foreach (GrupoRecebimento grupoFin in gruposFinanciamentos)
            {
                // Obtém os dados do grupo do banco.
                GrupoRecebimento grupo = new GrupoRecebimento(this.brabevexPb);
                // The group is loaded again by AutoId so that TipoAmortizacao and Proposta, which
                // are read below, come from a full entity.
                grupo.Load(grupoFin.AutoId);
                // Obtém dados das parcelas.
                ParcelasGruposRecebimentos parcelas = new ControlePropostaVenda(this.brabevexPb).ObterParcelasAntecipaveisParaSimulacao(grupo, this.DataVencimento);

                // Groups with no anticipable installments up to DataVencimento add no rows at all.
                if(parcelas.HasObjects)
                {
                    // Starting at int.MaxValue and 0 lets the scan find the minimum and maximum
                    // installment numbers; for installments 7, 8 and 12 it gives 7 and 12.
                    int parcelaInicial = int.MaxValue;
                    int parcelaFinal = 0;
                    // Rewinds the collection before enumerating it; Popular rewinds it again
                    // before its own pass over the same collection.
                    if(parcelas.HasObjects) parcelas.MoveFirst();
                    foreach(ParcelaGrupoRecebimento p in parcelas)
                    {
                        if(p.NumeroParcelaGrupo < parcelaInicial) parcelaInicial = p.NumeroParcelaGrupo;
                        if(p.NumeroParcelaGrupo > parcelaFinal) parcelaFinal = p.NumeroParcelaGrupo;
                    }
                    // Realiza a antecipação das parcelas.
                    try
                    {
                        // The factory chooses the antecipador implementation from the group's
                        // amortization type; the properties below must be set before
                        // SimularAntecipacaoParcelas runs.
                        AntecipadorParcelas ap = FabricaAntecipadorParcelas.Fabricar(this.brabevexPb, grupo.TipoAmortizacao);
                        ap.PropostaContratada = grupo.Proposta;
                        ap.GrupoParcelas = grupo;
                        ap.ParcelaInicial = parcelaInicial;
                        ap.ParcelaFinal = parcelaFinal;
                        // The first pending installment is taken to be the lowest installment
                        // number found by the scan above.
                        ap.NumeroPrimeiraParcelaPendente = parcelaInicial;
                        ap.NovaDataVencimento = this.DataVencimento;
                        ap.DataNegociacao = this.DataNegociacao;
                        // Simulation mode is set so that the run only produces values for the
                        // extract.
                        ap.Simulacao = true;
                        ap.SimularAntecipacaoParcelas();

                        // The query row is passed along so that its aliased columns can be copied
                        // into each output row.
                        Popular(ap, parcelas, grupoFin.BrabevexObjectRow);
                    }
                    catch (ExcecaoAntecipacaoParcelas exAp)
                    {
                        // The error is raised through the thread's exception channel and then
                        // rethrown, which ends the whole extract; rows already added for earlier
                        // groups remain in tab.
                        base.Thread.Exception.Raise("OfficeManager", 5, exAp.Message);
                        throw;
                    }
                }
            }
            // The CSV is produced from everything accumulated in tab, including an empty table
            // when no group qualified.
            GeradorCSVStreamGenerico geradorArquivo = new GeradorCSVStreamGenerico(tab);
            geradorArquivo.Gerar();
            return geradorArquivo.ObterCsv();
        }
        /// <summary>
        /// Adds one row per installment of a group, sums their present values and discounts, and
        /// writes those totals into each of those rows. For example, present values 1000 and 800
        /// with discounts 50 and 30 give a balance of 1800, a saving of 80 and a payoff value of
        /// 1720 on both rows.
        /// </summary>
        private void Popular(AntecipadorParcelas antecipador, ParcelasGruposRecebimentos parcelas, DataRow grupoRow)
        {
            decimal saldoDevedorQuitado = 0;
            decimal economiaNaQuitacao = 0;
            // Marks where this group's rows begin in tab, so the totals loop touches only rows
            // added by this call.
            int rowCountOrigem = tab.Rows.Count;
            if(parcelas.HasObjects) parcelas.MoveFirst();
            foreach (ParcelaGrupoRecebimento parcela in parcelas)
            {
                DataRow drOrigem = Popular(antecipador, parcela, grupoRow);
                // The sums are read back from the stored row values through LerDecimal, so they
                // match exactly what was written into the table.
                saldoDevedorQuitado += PelsaZa.OfficeManager.ControleSv.UtilidadesSv.LerDecimal(drOrigem, COLUNA_VALOR_PRESENTE_PARCELA);
                economiaNaQuitacao += PelsaZa.OfficeManager.ControleSv.UtilidadesSv.LerDecimal(drOrigem, COLUNA_DESCONTO);
            }
            // The totals are written only after all rows exist, because they depend on every
            // installment of the group.
            for (int i = rowCountOrigem; i < tab.Rows.Count; i++)
            {
                DataRow dr = tab.Rows[i];
                dr[COLUNA_SALDO_DEVEDOR_ANTECIPADO] = saldoDevedorQuitado;
                dr[COLUNA_VALOR_PARA_QUITACAO] = saldoDevedorQuitado - economiaNaQuitacao;
                dr[COLUNA_ECONOMIA] = economiaNaQuitacao;
            }
        }
        /// <summary>
        /// Builds, adds and returns one output row for a single installment, mixing company data,
        /// copied query columns and values from the simulation result.
        /// </summary>
        private DataRow Popular(AntecipadorParcelas antecipador, ParcelaGrupoRecebimento parcela, DataRow grupoRow)
        {
            // Resultado is filled by SimularAntecipacaoParcelas and is looked up by installment
            // number, so this must run after the simulation.
            decimal valorPresenteParcela = antecipador.Resultado.ObterValorPresenteParcela(parcela.NumeroParcelaGrupo);
            decimal descontoParcela = antecipador.Resultado.ObterDescontoConcedidoParcela(parcela.NumeroParcelaGrupo);

            DataRow dr = tab.NewRow();
            // Atribui dados da empresa
            dr[COLUNA_EMPRESA_CNPJ] = this.FiltroEmpresa.Pessoa.CNP;
            dr[COLUNA_EMPRESA_CODIGO] = this.FiltroEmpresa.Codigo;
            dr[COLUNA_EMPRESA_ENDERECO_BAIRRO] = this.FiltroEmpresa.Pessoa.EnderecoPessoa.Bairro;
            dr[COLUNA_EMPRESA_ENDERECO_CEP] = this.FiltroEmpresa.Pessoa.EnderecoPessoa.CEP;
            dr[COLUNA_EMPRESA_ENDERECO_LOGRADOURO] = this.FiltroEmpresa.Pessoa.EnderecoPessoa.Logradouro;
            dr[COLUNA_EMPRESA_ENDERECO_MUNICIPIO] = this.FiltroEmpresa.Pessoa.EnderecoPessoa.Cidade.Nome;
            dr[COLUNA_EMPRESA_ENDERECO_NUMERO] = this.FiltroEmpresa.Pessoa.EnderecoPessoa.Numero;
            dr[COLUNA_EMPRESA_ENDERECO_UF] = this.FiltroEmpresa.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            dr[COLUNA_EMPRESA_RAZAO] = this.FiltroEmpresa.Pessoa.Nome;
            // Atribui dados do grupo ao registro aqui, 
            // para que possam ser sobrescritos depois pelos calculados
            foreach (DataColumn c in tab.Columns)
            {
                if (grupoRow.Table.Columns.Contains(c.ColumnName))
                {
                    dr[c] = grupoRow[c.ColumnName];
                }
            }
            // Atribui buscando do grupo na consulta
            dr[COLUNA_CLIENTE_TIPO] = "P" + grupoRow[COLUNA_CLIENTE_TIPO].ToString();
            dr[COLUNA_CLIENTE_CPF_CNPJ] = PelsaZa.OfficeManager.ControleGn.ControleFormatos.MascararCPF_CNPJ(grupoRow[COLUNA_CLIENTE_CPF_CNPJ].ToString());
            // Builds the "installment/total" text with three-digit padding, so installment 5 of
            // 120 becomes "005/120"; the unboxing cast requires the query value to be a boxed
            // short.
            dr[COLUNA_PARCELAS] = parcela.NumeroParcelaGrupo.ToString("000") + "/" + ((short)grupoRow[COLUNA_PARCELAS]).ToString("000");
            // Lote is replaced by the result of UnidadeEmpreendimento.ObterCodigoSemQuadra applied
            // to the queried code.
            dr[COLUNA_UNIDADE_CODIGO] = PelsaZa.SGE.Entidade.UnidadeEmpreendimento.ObterCodigoSemQuadra(grupoRow[COLUNA_UNIDADE_CODIGO].ToString());
            dr[COLUNA_TEXTO_FIXO_PARCELA] = "PARCELA";
            // The date columns are typed as string, so dates are stored already formatted.
            dr[COLUNA_DATA_VENCIMENTO_PARCELA] = Formatar(parcela.DataPrevista);
            dr[COLUNA_DATA_VENCIMENTO] = Formatar(this.DataVencimento);
            dr[COLUNA_DATA_NEGOCIACAO] = Formatar(this.DataNegociacao);
            // The same present value goes into both present-value columns.
            dr[COLUNA_VALOR_PRESENTE_PARCELA] = valorPresenteParcela;
            dr[COLUNA_VALOR_PRESENTE_PARCELA_2] = valorPresenteParcela;
            // The discounted installment value is the present value minus the discount granted for
            // that installment.
            dr[COLUNA_VALOR_COM_DESCONTO_PARCELA] = valorPresenteParcela - descontoParcela;
            dr[COLUNA_DESCONTO] = descontoParcela;

            // The row is added before it is returned, so the caller can read its values and find
            // it again by index in tab.
            tab.Rows.Add(dr);
            return dr;
        }
        /// <summary>
        /// Formats as zero-padded day, month and four-digit year; the "/" in a custom format string
        /// is replaced by the current culture's date separator.
        /// </summary>
        private string Formatar(DateTime data)
        {
            return data.ToString("dd/MM/yyyy");
        }
        /// <summary>
        /// Builds one joined query by linking entity collections through the FilterBy calls; the
        /// Select calls choose the output columns under the aliases used by the schema, and LoadSet
        /// runs it.
        /// </summary>
        private GruposRecebimentos ObterGruposFinanciamentosContratosAtivos()
        {
            Estados estados = new Estados(this.brabevexPb);
            Municipios municipios = new Municipios(this.brabevexPb);
            Enderecos enderecos = new Enderecos(this.brabevexPb);
            enderecos.FilterByCidade(municipios);
            enderecos.FilterByEstadoEndereco(estados);

            Pessoas pessoas = new Pessoas(this.brabevexPb);
            pessoas.FilterByEnderecoPessoa(enderecos);

            Clientes clientes = new Clientes(this.brabevexPb);
            clientes.FilterByPessoaCliente(pessoas);

            Empreendimentos empreendimentos = new Empreendimentos(this.brabevexPb);
            GruposUnidadesEmpreendimento quadras = new GruposUnidadesEmpreendimento(this.brabevexPb);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(this.brabevexPb);
            unidades.FilterByEmpreendimento(empreendimentos);
            unidades.FilterByQuadra(quadras);

            PropostasVendasUnidades propostas = new PropostasVendasUnidades(this.brabevexPb);
            propostas.FilterByClienteProposta(clientes);
            propostas.FilterByUnidadeVendida(unidades);

            TiposSeriesRecebimentos tipos = new TiposSeriesRecebimentos(this.brabevexPb);
            GruposRecebimentos parcelas = new GruposRecebimentos(this.brabevexPb);
            parcelas.FilterByProposta(propostas);
            parcelas.FilterByTipoSerie(tipos);
            // Optional filters are applied to the proposals only when the corresponding property
            // is set.
            if(this.FiltroProposta != null) propostas.FilterByAutoId(this.FiltroProposta.AutoId);
            if(this.FiltroUnidade != null) propostas.FilterByUnidadeVendida(this.FiltroUnidade);
            if(this.FiltroDataContratoInicial > DateTime.MinValue) propostas.FilterByContratoData(">=", this.FiltroDataContratoInicial);
            if(this.FiltroDataContratoFinal > DateTime.MinValue) propostas.FilterByContratoData("<=", this.FiltroDataContratoFinal);
            // The company filter is always applied, with no null check on FiltroEmpresa.
            propostas.FilterByEmpresaProponente(this.FiltroEmpresa);
            // Only groups that are not substituted, belonging to contracted proposals that have no
            // distrato or encerramento date and to series types flagged as financing, are kept.
            parcelas.FilterBySubstituido(false);
            propostas.FilterByPropostaContratada(true);
            propostas.FilterByContratoDataDistrato("=", null);
            propostas.FilterByContratoDataEncerramento("=", null);
            tipos.FilterByFinanciamento(true);

            // The AutoId is selected so that GerarCSV can reload each group; the remaining columns
            // are aliased to match schema column names.
            parcelas.SelectAutoId();
            propostas.SelectContratoNumero(COLUNA_CONTRATO_NUMERO);
            clientes.SelectCodigoCliente(COLUNA_CLIENTE_CODIGO);
            pessoas.SelectNome(COLUNA_CLIENTE_NOME);
            pessoas.SelectTipo(COLUNA_CLIENTE_TIPO);
            pessoas.SelectCNP(COLUNA_CLIENTE_CPF_CNPJ);
            enderecos.SelectLogradouro(COLUNA_CLIENTE_ENDERECO_LOGRADOURO);
            enderecos.SelectNumero(COLUNA_CLIENTE_ENDERECO_NUMERO);
            enderecos.SelectBairro(COLUNA_CLIENTE_ENDERECO_BAIRRO);
            estados.SelectSigla(COLUNA_CLIENTE_ENDERECO_UF);
            municipios.SelectNome(COLUNA_CLIENTE_ENDERECO_MUNICIPIO);
            enderecos.SelectCEP(COLUNA_CLIENTE_ENDERECO_CEP);
            pessoas.SelectEmail(COLUNA_CLIENTE_EMAIL);
            propostas.SelectContratoNumero(COLUNA_CONTRATO_NUMERO_2);
            unidades.SelectIdentificacao(COLUNA_UNIDADE_IDENTIFICACAO);
            empreendimentos.SelectNome(COLUNA_EMPREENDIMENTO_NOME);
            propostas.SelectContratoNumero(COLUNA_CONTRATO_NUMERO_3);
            parcelas.SelectQuantidadeParcelas(COLUNA_PARCELAS);
            quadras.SelectCodigo(COLUNA_QUADRA_CODIGO);
            unidades.SelectCodigo(COLUNA_UNIDADE_CODIGO);

            // Runs the query; the returned collection is enumerated directly by GerarCSV.
            parcelas.LoadSet();
            return parcelas;
        }
        /// <summary>
        /// Defines the output columns and their types; the int columns need values from the query
        /// that can convert to int when Popular copies them across.
        /// </summary>
        private DataTable DefinirEsquemaTabela()
        {
            DataTable tab = new DataTable();
            tab.Columns.Add(COLUNA_CONTRATO_NUMERO, typeof(int));
            tab.Columns.Add(COLUNA_EMPRESA_CODIGO, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_RAZAO, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_CNPJ, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_ENDERECO_LOGRADOURO, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_ENDERECO_NUMERO, typeof(int));
            tab.Columns.Add(COLUNA_EMPRESA_ENDERECO_BAIRRO, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_ENDERECO_UF, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_ENDERECO_MUNICIPIO, typeof(string));
            tab.Columns.Add(COLUNA_EMPRESA_ENDERECO_CEP, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_CODIGO, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_NOME, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_TIPO, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_CPF_CNPJ, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_ENDERECO_LOGRADOURO, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_ENDERECO_NUMERO, typeof(int));
            tab.Columns.Add(COLUNA_CLIENTE_ENDERECO_BAIRRO, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_ENDERECO_UF, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_ENDERECO_MUNICIPIO, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_ENDERECO_CEP, typeof(string));
            tab.Columns.Add(COLUNA_CLIENTE_EMAIL, typeof(string));
            tab.Columns.Add(COLUNA_CONTRATO_NUMERO_2, typeof(int));
            tab.Columns.Add(COLUNA_DATA_VENCIMENTO_PARCELA, typeof(string));
            tab.Columns.Add(COLUNA_UNIDADE_IDENTIFICACAO, typeof(string));
            tab.Columns.Add(COLUNA_EMPREENDIMENTO_NOME, typeof(string));
            tab.Columns.Add(COLUNA_SALDO_DEVEDOR_ANTECIPADO, typeof(decimal));
            tab.Columns.Add(COLUNA_VALOR_PARA_QUITACAO, typeof(decimal));
            tab.Columns.Add(COLUNA_ECONOMIA, typeof(decimal));
            tab.Columns.Add(COLUNA_CONTRATO_NUMERO_3, typeof(int));
            tab.Columns.Add(COLUNA_PARCELAS, typeof(string));
            tab.Columns.Add(COLUNA_TEXTO_FIXO_PARCELA, typeof(string));
            tab.Columns.Add(COLUNA_DATA_VENCIMENTO, typeof(string));
            tab.Columns.Add(COLUNA_VALOR_PRESENTE_PARCELA, typeof(decimal));
            tab.Columns.Add(COLUNA_VALOR_PRESENTE_PARCELA_2, typeof(decimal));
            tab.Columns.Add(COLUNA_VALOR_COM_DESCONTO_PARCELA, typeof(decimal));
            tab.Columns.Add(COLUNA_DATA_NEGOCIACAO, typeof(string));
            tab.Columns.Add(COLUNA_DESCONTO, typeof(decimal));
            tab.Columns.Add(COLUNA_QUADRA_CODIGO, typeof(string));
            tab.Columns.Add(COLUNA_UNIDADE_CODIGO, typeof(string));
            return tab;
        }
    }
}
