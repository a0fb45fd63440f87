/*
 * Builds a sales report of signed unit contracts, one row per sale, grouped by coordinator and
 * broker. The caller sets the optional filter properties and then calls Gerar. Gerar defines the
 * columns of a table named "Result", and ObterUnidadesVendidas joins proposals, brokers,
 * coordinators, units and blocks, applies the filters and loads the rows. PreencherDataTable then
 * copies each loaded proposal into the table. The string constants name each selected field and
 * the matching table column, and tie the query, the table and the row reads together.
 */
using System;
using Brabevex.Server.Control;
using System.Data;
using Brabevex.Server.Persistence.Sql;
using System.Data.SqlClient;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    public class GeradorRelatorioVendasCoordenador : BrabevexControlSv
    {
        /// <summary>
        /// Each constant is used as the query alias in ObterUnidadesVendidas and read back by the
        /// same name in PreencherDataTable, so an alias and its read must always match.
        /// </summary>
        private const string CODIGO_COORDENADOR = "CoordenadorCodigo";
        private const string NOME_COORDENADOR = "CoordenadorNome";
        private const string CODIGO_CORRETOR = "CorretorCodigo";
        private const string NOME_CORRETOR = "CorretorNome";
        private const string NUMERO_CONTRATO = "ContratoNumero";
        private const string DATA_CONTRATO = "ContratoData";
        private const string QUADRA = "Quadra";
        private const string LOTE = "Lote";
        private const string VALOR_LOTE = "LoteValor";
        private const string INTERMEDIACAO_COORDENADOR = "IntermediacaoCoordenador";
        private const string INTERMEDIACAO_CORRETOR = "IntermediacaoCorretor";
        private const string VALOR_ENTRADA = "ValorEntrada";
        private const string TIPO_CORRETOR = "TipoAgenteComercial";
        
        #region Campos

        /// <summary>
        /// DateTime.MinValue means no date bound and null means no filter, so a new instance
        /// reports on every signed contract.
        /// </summary>
        private DateTime _filtroDataInicial = DateTime.MinValue;
        private DateTime _filtroDataFim = DateTime.MinValue;
        private AgenteComercial _filtroCoordenador = null;
        private EtapaLancamentoEmpreendimento _filtroEtapa = null;
        private GrupoUnidadesEmpreendimento _filtroQuadra = null;

        #endregion

        #region Filtro

        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }

        public DateTime FiltroDataFim
        {
            get { return _filtroDataFim; }
            set { _filtroDataFim = value; }
        }

        public AgenteComercial FiltroCoordenador
        {
            get { return _filtroCoordenador; }
            set { _filtroCoordenador = value; }
        }

        public EtapaLancamentoEmpreendimento FiltroEtapa
        {
            get { return _filtroEtapa; }
            set { _filtroEtapa = value; }
        }

        public GrupoUnidadesEmpreendimento FiltroQuadra
        {
            get { return _filtroQuadra; }
            set { _filtroQuadra = value; }
        }

        #endregion


        public GeradorRelatorioVendasCoordenador(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb) { }

        /// <summary>
        /// Set the filter properties before calling this. The returned DataSet always holds exactly
        /// one table, even when no sale matches.
        /// </summary>
        public DataSet Gerar()
        {
            DataTable dtDados = new DataTable("Result");
            DefinirDataTable(dtDados);

            PropostasVendasUnidades propostasUnidadesVendidas = ObterUnidadesVendidas();
            PreencherDataTable(dtDados, propostasUnidadesVendidas);

            DataSet dsResultado = new DataSet();
            dsResultado.Tables.Add(dtDados);
            return dsResultado;
        }
        /// <summary>
        /// The column order here must match the argument order of Rows.Add in PreencherDataTable,
        /// because values are placed by position.
        /// </summary>
        private void DefinirDataTable(DataTable dtDados)
        {
            dtDados.Columns.Add(CODIGO_COORDENADOR, typeof(string));
            dtDados.Columns.Add(NOME_COORDENADOR, typeof(string));
            dtDados.Columns.Add(CODIGO_CORRETOR, typeof(string));
            dtDados.Columns.Add(NOME_CORRETOR, typeof(string));
            dtDados.Columns.Add(NUMERO_CONTRATO, typeof(string));
            dtDados.Columns.Add(DATA_CONTRATO, typeof(DateTime));
            dtDados.Columns.Add(QUADRA, typeof(string));
            dtDados.Columns.Add(LOTE, typeof(string));
            dtDados.Columns.Add(VALOR_LOTE, typeof(decimal));
            dtDados.Columns.Add(INTERMEDIACAO_COORDENADOR, typeof(decimal));
            dtDados.Columns.Add(INTERMEDIACAO_CORRETOR, typeof(decimal));
            dtDados.Columns.Add(VALOR_ENTRADA, typeof(decimal));
        }
        private PropostasVendasUnidades ObterUnidadesVendidas()
        {
            // Each collection stands for one joined entity. The FilterBy calls below link them,
            // and each collection then carries its own filters and selected columns into the
            // single query.
            PropostasVendasUnidades propostasUnidadesVendidas = new PropostasVendasUnidades(brabevexPb);
            AgentesComerciais coordenador = new AgentesComerciais(brabevexPb);
            AgentesComerciais corretor = new AgentesComerciais(brabevexPb);
            UnidadesEmpreendimento unidadesEmpreendimentoVendidas = new UnidadesEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento quadraEmpreendimento = new GruposUnidadesEmpreendimento(brabevexPb);

            propostasUnidadesVendidas.FilterByCorretorComissionado(corretor);
            // The LEFT join keeps proposals that have no coordinator, so broker-only sales still
            // produce a row.
            propostasUnidadesVendidas.FilterByCoordenadorComissionado(BRABEVEX_JOIN_TYPE.LEFT, coordenador);
            propostasUnidadesVendidas.FilterByUnidadeVendida(unidadesEmpreendimentoVendidas);
            unidadesEmpreendimentoVendidas.FilterByQuadra(quadraEmpreendimento);

            // Only proposals with a contract number set are reported, which leaves out proposals
            // that never became contracts.
            propostasUnidadesVendidas.FilterByContratoNumero("!=", null);

            // Both bounds are inclusive and independent. For example, setting only
            // FiltroDataInicial gives every contract from that date onward.
            if (FiltroDataInicial > DateTime.MinValue)
                propostasUnidadesVendidas.FilterByContratoData(">=", FiltroDataInicial);
            
            if (FiltroDataFim > DateTime.MinValue)
                propostasUnidadesVendidas.FilterByContratoData("<=", FiltroDataFim);

            // The trailing argument 1 on the broker filter pairs with the leading 1 on the
            // coordinator filter to close the OR group that the coordinator filter opens.
            if(FiltroCoordenador != null) 
            {
                // One OR group: the sales the agent coordinates, or sold himself as broker (a "CD"
                // broker fills the coordinator columns below).
                coordenador.FilterByAutoId((short)0, "", 1, "=", FiltroCoordenador.AutoId, 0);
                corretor.FilterByAutoId((short)0, "or", 0, "=", FiltroCoordenador.AutoId, 1);
            }

            // Stage and block filters both apply to the block collection, which is joined through
            // the sold units, so setting both narrows the result to that block within that stage.
            if (FiltroEtapa != null)
                quadraEmpreendimento.FilterByEtapaLancamento(FiltroEtapa);

            if (FiltroQuadra != null)
                quadraEmpreendimento.FilterByAutoId(FiltroQuadra.AutoId);

            coordenador.SelectCodigo(CODIGO_COORDENADOR);
            coordenador.SelectDescricao(NOME_COORDENADOR);
            corretor.SelectCodigo(CODIGO_CORRETOR);
            corretor.SelectDescricao(NOME_CORRETOR);
            // The broker type is selected only so that PreencherDataTable can detect "CD" brokers.
            // It has no column of its own in the report.
            corretor.SelectTipo(TIPO_CORRETOR);
            propostasUnidadesVendidas.SelectContratoNumero(NUMERO_CONTRATO);
            propostasUnidadesVendidas.SelectContratoData(DATA_CONTRATO);
            quadraEmpreendimento.SelectCodigo(QUADRA);
            unidadesEmpreendimentoVendidas.SelectCodigo(LOTE);
            propostasUnidadesVendidas.SelectValorTotalUnidades(VALOR_LOTE);
            propostasUnidadesVendidas.SelectValorSinal(VALOR_ENTRADA);
            propostasUnidadesVendidas.SelectComissaoCorretor(INTERMEDIACAO_CORRETOR);
            propostasUnidadesVendidas.SelectComissaoCoordenador(INTERMEDIACAO_COORDENADOR);

            // LoadSet runs the query, so every filter and select must be registered before this
            // call. Adding any after it has no effect on the loaded rows.
            propostasUnidadesVendidas.LoadSet();

            return propostasUnidadesVendidas;
        }
        private void PreencherDataTable(DataTable dtDados, PropostasVendasUnidades propostas)
        {
            foreach(BrabevexPersistentObject proposta in propostas)
            {
                var codigoCoordenador = UtilidadesSv.LerString(proposta, CODIGO_COORDENADOR);
                var nomeCoordenador = UtilidadesSv.LerString(proposta, NOME_COORDENADOR);

                // When the broker's type is "CD", the broker's own code and name fill the
                // coordinator columns in place of the joined coordinator. For example, a sale by
                // "CD" broker 12 with coordinator 7 reports 12 in both the coordinator and broker
                // columns.
                if (UtilidadesSv.LerString(proposta, TIPO_CORRETOR) == "CD")
                {
                    codigoCoordenador = UtilidadesSv.LerString(proposta, CODIGO_CORRETOR);
                    nomeCoordenador = UtilidadesSv.LerString(proposta, NOME_CORRETOR);
                }

                // The values follow the column order defined in DefinirDataTable. The broker type
                // read above is not included because the table has no column for it.
                dtDados.Rows.Add(
                    codigoCoordenador,
                    nomeCoordenador,
                    UtilidadesSv.LerString(proposta, CODIGO_CORRETOR),
                    UtilidadesSv.LerString(proposta, NOME_CORRETOR),
                    UtilidadesSv.LerString(proposta, NUMERO_CONTRATO),
                    UtilidadesSv.LerDateTime(proposta, DATA_CONTRATO),
                    UtilidadesSv.LerString(proposta, QUADRA),
                    UtilidadesSv.LerString(proposta, LOTE),
                    UtilidadesSv.LerDecimal(proposta, VALOR_LOTE),
                    UtilidadesSv.LerDecimal(proposta, INTERMEDIACAO_COORDENADOR),
                    UtilidadesSv.LerDecimal(proposta, INTERMEDIACAO_CORRETOR),
                    UtilidadesSv.LerDecimal(proposta, VALOR_ENTRADA)
                );
            }
        }
    }
}
