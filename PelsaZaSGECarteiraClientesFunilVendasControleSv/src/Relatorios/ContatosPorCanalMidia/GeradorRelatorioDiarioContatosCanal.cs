/*
 * Builds a daily contact-count report: for each region of interest and each calendar month in the
 * filter range, it writes report rows with one column per day, a subtotal column after every
 * Sunday and at the month's last date, and a closing grand total. Gerar first sets up the report
 * schema. It then loads four count sets (valid, invalid, all PA appointments, all PA visits) into
 * keyed DataTables, splits the date range into months in mapMes, and fills the rows. Every row
 * path ends in the last Preencher overload, which sums the matching counts from one or more tables
 * over one or more grouping ids. Counts come through ObterValor, where region id Int32.MaxValue
 * stands for a consolidated view across all regions.
 */
using System.Collections.Generic;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.ContatosPorCanalMidia
{
    /// <summary>
    /// OrdenacaoLinha keys written here are "0" plus the entity text for entity groupings, "1" and
    /// "2" for the totals, "3" upward for configured channel groups, "96" and "97" for the PA
    /// lines, and "98" or "99" plus the entity text for CanalPortaADentro and CanalFeirao.
    /// </summary>
    class GeradorRelatorioDiarioContatosCanal : GeradorRelatorioContatosPorCanalMidia
    {
        /// <summary>
        /// Background codes stored in the FundoLinha and FundoValor columns; numbering starts at 1,
        /// so Cinza is 2 and Preto is 3.
        /// </summary>
        private enum FundoCor
        {
            Branco=1,
            Cinza,
            Preto
        }

        /// <summary>
        /// Filled once by PreencherListaDatas and read by PopularResultado; each entry yields one
        /// set of rows per region, and each inner dictionary holds the dates of that month that
        /// fall inside the filter range.
        /// </summary>
        private Dictionary<int, Dictionary<System.DateTime, System.DayOfWeek>> mapMes;

        internal GeradorRelatorioDiarioContatosCanal(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            this.mapMes = new Dictionary<int, Dictionary<System.DateTime, System.DayOfWeek>>();
        }

        internal override void Gerar()
        {
            // Creates _tabelaRelatorio, which every Preencher call adds rows to, so it must run
            // before PopularResultado.
            DefinirEsquemaTabela();
            DataSet dadosEstatistica = ObterDados();
            PopularResultado(dadosEstatistica);
        }

        private DataSet ObterDados()
        {
            // Each table is keyed by region, grouping and date, which the single-grouping
            // ObterValor relies on for Rows.Find; the names given here are the ones later looked
            // up through dados.Tables.
            DataTable validos = ObterTabelaPersonalizada("Validos", _pesquisador.ObterDadosContagemSomenteValidos());
            DataTable todosAgendamentos = ObterTabelaPersonalizada("TodosAgendadosPA", _pesquisador.ObterDadosContagemTodosAgendamentosPA());
            DataTable todosVisitas = ObterTabelaPersonalizada("TodosVisitaPA", _pesquisador.ObterDadosContagemTodosVisitasPA());
            DataTable invalidos = ObterTabelaPersonalizada("Invalidos", _pesquisador.ObterDadosContagemInvalidos());

            DataSet resultado = new DataSet();
            resultado.Tables.Add(validos);
            resultado.Tables.Add(todosAgendamentos);
            resultado.Tables.Add(todosVisitas);
            resultado.Tables.Add(invalidos);
            return resultado;
        }

        private void PopularResultado(DataSet dados)
        {
            #region Popular Lista com as Datas
            // mapMes is only ever added to, so this expects it empty, as it is after construction.
            PreencherListaDatas();
            #endregion

            #region Popular Linha Total
            // For each region and each month, rows are added as entity groupings, the two totals,
            // the PA lines and, in channel mode, the configured channel groups plus
            // CanalPortaADentro and CanalFeirao.
            foreach (RegiaoInteresseCompra regiao in _pesquisador.RegioesInteresseCarregados)
            {
                int idRegiaoInteresse = regiao.AutoId;

                foreach (KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mapMes in mapMes)
                {
                    DataTable tabelaValidos = dados.Tables["Validos"];
                    DataTable tabelaInvalidos = dados.Tables["Invalidos"];
                    // Ordering prefix 0; each entity in ListaEntidadesAgrupamento gets a row
                    // counting valid plus invalid contacts.
                    PreencherAgrupamentos(0, regiao, mapMes, tabelaValidos, tabelaInvalidos, _pesquisador.ListaEntidadesAgrupamento);
                    PreencherTotalValidosInvalidos(regiao, mapMes, tabelaValidos, tabelaInvalidos);
                    PreencherTotalValidos(regiao, mapMes, tabelaValidos);
                    PreencherAgendamentoPA(dados, regiao, mapMes);
                    PreencherVisitaPA(dados, regiao, mapMes);
                    // Channel rows are added only when the filter groups by channel.
                    if (_pesquisador.FiltroTipoAgrupamento == PesquisadorContatosPorCanalMidia.TipoAgrupamento.Canal)
                    {
                        PreencherAgrupamentoCanal(regiao, mapMes, tabelaValidos);
                        PreencherCanalPorta(regiao, mapMes, tabelaValidos, tabelaInvalidos);
                        PreencherCanalFeirao(regiao, mapMes, tabelaValidos, tabelaInvalidos);
                    }
                }
            }
            #endregion
        }

        private void PreencherCanalFeirao(RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos, DataTable dadosInvalidos)
        {
            List<BrabevexPersistentObject> lista = new List<BrabevexPersistentObject>();
            lista.Add(_pesquisador.CanalFeirao);
            // Reuses the entity path with a one-item list under prefix 99, so the row counts valid
            // plus invalid for CanalFeirao alone.
            PreencherAgrupamentos(99, regiao, mes, dadosValidos, dadosInvalidos, lista);
        }

        private void PreencherCanalPorta(RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos, DataTable dadosInvalidos)
        {
            List<BrabevexPersistentObject> lista = new List<BrabevexPersistentObject>();
            lista.Add(_pesquisador.CanalPortaADentro);
            // Same as the CanalFeirao row, under prefix 98.
            PreencherAgrupamentos(98, regiao, mes, dadosValidos, dadosInvalidos, lista);
        }

        private void PreencherVisitaPA(DataSet dados, Entidade.RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes)
        {
            DataTable dadosValidos = dados.Tables["TodosVisitaPA"];
            // Id 0 makes the count cover every grouping of the region except those EhCanalEspecial
            // flags.
            Preencher("97", "VISITA PA", regiao, FundoCor.Cinza, FundoCor.Branco, FundoCor.Cinza, mes, dadosValidos, 0);
        }

        private void PreencherAgendamentoPA(DataSet dados, Entidade.RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes)
        {
            DataTable dadosValidos = dados.Tables["TodosAgendadosPA"];
            Preencher("96", "AGENDAMENTO PA", regiao, FundoCor.Cinza, FundoCor.Branco, FundoCor.Cinza, mes, dadosValidos, 0);
        }

        private void PreencherAgrupamentoCanal(RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos)
        {
            // Groups come from the AgrupamentoDiarioContatosCanal parameter; none configured means
            // no rows here.
            Dictionary<string, int[]> agrupamentos = ObterAgrupamentosCanais();
            int ordenacao = 3;
            // Ordering keys 3, 4, 5 and so on follow the dictionary's enumeration order; each row
            // sums valid counts over all ids of its group.
            foreach (KeyValuePair<string, int[]> agrupamento in agrupamentos)
            {
                PreencherAgrupamentos(ordenacao, agrupamento.Key, regiao, agrupamento.Value, mes, dadosValidos);
                ordenacao++;
            }
        }

        private void PreencherAgrupamentos(int ordenacao, RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos, DataTable dadosInvalidos, List<BrabevexPersistentObject> listaEntidades)
        {
            int idRegiaoInteresse = regiao.AutoId;
            List<DataTable> tableList = new List<DataTable>();
            tableList.Add(dadosValidos);
            tableList.Add(dadosInvalidos);

            foreach (BrabevexPersistentObject entidade in listaEntidades)
            {
                // The key is the number followed by the entity's PsFormat text, e.g. 0 and "X"
                // give "0X".
                string ordenacaoEntidade = ordenacao + entidade.PsFormat().ToString();
                // The entity's AutoId is the grouping id looked up in both tables, so the row
                // shows valid plus invalid counts for that entity.
                int idEntidade = System.Convert.ToInt32(entidade.GetSProperty("AutoId"));
                Preencher(ordenacaoEntidade, entidade.PsFormat(), regiao, FundoCor.Cinza, FundoCor.Branco, FundoCor.Cinza, mes, tableList, idEntidade);
            }
        }

        private void PreencherTotalValidosInvalidos(RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos, DataTable dadosInvalidos)
        {
            List<DataTable> tableList = new List<DataTable>();
            tableList.Add(dadosValidos);
            tableList.Add(dadosInvalidos);
            // Id 0 over both tables: every grouping except the special channels, valid and invalid
            // together, with every background set to Preto.
            Preencher("1", "TOTAL VÁLIDOS E INVÁLIDOS", regiao, FundoCor.Preto, FundoCor.Preto, FundoCor.Preto, mes, tableList, 0);
        }

        private void PreencherTotalValidos(Entidade.RegiaoInteresseCompra regiao, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos)
        {
            Preencher("2", "TOTAL VÁLIDOS", regiao, FundoCor.Preto, FundoCor.Preto, FundoCor.Preto, mes, dadosValidos, 0);
        }

        private void PreencherAgrupamentos(int ordenacao, string nomeLinha, Entidade.RegiaoInteresseCompra regiao, int[] idsAgrupamentos, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable dadosValidos)
        {
            // Row summing several grouping ids; line and day values use Branco, subtotals and the
            // total use Cinza.
            Preencher(System.Convert.ToString(ordenacao), nomeLinha, regiao, FundoCor.Branco, FundoCor.Branco, FundoCor.Cinza, mes, dadosValidos, idsAgrupamentos);
        }

        /// <summary>
        /// This overload and the next two only wrap a single table or a single id into a list or
        /// array, so that every row is built by the last overload.
        /// </summary>
        private void Preencher(string ordenacao, string nomeLinha, Entidade.RegiaoInteresseCompra regiao, FundoCor corLinha, FundoCor corValor, FundoCor corTotal, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable tabela, int idAgrupamento)
        {
            List<DataTable> tableList = new List<DataTable>();
            tableList.Add(tabela);
            List<int> listaAgrupamentos = new List<int>();
            listaAgrupamentos.Add(idAgrupamento);
            Preencher(ordenacao, nomeLinha, regiao, corLinha, corValor, corTotal, mes, tableList, listaAgrupamentos.ToArray());
        }

        private void Preencher(string ordenacao, string nomeLinha, Entidade.RegiaoInteresseCompra regiao, FundoCor corLinha, FundoCor corValor, FundoCor corTotal, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, DataTable tabela, int[] idsAgrupamentos)
        {
            List<DataTable> tableList = new List<DataTable>();
            tableList.Add(tabela);
            Preencher(ordenacao, nomeLinha, regiao, corLinha, corValor, corTotal, mes, tableList, idsAgrupamentos);
        }

        private void Preencher(string ordenacao, string nomeLinha, Entidade.RegiaoInteresseCompra regiao, FundoCor corLinha, FundoCor corValor, FundoCor corTotal, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, List<DataTable> tabelas, int idAgrupamento)
        {
            List<int> idsAgrupamentos = new List<int>();
            idsAgrupamentos.Add(idAgrupamento);
            Preencher(ordenacao, nomeLinha, regiao, corLinha, corValor, corTotal, mes, tabelas, idsAgrupamentos.ToArray());
        }

        /// <summary>
        /// Fills one report row: header columns first, then for each date of the month a value that
        /// sums, over every table and every id, the count for this region and date. Ids above 0 use
        /// the keyed lookup; any other id sums all groupings except the special channels.
        /// </summary>
        private void Preencher(string ordenacao, string nomeLinha, Entidade.RegiaoInteresseCompra regiao, FundoCor corLinha, FundoCor corValor, FundoCor corTotal, KeyValuePair<int, Dictionary<System.DateTime, System.DayOfWeek>> mes, List<DataTable> tabelas, int[] idsAgrupamentos)
        {
            DataRow registro = _tabelaRelatorio.NewRow();
            registro["OrdenacaoLinha"] = ordenacao;
            registro["NomeLinha"] = nomeLinha;
            registro["IdRegiaoInteresse"] = regiao.AutoId;
            registro["NomeRegiaoInteresse"] = regiao.Descricao;
            registro["FundoLinha"] = corLinha;
            registro["Mes"] = mes.Key;
            // The key runs on past 12 across a year end (November to January gives 11, 12, 13),
            // so the month is taken from it modulo 12.
            registro["MesNome"] = Calendario.NomeMes((mes.Key - 1) % 12 + 1);
            // Marks rows of the month that contains the filter's end date: the start month's key
            // plus the months between the two dates.
            registro["UltimoMes"] = (mes.Key == _pesquisador.FiltroDataInicial.Month + Calendario.CalcularMesesEntreDatasIgnorandoDias(_pesquisador.FiltroDataFinal, _pesquisador.FiltroDataInicial));

            //Colunas dos Dias
            Dictionary<System.DateTime, System.DayOfWeek> datas = mes.Value;
            // totalSubTotal restarts at each week break, while totalTotal runs over the whole
            // month for the Geral column.
            int totalSubTotal = 0;
            int totalTotal = 0;
            // Day and subtotal columns share this counter, so each subtotal inserted shifts the
            // following days one column to the right.
            int coluna = 1;
            int colunasRestantes = datas.Count;
            foreach (KeyValuePair<System.DateTime, System.DayOfWeek> datasDoMes in datas)
            {
                registro["FundoValor" + coluna] = corValor;

                int valorDia = 0;
                foreach (DataTable tabelaValor in tabelas)
                {
                    foreach (int idAgrupamento in idsAgrupamentos)
                    {
                        if (idAgrupamento > 0)
                            valorDia += ObterValor(tabelaValor, regiao.AutoId, idAgrupamento, datasDoMes.Key);
                        else
                            valorDia += ObterValor(tabelaValor, regiao.AutoId, datasDoMes.Key, true);
                    }
                }
                totalSubTotal += valorDia;
                totalTotal += valorDia;

                registro["Valor" + coluna] = valorDia;
                // Superior carries the weekday caption and Inferior the day as dd/MM.
                registro["Superior" + coluna] = Calendario.DiaDaSemana(datasDoMes.Key);
                registro["Inferior" + coluna] = string.Format("{0:dd/MM}", datasDoMes.Key);
                colunasRestantes--;
                coluna++;

                // A week closes after a Sunday or after the month's last listed date; when both
                // are true it closes only once. Example: if the 1st is a Wednesday, days 1 to 5
                // fill columns 1 to 5, the first subtotal goes in column 6 and Monday the 6th goes
                // in column 7.
                if (datasDoMes.Value == System.DayOfWeek.Sunday || (colunasRestantes == 0))
                {
                    // The widest case is 31 days with Sundays on the 1st, 8th, 15th, 22nd and
                    // 29th: 31 day columns, 6 subtotals and Geral make 38, the count
                    // DefinirEsquemaTabela creates.
                    registro["FundoValor" + coluna] = corTotal;
                    registro["Valor" + coluna] = totalSubTotal;
                    registro["Superior" + coluna] = "";
                    registro["Inferior" + coluna] = "Total";
                    totalSubTotal = 0;
                    coluna++;
                }
            }

            //Coluna do Total
            registro["FundoValor" + coluna] = corTotal;
            // Geral goes in the column after the last subtotal; because the last date always
            // closes a subtotal, this column is never a day column.
            registro["Valor" + coluna] = totalTotal;
            registro["Superior" + coluna] = "";
            registro["Inferior" + coluna] = "Geral";

            _tabelaRelatorio.Rows.Add(registro);
        }

        /// <summary>
        /// For the consolidated id, Select gathers the grouping's rows for the date across every
        /// region and sums them. Otherwise a primary-key Find on region, grouping and date returns
        /// the single matching row, or 0 when there is none.
        /// </summary>
        private int ObterValor(DataTable tabelaValor, int idRegiao, int idAgrupamento, System.DateTime data)
        {
            int retorno = 0;

            if (EhConsolidado(idRegiao))
            {
                // Dates inside # in a DataTable filter expression are read in invariant M/d/yyyy
                // form, hence the explicit format.
                DataRow[] resultado = tabelaValor.Select("Agrupamento = " + idAgrupamento + " AND " + RegistroFaseFunilVenda.DataRegistro_Name + " = #" + string.Format("{0:M/d/yyyy}", data) + "#");
                foreach (DataRow valor in resultado)
                {
                    retorno += System.Convert.ToInt32(valor["Contagem"]);
                }
            }
            else
            {
                DataRow valor = tabelaValor.Rows.Find(new object[] { idRegiao, idAgrupamento, data });
                if (valor != null) retorno = System.Convert.ToInt32(valor["Contagem"]);
            }

            return retorno;
        }

        /// <summary>
        /// Scans all rows in turn; when retirarCanaisPortaFeirao is set, rows of special channels
        /// are skipped before any region or date test.
        /// </summary>
        private int ObterValor(DataTable tabelaValor, int idRegiao, System.DateTime data, bool retirarCanaisPortaFeirao)
        {
            int retorno = 0;
            foreach (DataRow registro in tabelaValor.Rows)
            {
                int idAgrupamento = System.Convert.ToInt32(registro["Agrupamento"]);
                if (retirarCanaisPortaFeirao && _pesquisador.EhCanalEspecial(idAgrupamento))
                    continue;

                int idRegiaoInteresse = System.Convert.ToInt32(registro[FunilVendaEmpreendimento.RegiaoInteresse_Name]);
                System.DateTime dataRegistro = System.Convert.ToDateTime(registro[RegistroFaseFunilVenda.DataRegistro_Name]);
                // The consolidated id takes the row of any region for the matching date; otherwise
                // both region and date must match below.
                if (EhConsolidado(idRegiao) && (dataRegistro == data))
                {
                    retorno += System.Convert.ToInt32(registro["Contagem"]);
                    continue;
                }

                if ((idRegiaoInteresse == idRegiao) && (dataRegistro == data))
                    retorno += System.Convert.ToInt32(registro["Contagem"]);
            }
            return retorno;
        }

        private bool EhConsolidado(int idRegiao)
        {
            // Int32.MaxValue as a region id marks the consolidated region covering all regions.
            return (idRegiao == System.Int32.MaxValue);
        }

        private Dictionary<string, int[]> ObterAgrupamentosCanais()
        {
            Dictionary<string, int[]> retorno = new Dictionary<string, int[]>();

            ParametrosInternos parametros = new ParametrosInternos(brabevexPb);
            // Reads this parameter for the current company, and only the current object of the
            // loaded set is used.
            parametros.FilterByNomeParametro("AgrupamentoDiarioContatosCanal");
            parametros.FilterByFiltroEmpresa(new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo);
            parametros.LoadSet();
            if (parametros.HasObjects)
            {
                string origem = parametros.CurrentObject.Valor;

                // Expected form is name:id,id;name:id, e.g. "A:3,5;B:7" gives A with [3,5] and B
                // with [7]; names must be distinct because Dictionary.Add throws on a repeated
                // key, and each id must convert to int.
                string[] nomes_agrupamentos_ids = origem.Split(';');
                foreach (string nome_agrupamento_id in nomes_agrupamentos_ids)
                {
                    string[] nome_ids_agrupamento = nome_agrupamento_id.Split(':');
                    List<int> agrupamentos = new List<int>();
                    foreach (string id_agrupamento in nome_ids_agrupamento[1].Split(','))
                    {
                        agrupamentos.Add(System.Convert.ToInt32(id_agrupamento));
                    }
                    retorno.Add(nome_ids_agrupamento[0], agrupamentos.ToArray());
                }
            }

            return retorno;
        }

        /// <summary>
        /// Walks day by day from the start date to the end date, both included. When a day is the
        /// last of its month, that month's list is stored under the running key and a new list
        /// begins. Example: 30 Jan to 2 Feb gives key 1 with 30 and 31 Jan and key 2 with 1 and 2
        /// Feb.
        /// </summary>
        private void PreencherListaDatas()
        {
            System.DateTime dataInicial = _pesquisador.FiltroDataInicial;
            System.DateTime dataFinal = _pesquisador.FiltroDataFinal;

            System.DateTime iterator = dataInicial;
            int mesAnterior = dataInicial.Month;
            Dictionary<System.DateTime, System.DayOfWeek> lista = new Dictionary<System.DateTime, System.DayOfWeek>();
            for (; iterator <= dataFinal; iterator = iterator.AddDays(1))
            {
                lista.Add(iterator, iterator.DayOfWeek);

                if (iterator.Day == System.DateTime.DaysInMonth(iterator.Year, iterator.Month))
                {
                    mapMes.Add(mesAnterior, lista);
                    lista = new Dictionary<System.DateTime, System.DayOfWeek>();
                    // The key only increments rather than reading iterator.Month, so after
                    // December it continues at 13.
                    mesAnterior++;
                }
            }

            // Stores trailing days after the last month end; if the range ends on a month's last
            // day, lista is empty here and nothing more is added.
            if (lista.Count > 0)
                mapMes.Add(mesAnterior, lista);
        }

        /// <summary>
        /// Copies the entity set into a plain DataTable with region, grouping, date and count
        /// columns. The three-column primary key lets ObterValor use Rows.Find, and Rows.Add throws
        /// a ConstraintException if two entities share the same region, grouping and date.
        /// </summary>
        private DataTable ObterTabelaPersonalizada(string nomeTabela, Entidade.FunisVendasEmpreendimentos tabelaBrabevex)
        {
            DataTable tabela = new DataTable(nomeTabela);
            DataColumn colunaIdRegiaoInteresse = tabela.Columns.Add(FunilVendaEmpreendimento.RegiaoInteresse_Name, typeof(int));
            DataColumn colunaIdAgrupamento = tabela.Columns.Add("Agrupamento", typeof(int));
            DataColumn colunaData = tabela.Columns.Add(RegistroFaseFunilVenda.DataRegistro_Name, typeof(System.DateTime));
            tabela.Columns.Add("Contagem", typeof(int));
            tabela.PrimaryKey = new DataColumn[] { colunaIdRegiaoInteresse, colunaIdAgrupamento, colunaData };

            foreach (Entidade.FunilVendaEmpreendimento empreendimento in tabelaBrabevex)
            {
                DataRow registro = tabela.NewRow();
                registro[FunilVendaEmpreendimento.RegiaoInteresse_Name] = empreendimento.GetSProperty(FunilVendaEmpreendimento.RegiaoInteresse_Name);
                registro["Agrupamento"] = empreendimento.GetSProperty("Agrupamento");
                registro[RegistroFaseFunilVenda.DataRegistro_Name] = empreendimento.GetSProperty(RegistroFaseFunilVenda.DataRegistro_Name);
                registro["Contagem"] = empreendimento.GetSProperty("Contagem");
                tabela.Rows.Add(registro);
            }
            return tabela;
        }

        private void DefinirEsquemaTabela()
        {
            _tabelaRelatorio = new DataTable("Result");
            _tabelaRelatorio.Columns.Add("OrdenacaoLinha", typeof(string));
            _tabelaRelatorio.Columns.Add("NomeLinha", typeof(string));
            _tabelaRelatorio.Columns.Add("IdRegiaoInteresse", typeof(int));
            _tabelaRelatorio.Columns.Add("NomeRegiaoInteresse", typeof(string));
            _tabelaRelatorio.Columns.Add("FundoLinha", typeof(int));
            _tabelaRelatorio.Columns.Add("Mes", typeof(int));
            _tabelaRelatorio.Columns.Add("MesNome", typeof(string));
            _tabelaRelatorio.Columns.Add("UltimoMes", typeof(bool));
            // Builds 38 sets of background, value and upper and lower caption columns, enough for
            // the widest month as worked out in Preencher.
            for (int coluna = 1; coluna <= 38; coluna++)
            {
                _tabelaRelatorio.Columns.Add("FundoValor" + coluna, typeof(int));
                _tabelaRelatorio.Columns.Add("Valor" + coluna, typeof(int));
                _tabelaRelatorio.Columns.Add("Superior" + coluna, typeof(string));
                _tabelaRelatorio.Columns.Add("Inferior" + coluna, typeof(string));
            }
        }
    }
}
