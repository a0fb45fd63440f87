/*
 * Builds a sales summary for one development, and optionally one block, as a DataSet of two
 * tables. The first table holds contract counts, sold value and percentages, grouped by a chosen
 * concentration. The second holds two pie-chart images drawn from the first. ObterRelatorio runs
 * the steps in a fixed order: the concentration code sets the alias and group-by, the aggregate
 * query runs, and its rows are copied. The rows are then regrouped for code "2", sorted by
 * contract count and given percentages, and the charts are drawn last. State passes between the
 * steps through the dtDados, dtGraficos, colunaConcentracao and listCores fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Context;
using System.Drawing;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleRelatorioResumoVendas : Brabevex.Server.Control.BrabevexControlSv
    {
        private const string COLUNA_NUMERO_PARCELAS = "NumeroParcelas";
        private const string COLUNA_QTD_CLIENTES = "QuantidadeClientes";
        private const string COLUNA_VALOR_UNIDADE = "ValorUnidade";
        private const string COLUNA_QTD_CONTRATOS = "QuantidadeContratos";
        private const string COLUNA_VALOR_TOTAL = "ValorTotal";
        private const string COLUNA_PERCENTUAL_CONTRATOS = "PercentualContratos";
        private const string COLUNA_PERCENTUAL_VALOR_TOTAL = "PercentualValorTotal";
        private const string ID_CLIENTE_PROPOSTA = "IdCliente";
        /// <summary>
        /// Rows at index 25 and beyond in the sorted dtDados are merged into one "Outros" slice.
        /// For example, 30 rows give 25 slices plus one.
        /// </summary>
        private const int NUMERO_MAXIMO_ITENS_GRAFICO = 25;

        /// <summary>
        /// Regrouping and sorting replace this field with a new table, so later steps must read the
        /// field again rather than keep an earlier reference.
        /// </summary>
        private DataTable dtDados;
        private DataTable dtGraficos;
        /// <summary>
        /// Names the dtDados column used as the legend of the second pie chart. For code "2" it is
        /// the client-count column, not the selected alias.
        /// </summary>
        private string colunaConcentracao;
        /// <summary>
        /// Raw code "1", "2" or "3". Any other value leaves the three selection properties unset.
        /// Code "2" also turns on regrouping by contracts per client and the multiplied contract
        /// percentage.
        /// </summary>
        private string codigoConcentracao;

        private string _propertNameColunaConcentracao;
        public string PropertNameColunaConcentracao
        {
            get { return _propertNameColunaConcentracao; }
            set { _propertNameColunaConcentracao = value; }
        }

        private string _aliasColunaConcentracao;
        public string AliasColunaConcentracao
        {
            get { return _aliasColunaConcentracao; }
            set { _aliasColunaConcentracao = value; }
        }

        /// <summary>
        /// Built by ObterNomeColunaAgrupamento as the entity base name, a dot and the property
        /// name. For code "3" it is only the property name.
        /// </summary>
        private string _expressaoBrabevexGroupBy;
        public string ExpressaoBrabevexGroupBy
        {
            get { return _expressaoBrabevexGroupBy; }
            set { _expressaoBrabevexGroupBy = value; }
        }

        /// <summary>
        /// Filled by DefinirListaCores during ObterRelatorio and indexed by ObterCor.
        /// </summary>
        private List<Color> listCores = new List<Color>();

        private int _red = 0;
        public int Red
        {
            get { return _red; }
        }

        public ControleRelatorioResumoVendas(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            dtDados = new DataTable("Table");
            dtGraficos = new DataTable("Graficos");
        }

        /// <summary>
        /// ObterNomeColunaAgrupamento must run before ObterResumoVendas, because the query reads
        /// the properties it sets. DefinirListaCores must run before PreencherDataTableGrafico,
        /// because ObterCor indexes the list. The DataSet holds "Table" first and "Graficos"
        /// second.
        /// </summary>
        public DataSet ObterRelatorio(int idEmpreendimento, int idQuadra, string concentracao)
        {
            this.codigoConcentracao = concentracao;
            ObterNomeColunaAgrupamento();

            BrabevexPersistentCollection vendas = ObterResumoVendas(idEmpreendimento, idQuadra);
            DefinirDataTable(dtDados);
            PreencherDataTable(vendas);

            DefinirDataTableGrafico();
            DefinirListaCores();
            PreencherDataTableGrafico();

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dtDados);
            dataSet.Tables.Add(dtGraficos);

            return dataSet;
        }

        /// <summary>
        /// Selects proposals whose sold unit belongs to the given development. An idQuadra of zero
        /// or less adds no block filter, so all blocks are covered. Each returned row is one value
        /// of the concentration column, with the count of proposal ids and the sum of unit value.
        /// </summary>
        private BrabevexPersistentCollection ObterResumoVendas(int idEmpreendimento, int idQuadra)
        {
            PropostasVendasUnidades propostasVendas = new PropostasVendasUnidades(brabevexPb);

            Empreendimentos empreendimento = new Empreendimentos(this.brabevexPb);
            GruposUnidadesEmpreendimento quadra = new GruposUnidadesEmpreendimento(brabevexPb);
            UnidadesEmpreendimento unidade = new UnidadesEmpreendimento(brabevexPb);

            // Proposals are tied to their sold unit, and the unit to the development and block
            // collections. Those collections are narrowed by id below.
            propostasVendas.FilterByUnidadeVendida(unidade);
            unidade.FilterByEmpreendimento(empreendimento);
            unidade.FilterByQuadra(quadra);

            // Only proposals with a null termination date and a non-empty contract number are
            // counted.
            propostasVendas.FilterByContratoDataDistrato("=", null);
            propostasVendas.FilterByContratoNumero("<>", string.Empty);
          

            empreendimento.FilterByAutoId(idEmpreendimento);
            if (idQuadra > 0)
                quadra.FilterByAutoId(idQuadra);


            // These aliases must match the column names that PreencherDataTable reads through
            // UtilidadesSv.
            propostasVendas.BrabevexSelect(PropostaVendaUnidade.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.Count, false, COLUNA_QTD_CONTRATOS);
            propostasVendas.BrabevexSelect(PropostaVendaUnidade.ValorTotalUnidades_Name, BRABEVEX_AGGREGATE_TYPE.Sum, false, COLUNA_VALOR_TOTAL);
            propostasVendas.BrabevexSelect(PropertNameColunaConcentracao, AliasColunaConcentracao);
            propostasVendas.BrabevexGroupBy(ExpressaoBrabevexGroupBy);

            propostasVendas.LoadSet();

            return propostasVendas;
        }

        private void ObterNomeColunaAgrupamento()
        {
            this.ExpressaoBrabevexGroupBy = PropostaVendaUnidade.MetaDef(Thread).BaseName + ".";

            switch (codigoConcentracao)
            {
                case "1":
                    this.PropertNameColunaConcentracao = PropostaVendaUnidade.QuantidadeParcelas_Name;
                    this.AliasColunaConcentracao = COLUNA_NUMERO_PARCELAS;
                    this.ExpressaoBrabevexGroupBy += PropostaVendaUnidade.QuantidadeParcelas_Name;
                    this.colunaConcentracao = COLUNA_NUMERO_PARCELAS;
                    break;
                case "2":
                    this.PropertNameColunaConcentracao = PropostaVendaUnidade.ClienteProposta_Name;
                    this.AliasColunaConcentracao = ID_CLIENTE_PROPOSTA;
                    this.ExpressaoBrabevexGroupBy += PropostaVendaUnidade.ClienteProposta_Name;
                    this.colunaConcentracao = COLUNA_QTD_CLIENTES;
                    break;
                case "3":
                    this.PropertNameColunaConcentracao = PropostaVendaUnidade.ValorTotalUnidades_Name;
                    this.AliasColunaConcentracao = COLUNA_VALOR_UNIDADE;
                    this.ExpressaoBrabevexGroupBy = PropostaVendaUnidade.ValorTotalUnidades_Name;
                    this.colunaConcentracao = COLUNA_VALOR_UNIDADE;
                    break;
            }
        }

        /// <summary>
        /// Used for both dtDados and the regrouped table, so the regrouped table can replace
        /// dtDados with the same eight columns. The column order must match the object array in
        /// PreencherDataTable.
        /// </summary>
        private void DefinirDataTable(DataTable dt)
        {
            dt.Columns.Add(ID_CLIENTE_PROPOSTA, typeof(System.Int32));
            dt.Columns.Add(COLUNA_NUMERO_PARCELAS, typeof(System.Int32));
            dt.Columns.Add(COLUNA_QTD_CLIENTES, typeof(System.Int32));
            dt.Columns.Add(COLUNA_VALOR_UNIDADE, typeof(System.Decimal));
            dt.Columns.Add(COLUNA_QTD_CONTRATOS, typeof(System.Int32));
            dt.Columns.Add(COLUNA_PERCENTUAL_VALOR_TOTAL, typeof(System.Decimal));
            dt.Columns.Add(COLUNA_PERCENTUAL_CONTRATOS, typeof(System.Decimal));
            dt.Columns.Add(COLUNA_VALOR_TOTAL, typeof(System.Decimal));
        }

        private void PreencherDataTable(BrabevexPersistentCollection vendas)
        {
            foreach (var venda in vendas)
            {
                // Values follow the column order of DefinirDataTable. Both percentage columns
                // start at 0 and are filled later by CalcularColunasPercentuais.
                this.dtDados.Rows.Add(new object[] {
                    UtilidadesSv.LerInt(venda, ID_CLIENTE_PROPOSTA),
                    UtilidadesSv.LerInt(venda,COLUNA_NUMERO_PARCELAS),
                    UtilidadesSv.LerInt(venda,COLUNA_QTD_CLIENTES),
                    UtilidadesSv.LerDecimal(venda,COLUNA_VALOR_UNIDADE),
                    UtilidadesSv.LerInt(venda,COLUNA_QTD_CONTRATOS),
                    0,
                    0,
                    UtilidadesSv.LerDecimal(venda,COLUNA_VALOR_TOTAL)
                });
            }

            // The contract total is taken before any regrouping, so it is the real number of
            // contracts. Regrouping keeps the value sum.
            var somatorioQtdContratos = dtDados.Rows.Count > 0 ? Convert.ToDecimal(dtDados.Compute(string.Format("Sum({0})", COLUNA_QTD_CONTRATOS), String.Empty)) : 0m;

            if (this.codigoConcentracao.Equals("2"))
            {
                TotalizarDataTableConcentracaoCliente();
            }

            // An empty table gives 0 here, so CalcularPercentual then returns 0 for every row.
            var somatorioValorTotalUnidades = dtDados.Rows.Count > 0 ? Convert.ToDecimal(dtDados.Compute(string.Format("Sum({0})", COLUNA_VALOR_TOTAL), String.Empty)) : 0m;

            // Largest groups come first, so they become individual chart slices and the tail falls
            // into "Outros".
            var ordenacao = "QuantidadeContratos DESC";
            SortDataTable(ordenacao);

            CalcularColunasPercentuais(somatorioValorTotalUnidades, somatorioQtdContratos);
        }

        /// <summary>
        /// With code "2" the query returns one row per client with that client's contract count.
        /// This folds those rows into one row per distinct contract count, counting clients and
        /// summing value. For example, A(2 contracts, 100), B(2, 50) and C(1, 30) become {2
        /// contracts, 2 clients, 150} and {1 contract, 1 client, 30}. The hashtable maps each
        /// contract count to its grouped row.
        /// </summary>
        private void TotalizarDataTableConcentracaoCliente()
        {
            DataTable dtAgrupado = new DataTable();
            DefinirDataTable(dtAgrupado);

            var hashtable = new System.Collections.Hashtable();
            int valorQtdContratos;

            foreach (DataRow row in dtDados.Rows)
            {
                valorQtdContratos = UtilidadesSv.LerInt(row, COLUNA_QTD_CONTRATOS);

                if (hashtable.ContainsKey(valorQtdContratos))
                {
                    DataRow r = (DataRow)hashtable[valorQtdContratos];
                    // The direct int cast holds because this row was created below with a boxed
                    // int 1.
                    r[COLUNA_QTD_CLIENTES] = (int)r[COLUNA_QTD_CLIENTES] + 1;
                    var totalUnidades = UtilidadesSv.LerDecimal(r, COLUNA_VALOR_TOTAL);
                    r[COLUNA_VALOR_TOTAL] = totalUnidades + UtilidadesSv.LerDecimal(row, COLUNA_VALOR_TOTAL);
                }
                else
                {
                    DataRow newRow = dtAgrupado.NewRow();
                    newRow[COLUNA_QTD_CLIENTES] = 1;
                    newRow[COLUNA_QTD_CONTRATOS] = valorQtdContratos;
                    newRow[COLUNA_VALOR_TOTAL] = row[COLUNA_VALOR_TOTAL];
                    dtAgrupado.Rows.Add(newRow);

                    hashtable.Add(valorQtdContratos, newRow);
                }
            }

            // The grouped rows leave the client id, instalment and unit-value columns as DBNull.
            this.dtDados.Clear();
            this.dtDados = dtAgrupado;
        }

        /// <summary>
        /// ToTable copies the view, in sort order, into a new table that replaces dtDados.
        /// </summary>
        private void SortDataTable(string sort)
        {
            dtDados.DefaultView.Sort = sort;
            dtDados = dtDados.DefaultView.ToTable();
        }

        /// <summary>
        /// The value percentage uses the value sum taken after regrouping. The contract percentage
        /// uses the contract total taken before regrouping. For code "2", a grouped row stands for
        /// QuantidadeClientes clients with QuantidadeContratos each, so its share uses the product.
        /// In the example above the total is 5: {2,2} gives 4/5 = 80% and {1,1} gives 20%.
        /// </summary>
        private void CalcularColunasPercentuais(decimal somatorioValorTotalUnidades, decimal somatorioQtdContratos)
        {
            foreach (DataRow row in this.dtDados.Rows)
            {
                var valorTotalUnidades = UtilidadesSv.LerDecimal(row, COLUNA_VALOR_TOTAL);
                var percentualValorTotalUnidades = CalcularPercentual(valorTotalUnidades, somatorioValorTotalUnidades);
                row[COLUNA_PERCENTUAL_VALOR_TOTAL] = percentualValorTotalUnidades;

                var qtdContratos = UtilidadesSv.LerDecimal(row, COLUNA_QTD_CONTRATOS);
                if (this.codigoConcentracao.Equals("2"))
                {
                    qtdContratos = qtdContratos * UtilidadesSv.LerDecimal(row, COLUNA_QTD_CLIENTES);
                }
                var percentualQtdContratos = CalcularPercentual(qtdContratos, somatorioQtdContratos);
                row[COLUNA_PERCENTUAL_CONTRATOS] = percentualQtdContratos;
            }
        }

        /// <summary>
        /// A divisor of zero or less returns 0 instead of dividing. For example, 30 of 120 gives
        /// 25.
        /// </summary>
        private decimal CalcularPercentual(decimal dividendo, decimal divisor)
        {
            decimal result = 0;
            if (divisor > 0)
            {
                result = (dividendo / divisor) * 100;
            }

            return result;
        }

        /// <summary>
        /// One row with two images is added later by PreencherDataTableGrafico.
        /// </summary>
        private void DefinirDataTableGrafico()
        {
            dtGraficos.Columns.Add("GraficoValorTotal", typeof(System.Byte[]));
            dtGraficos.Columns.Add("GraficoConcentracao", typeof(System.Byte[]));
        }

        private void PreencherDataTableGrafico()
        {
            // The first chart shows value share with value legends. The second shows contract
            // share with colunaConcentracao as its legend.
            dtGraficos.Rows.Add(new object[] {
                this.GerarGraficoPizza(COLUNA_PERCENTUAL_VALOR_TOTAL, COLUNA_VALOR_TOTAL),
                this.GerarGraficoPizza(COLUNA_PERCENTUAL_CONTRATOS, this.colunaConcentracao)
            });
        }

        /// <summary>
        /// Draws a 1920x1152 pie and turns the generator's Base64 output into bytes.
        /// </summary>
        private byte[] GerarGraficoPizza(string aliasColunaPercentual, string aliasColunaLegenda)
        {
            GeradorGrafico gerador = new GeradorGrafico();
            gerador.LarguraGrafico = 1920;
            gerador.AlturaGrafico = 1152;

            this.CopiarDadosDataTableDadosGrafico(gerador, aliasColunaPercentual, aliasColunaLegenda);

            gerador.GerarGraficoPizza();

            return Convert.FromBase64String(gerador.ObterGraficoSerializado());
        }

        /// <summary>
        /// Each of the first 25 sorted rows becomes a slice, coloured by its index. Percentages of
        /// the remaining rows are summed into one "Outros" slice, added only when that sum is above
        /// 0. The decimal cast relies on the Decimal percentage columns.
        /// </summary>
        private void CopiarDadosDataTableDadosGrafico(GeradorGrafico gerador, String aliasColunaPercentual, String aliasColunaLegenda)
        {
            decimal somatorioPercentuais = 0;
            for (int i = 0; i < dtDados.Rows.Count; i++)
            {
                if (i < NUMERO_MAXIMO_ITENS_GRAFICO)
                {
                    gerador.IncluirDadosGrafico(ObterLegendaFormatada(dtDados.Rows[i][aliasColunaLegenda], aliasColunaLegenda),
                        Convert.ToDouble(dtDados.Rows[i][aliasColunaPercentual]), ObterCor(i));
                }
                else
                {
                    somatorioPercentuais += (decimal)dtDados.Rows[i][aliasColunaPercentual];
                }
            }

            if (somatorioPercentuais > 0)
            {
                gerador.IncluirDadosGrafico("Outros", Convert.ToDouble(somatorioPercentuais), ObterCor(26));
            }
        }

        /// <summary>
        /// Value columns are formatted with "N", which uses group separators and two decimals in
        /// the current culture. For example, 1234.5 becomes "1,234.50" under en-US. Other legends
        /// use ToString.
        /// </summary>
        private string ObterLegendaFormatada(object valor, string aliasColunaLegenda)
        {
            string result = valor.ToString();

            if (aliasColunaLegenda.Equals(COLUNA_VALOR_TOTAL) || aliasColunaLegenda.Equals(COLUNA_VALOR_UNIDADE))
            {
                result = Convert.ToDecimal(valor).ToString("N");
            }

            return result;
        }

        /// <summary>
        /// Holds 36 fixed colours, at indexes 0 to 35.
        /// </summary>
        private void DefinirListaCores()
        {
            listCores.Add(Color.FromArgb(255, 0, 0));
            listCores.Add(Color.FromArgb(255, 102, 0));
            listCores.Add(Color.FromArgb(255, 153, 0));
            listCores.Add(Color.FromArgb(255, 204, 0));
            listCores.Add(Color.FromArgb(255, 255, 0));
            listCores.Add(Color.FromArgb(204, 255, 0));
            listCores.Add(Color.FromArgb(0, 255, 0));
            listCores.Add(Color.FromArgb(0, 102, 102));
            listCores.Add(Color.FromArgb(0, 0, 255));
            listCores.Add(Color.FromArgb(102, 0, 153));
            listCores.Add(Color.FromArgb(153, 0, 153));
            listCores.Add(Color.FromArgb(153, 0, 0));

            listCores.Add(Color.FromArgb(255, 0, 51));
            listCores.Add(Color.FromArgb(255, 102, 51));
            listCores.Add(Color.FromArgb(255, 153, 51));
            listCores.Add(Color.FromArgb(255, 204, 51));
            listCores.Add(Color.FromArgb(255, 255, 51));
            listCores.Add(Color.FromArgb(204, 255, 51));
            listCores.Add(Color.FromArgb(0, 255, 51));
            listCores.Add(Color.FromArgb(0, 102, 153));
            listCores.Add(Color.FromArgb(0, 51, 255));
            listCores.Add(Color.FromArgb(102, 0, 204));
            listCores.Add(Color.FromArgb(153, 0, 204));
            listCores.Add(Color.FromArgb(153, 0, 51));

            listCores.Add(Color.FromArgb(255, 0, 102));
            listCores.Add(Color.FromArgb(255, 102, 102));
            listCores.Add(Color.FromArgb(255, 153, 102));
            listCores.Add(Color.FromArgb(255, 204, 102));
            listCores.Add(Color.FromArgb(255, 255, 102));
            listCores.Add(Color.FromArgb(204, 255, 102));
            listCores.Add(Color.FromArgb(0, 255, 102));
            listCores.Add(Color.FromArgb(0, 102, 204));
            listCores.Add(Color.FromArgb(0, 102, 255));
            listCores.Add(Color.FromArgb(102, 0, 255));
            listCores.Add(Color.FromArgb(153, 0, 255));
            listCores.Add(Color.FromArgb(153, 0, 102));
        }

        /// <summary>
        /// An index inside the list returns that colour. Outside it, a colour is derived from the
        /// last entry with red raised by one, so index 40 gives (154, 0, 102). The chart uses
        /// indexes up to 26 only, which stay inside the list.
        /// </summary>
        private Color ObterCor(int idCorSequencial)
        {
            Color result;

            if (idCorSequencial < listCores.Count)
            {
                result = listCores[idCorSequencial];
            }
            else
            {
                Color corAnterior = listCores[listCores.Count - 1];
                int red = corAnterior.R;
                int green = corAnterior.G;
                int blue = corAnterior.B;

                if (red <= 255)
                {
                    red++;
                }
                else
                {
                    if (green <= 255)
                    {
                        green++;
                    }
                }
                result = Color.FromArgb(red, green, blue);
            }

            return result;
        }
    }
}
