/*
 * Builds a per-block sales report for one development. A grouped query counts units per block code
 * and unit situation, and each count is added to the block's sold or unsold total depending on
 * whether that situation is flagged as sold. Each block with at least one sold unit becomes a row
 * of the Result table, with a sold-to-unsold ratio. The ten blocks with the highest ratio then
 * feed a stacked bar chart, whose image bytes form the single row of the Grafico table. The
 * tables, the sold-situation list and the block summaries are instance fields that ObterRelatorio
 * fills in a fixed order, each step reading what the earlier ones left there.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.App.Entities;
using System.Data;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Server.Persistence.Sql;
using System.Drawing;
using PelsaZa.SGE.CarteiraClientes.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// The fields start empty at construction and ObterRelatorio adds columns and rows to them
    /// without clearing, so each instance serves one report; a second call would add the same
    /// column names again, which DataTable rejects with an exception.
    /// </summary>
    public class ControleRelatorioEstatiscaVendaQuadra : BrabevexControlSv
    {
        private const string QUADRA_AUTOID = "QuadraAutoid";
        /// <summary>
        /// The same string names the query alias for the block code, the sort field of the query
        /// and the key column of the Result table.
        /// </summary>
        private const string QUADRA_CODIGO = "QuandraCodigo";
        private const string UNIDADES = "Unidades";
        private const string UNIDADES_VENDIDAS = "TotalUnidadesVendidas";
        private const string UNIDADES_NAO_VENDIDAS = "TotalUnidadesNaoVendidas";
        private const string PROPORCAO = "Proporcao";
        private const string ID_SITUACAO_UNIDADE = "IdSituacaoUnidade";
        /// <summary>
        /// Caps how many blocks the chart shows; blocks beyond the tenth by ratio are left out of
        /// the chart but stay in the Result table.
        /// </summary>
        private const int NUMERO_MAXIMO_COLUNAS_GRAFICO = 10;

        private DataTable dtDados = new DataTable("Result");
        private DataTable dtGrafico = new DataTable("Grafico");
        /// <summary>
        /// Ids of every unit situation flagged as sold, loaded before any query row is classified.
        /// </summary>
        private List<int> listSituacoesEhVendida = new List<int>();
        /// <summary>
        /// Maps block code to its ResumoQuadra so the several situation rows of one block add into
        /// one summary; Hashtable enumeration order is unspecified, so Result rows come out in no
        /// set order.
        /// </summary>
        private Hashtable hashResumoQuadras = new Hashtable();

        public ControleRelatorioEstatiscaVendaQuadra(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// The query only loads its collection; the sold-situation list must exist before
        /// PreencherDataTable classifies rows, and the Result table must be complete before the
        /// chart step sorts it. An agent id of zero or less leaves that filter off.
        /// </summary>
        public DataSet ObterRelatorio(int idEmpreendiento, int idCoordenador, int idLider, int idCorretor)
        {
            BrabevexPersistentCollection quadraUnidadesVendidas = ObterQuadrasUnidadesVendidas(idEmpreendiento, idCoordenador, idLider, idCorretor);
            DefinirDataTable();
            CarregarListaSituacaoesVendidas();
        
            PreencherDataTable(quadraUnidadesVendidas);
            DefinirDataTableGrafico();
            GerarGraficoBarras();

            DataSet result = new DataSet();
            result.Tables.Add(this.dtDados);
            result.Tables.Add(this.dtGrafico);

            return result;
        }

        /// <summary>
        /// Returns one row per pair of block code and situation id, with the count of units in that
        /// pair under the Unidades alias. The reservation-broker join is added only when at least
        /// one agent id is positive, and the coordinator and leader filters are applied to that
        /// broker collection, so kept units have a broker matching every positive id given.
        /// </summary>
        private BrabevexPersistentCollection ObterQuadrasUnidadesVendidas(int idEmpreendiento, int idCoordenador, int idLider, int idCorretor)
        {
            Empreendimentos empreendimentos = new Empreendimentos(this.brabevexPb);
            UnidadesEmpreendimento un = new UnidadesEmpreendimento(this.brabevexPb);
            GruposUnidadesEmpreendimento quadras = new GruposUnidadesEmpreendimento(this.brabevexPb);
            SituacoesUnidadeEmpreendimento situacoes = new SituacoesUnidadeEmpreendimento(this.brabevexPb);
            AgentesComerciais agenteCoordenador = new AgentesComerciais(this.brabevexPb);
            AgentesComerciais agenteLider = new AgentesComerciais(this.brabevexPb);
            AgentesComerciais agenteCorretor = new AgentesComerciais(this.brabevexPb);
            empreendimentos.FilterByAutoId(idEmpreendiento);
            if (idCoordenador > 0)
                agenteCoordenador.FilterByAutoId(idCoordenador);

            if (idLider > 0)
                agenteLider.FilterByAutoId(idLider);

            if (idCorretor > 0)
                agenteCorretor.FilterByAutoId(idCorretor);

            un.FilterByEmpreendimento(empreendimentos);
            un.FilterBySituacao(situacoes);
            un.FilterByQuadra(quadras);
            if (idCorretor > 0 || idCoordenador > 0 || idLider > 0)
            {
                un.FilterByCorretorReserva(agenteCorretor);
                if (idCoordenador > 0)
                    agenteCorretor.FilterByCoordenador(agenteCoordenador);
                if (idLider > 0)
                    agenteCorretor.FilterByLider(agenteLider);

            }
            quadras.SelectCodigo(QUADRA_CODIGO);
            situacoes.SelectAutoId(ID_SITUACAO_UNIDADE);
            // Counts unit ids per group; with the two group-bys below, a block with units in three
            // situations yields three rows.
            un.BrabevexSelect(UnidadeEmpreendimento.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, false, UNIDADES);
            un.BrabevexGroupBy(GrupoUnidadesEmpreendimento.MetaDef(this.Thread).BaseName + "." + GrupoUnidadesEmpreendimento.Codigo_Name);
            un.BrabevexGroupBy(SituacaoUnidadeEmpreendimento.MetaDef(this.Thread).BaseName + "." + SituacaoUnidadeEmpreendimento.AutoId_Name);
            un.BrabevexSortBy(QUADRA_CODIGO);
            un.LoadSet();

            return un;
        }

        /// <summary>
        /// The block code is the primary key, which holds because each block has exactly one
        /// summary.
        /// </summary>
        private void DefinirDataTable()
        {
            this.dtDados.Columns.Add(QUADRA_CODIGO, typeof(string));
            this.dtDados.Columns.Add(UNIDADES_NAO_VENDIDAS, typeof(int));
            this.dtDados.Columns.Add(UNIDADES_VENDIDAS, typeof(int));
            this.dtDados.Columns.Add(PROPORCAO, typeof(decimal));
            DataColumn[] keys = new DataColumn[1];
            keys[0] = dtDados.Columns[QUADRA_CODIGO];
            this.dtDados.PrimaryKey = keys;
        }

        private void CarregarListaSituacaoesVendidas()
        {
            SituacoesUnidadeEmpreendimento situacoes = new SituacoesUnidadeEmpreendimento(brabevexPb);
            situacoes.LoadSet();
            foreach (SituacaoUnidadeEmpreendimento situacao in situacoes)
            {
                if (situacao.Vendido)
                    this.listSituacoesEhVendida.Add(situacao.AutoId);
            }
        }

        /// <summary>
        /// Each query row is the count for one situation of one block; rows (B1, a sold situation,
        /// 6) and (B1, another situation, 4) leave B1's summary at 6 sold and 4 unsold.
        /// </summary>
        private void PreencherDataTable(BrabevexPersistentCollection quadras)
        {
            foreach (BrabevexPersistentObject quadra in quadras)
            {
                var codigoQuadra = UtilidadesSv.LerString(quadra, QUADRA_CODIGO);
                var idSituacao = UtilidadesSv.LerInt(quadra, ID_SITUACAO_UNIDADE);
                var unidades = UtilidadesSv.LerInt(quadra, UNIDADES);
                ResumoQuadra resumo = ObterResumoQuadra( codigoQuadra);
                if (SituacaoEhVendida(idSituacao))
                {
                    resumo.TotalUnidadesVendidas += unidades;
                }
                else
                {
                    resumo.TotalUnidadesNaoVendidas += unidades;
                }
            }
            AdicionarReusumosDataTable();
        }

        private ResumoQuadra ObterResumoQuadra(string codigoQuadra)
        {
            ResumoQuadra resumo;
            if (hashResumoQuadras.ContainsKey(codigoQuadra))
            {
                resumo = (ResumoQuadra)hashResumoQuadras[codigoQuadra];
            }
            else
            {
                resumo = new ResumoQuadra();
                resumo.CodigoQuadra = codigoQuadra;
                hashResumoQuadras.Add(codigoQuadra, resumo);
            }
            return resumo;
        }

        private bool SituacaoEhVendida(int idSituacao)
        {
            return listSituacoesEhVendida.Contains(idSituacao);
        }

        private void AdicionarReusumosDataTable()
        {
            ResumoQuadra resumo;
            foreach (DictionaryEntry hashItem in hashResumoQuadras)
            {
                resumo = (ResumoQuadra)hashItem.Value;
                // Only blocks with at least one sold unit get a row. The ratio is sold over unsold
                // times 100, not a share of the total: 6 sold and 4 unsold give 150. With no
                // unsold units it is set to 100, which also avoids dividing by zero.
                if (resumo.TotalUnidadesVendidas > 0)
                {
                    decimal proporcao = 100;
                    if (resumo.TotalUnidadesNaoVendidas > 0)
                    {
                        proporcao = ((decimal)resumo.TotalUnidadesVendidas / (decimal)resumo.TotalUnidadesNaoVendidas) * 100;
                    }

                    this.dtDados.Rows.Add(resumo.CodigoQuadra, resumo.TotalUnidadesNaoVendidas, resumo.TotalUnidadesVendidas, proporcao);
                }
            }
        }

        private void DefinirDataTableGrafico()
        {
            this.dtGrafico.Columns.Add("Grafico", typeof(byte[]));
        }

        /// <summary>
        /// Sets a 1360 by 800 chart with whole-number value labels, adds the series before drawing,
        /// and stores the Base64-decoded image as the only row of the Grafico table.
        /// </summary>
        private void GerarGraficoBarras()
        {
            GeradorGrafico gerador = new GeradorGrafico();
            gerador.AlturaGrafico = 800;
            gerador.LarguraGrafico = 1360;
            gerador.FormatoValor = "N0";

            this.PreencherDataTableGrafico(gerador);
            gerador.GerarGraficoBarrasEmpilhadas();
            this.dtGrafico.Rows.Add(Convert.FromBase64String(gerador.ObterGraficoSerializado()));

        }

        /// <summary>
        /// Takes blocks by ratio, highest first, up to NUMERO_MAXIMO_COLUNAS_GRAFICO: 25 blocks
        /// give 10 columns, 3 give 3. The one-row branch takes the same row the loop would, and
        /// with no rows both series are empty. Both series share the block codes as labels, with
        /// the unsold series added first.
        /// </summary>
        private void PreencherDataTableGrafico(GeradorGrafico gerador)
        {
            string sort = PROPORCAO + " DESC";
            DataTable dtSorted = this.SortDataTable(sort);
            List<double> valoresVendidos = new List<double>();
            List<double> valoresNaoVendidos = new List<double>();
            List<string> codigosQuadras = new List<string>();
                                                                              
            if (dtSorted.Rows.Count == 1)
            {
                valoresVendidos.Add((int)dtSorted.Rows[0][UNIDADES_VENDIDAS]);
                valoresNaoVendidos.Add((int)dtSorted.Rows[0][UNIDADES_NAO_VENDIDAS]);
                codigosQuadras.Add((string)dtSorted.Rows[0][QUADRA_CODIGO]);
            }
            else
            {
                int maior = dtSorted.Rows.Count <= NUMERO_MAXIMO_COLUNAS_GRAFICO ? dtSorted.Rows.Count : NUMERO_MAXIMO_COLUNAS_GRAFICO;
                for (int i = 0; i < maior; i++)
                {
                    valoresVendidos.Add((int)dtSorted.Rows[i][UNIDADES_VENDIDAS]);
                    valoresNaoVendidos.Add((int)dtSorted.Rows[i][UNIDADES_NAO_VENDIDAS]);
                    codigosQuadras.Add((string)dtSorted.Rows[i][QUADRA_CODIGO]);
                }
            }

            gerador.IncluirDadosGrafico("Não Vendidas", GeradorGrafico.TipoGrafico.Barras, valoresNaoVendidos.ToArray(), Color.Red, codigosQuadras.ToArray());
            gerador.IncluirDadosGrafico("Vendidas", GeradorGrafico.TipoGrafico.Barras, valoresVendidos.ToArray(), Color.Green, codigosQuadras.ToArray());
        }

        /// <summary>
        /// Sets the sort on the Result table's default view and copies its rows in that order; the
        /// sort stays on that default view afterwards.
        /// </summary>
        private DataTable SortDataTable(string sort)
        {
            this.dtDados.DefaultView.Sort = sort;
            DataTable dt = this.dtDados.DefaultView.ToTable();
            return dt; 
        }

    }

    /// <summary>
    /// Running totals for one block, starting at zero and increased by PreencherDataTable.
    /// </summary>
    class ResumoQuadra
    {
        private int totalUnidadesVendidas = 0;
        private int totalUnidadesNaoVendidas = 0;
        private string codigoQuadra = null;



        public string CodigoQuadra
        {
            get
            {
                return codigoQuadra;
            }
            set
            {
                codigoQuadra = value;
            }
        }
        public int TotalUnidadesVendidas
        {
            get
            {
                return totalUnidadesVendidas;
            }
            set
            {
                totalUnidadesVendidas = value;
            }
        }
        public int TotalUnidadesNaoVendidas
        {
            get
            {
                return totalUnidadesNaoVendidas;
            }
            set
            {
                totalUnidadesNaoVendidas = value;
            }
        }
    }
}
