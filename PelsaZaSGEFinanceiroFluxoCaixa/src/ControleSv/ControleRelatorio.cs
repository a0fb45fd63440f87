/*
 * Builds cash-flow reports for one flow. The realized report comes back as a DataSet of flow,
 * balance and per-nature tables. The forecast report is instead written as LinhaFluxo rows, one
 * per label or nature for each week, month and year, with one column per weekday.
 * CriarRelatorioFluxoPrevisto walks forward day by day from today; for each day that has a daily
 * closing it calls the Cria* and Trata* helpers in a fixed order, and days without one go to
 * CriaLinhaSemValor. The balance helpers find or create their label's row and store the closing's
 * value in the weekday column, while the nature helpers add per-nature amounts and move weekend
 * amounts to the next week's Monday column.
 */
namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv
{
    using System;
    using System.Collections;
    using System.Data;
    using Brabevex.Context;
    using Brabevex.Server;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade;

    public partial class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Shared LinhaFluxo bound to the instance's broker; CriarRelatorioFluxoPrevisto passes it
        /// to CriaLinhaSemValor for days that have no daily closing.
        /// </summary>
        private LinhaFluxo linhafluxo = null;
        /// <summary>
        /// Tables named in the constructor; CriarRelatorioFluxoRealizado adds tbFluxo, tbSaldo and
        /// tbRealizado, in that order, to the DataSet it returns.
        /// </summary>
        private DataTable tbFluxo;
        private DataTable tbRealizado;
        private DataTable tbSaldo;
        private DataSet ds = new DataSet();
        private DataTable tbPeriodico;
        private decimal soma;
        private bool inserir = false;

        /// <summary>
        /// Every helper entity in this class is created with this.brabevexPb, so all loads and
        /// updates of one instance go through that broker.
        /// </summary>
        public ControleRelatorio(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
            linhafluxo = new LinhaFluxo(this.brabevexPb);
            tbFluxo = new DataTable("Result");
            tbRealizado = new DataTable("RealizadoPorNatueza");
            tbSaldo = new DataTable("SaldosRealizados");
            // The periodic table is built by GerarTabelaPeriodico once, at construction, before
            // any report method runs.
            tbPeriodico = GerarTabelaPeriodico();
        }

        public DataSet CriarRelatorioFluxoRealizado(int idfluxo, bool consolidado, string consolidacao)
        {
            // The returned set is named RelRealizados and gets its tables only after every load
            // and Montar step has succeeded; on any failure nothing is returned and an exception
            // is thrown instead.
            DataSet retorno = new DataSet("RelRealizados");
            ControleEmpresa ce = new ControleEmpresa(this.brabevexPb);
            try
            {
                // Table setup runs before any entity is loaded, so it has happened before the
                // Montar* steps further down.
                this.CriarTabelasRealizado();

                Empresa empresa = new Empresa(this.brabevexPb);
                Empresas empresas = new Empresas(this.brabevexPb);
                // The current company code comes from the session's CustomValue Hashtable under
                // EmpresaCorrente; a missing key returns null and ToString then throws
                // NullReferenceException, which the catch below rewraps.
                empresa.Codigo = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
                empresa.Load();

                FluxoDeCaixa fluxo = new FluxoDeCaixa(this.brabevexPb);
                fluxo.Load(idfluxo);

                TiposConta tipocaixas = new TiposConta(this.brabevexPb);
                // Only account types flagged to generate flow are kept; when the current company
                // is a branch (Filial) they are further restricted by FilterByMutuoComFilhas.
                tipocaixas.FilterByGerarFluxo(true);
                if (empresa.Filial)
                    tipocaixas.FilterByMutuoComFilhas(true);
                tipocaixas.LoadSet();

                // Company set by the two flags: a branch, consolidated or not, gets
                // ObterFiltroEmpresaComMatriz; consolidated and not a branch gets
                // ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao), loaded here; not
                // consolidated and not a branch leaves empresas as the collection created above
                // and the single company is used for the accounts instead.
                if (!consolidado)
                {
                    if (empresa.Filial)
                        empresas = ce.ObterFiltroEmpresaComMatriz(empresa);
                }
                else 
                {
                    if (empresa.Filial)
                       empresas = ce.ObterFiltroEmpresaComMatriz(empresa);
                    else
                    {
                        empresas = ce.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
                        empresas.LoadSet();
                    }
                }

                //Seleciona as Contas Caixas a partir dos parametros da consolidação
                ContasCaixas ccs = new ContasCaixas(this.brabevexPb);
                // Cash accounts are filtered by the selected types, then by company: by the single
                // loaded company only when the report is not consolidated and the company is not a
                // branch, otherwise by the empresas collection chosen above.
                ccs.FilterByTipoCT(tipocaixas);
                if (!consolidado)
                {
                    if (empresa.Filial)
                        ccs.FilterByEmpresaContaCaixa(empresas);
                    else
                        ccs.FilterByEmpresaContaCaixa(empresa);
                }
                else 
                {
                    ccs.FilterByEmpresaContaCaixa(empresas);
                }

                ccs.LoadSet();

                // Realized amounts per nature and account balances both come from the loaded flow;
                // balances are further limited to the cash accounts just loaded.
                RealizadosPorNaturezas rn = new RealizadosPorNaturezas(this.brabevexPb);
                rn.FilterByFluxoCaixaRealizado(fluxo);
                rn.LoadSet();

                SaldosdeContas sc = new SaldosdeContas(this.brabevexPb);
                sc.FilterByFluxodeCaixaSaldos(fluxo);
                sc.FilterByContaCaixaSaldos(ccs);
                sc.LoadSet();


                // The three Montar steps run in this order on the loaded sets; the balance step
                // runs only when balances were found.
                this.MontarFluxo(fluxo);

                this.MontarRealizado(rn);

                // Without any balance for this flow and these accounts the report stops: the error
                // is registered on the thread's exception object, thrown with its full
                // description, and the catch below prepends its own text to that message.
                if (sc.HasObjects)
                    this.MontarSaldos(sc, ccs);
                else
                {
                    this.Thread.Exception.Raise("c-FluxoCaixaSv", 1, "O Fluxo de Caixa deverá ser gerado para processar este relatorio.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                // A DataTable can belong to only one DataSet at a time, so after this the field
                // tables are tied to retorno.
                retorno.Tables.Add(this.tbFluxo);
                retorno.Tables.Add(this.tbSaldo);
                retorno.Tables.Add(this.tbRealizado);
            }
            catch (Exception e)
            {
                // Every exception from the body ends here; only its Message is carried into the
                // new Exception, which is created without an inner exception.
                throw new Exception("Erro ao Gerar Relatório. Erro: " + e.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Writes the forecast as LinhaFluxo rows, one day at a time from today's date toward the
        /// end date, and returns nothing.
        /// </summary>
        public void CriarRelatorioFluxoPrevisto(int idfluxo, DateTime dtInicio, DateTime dtFim)
        {
            try
            {
                int isemana, semanaativa = 0;
                // Called before the flow is loaded and before any row is written.
                this.ApagarLinhasFluxo();

                FluxoDeCaixa fluxo = new FluxoDeCaixa(this.brabevexPb);
                // The flow is loaded by setting AutoId and calling Load(), where the realized
                // report uses Load(idfluxo).
                fluxo.AutoId = idfluxo;
                fluxo.Load();

                //seta data de inicio
                DateTime inicio = DateTime.Now.Date;
                DateTime final;

                // caso seja setado a data final o relatorio será gerado mediante a data do parametro
                if (dtFim.Equals(DateTime.MinValue))
                    final = fluxo.DataFinal;
                else
                    final = dtFim;

                DateTime dataInicial = inicio, dataFinal;

                // Number of days generated, counted from today. Example: today 10 and final 14
                // give tempoFluxo 4, so the loop writes days 10, 11, 12 and 13. When final is
                // today, tempoFluxo is 0 and no day is written.
                int tempoFluxo = (final.Date - inicio).Days;

                // An end date before today is forced to one day, so only today is written.
                if (final < inicio) tempoFluxo = 1;

                int semana_atual = 1;
                // isemana starts at CalcularSemana(today) minus one and semana_atual at 1. On the
                // first day whose CalcularDia value differs from 1, the counter returns to that
                // starting week, and it rises by one each later time CalcularDia changes. Days
                // between two changes share one week number.
                isemana = this.CalcularSemana(dataInicial);
                int i = 1;

                isemana--;
                for (int dia = i; dia <= tempoFluxo; dia++)//gera relatorio por dia
                {
                    semanaativa = this.CalcularDia(dataInicial);
                    if (semanaativa != semana_atual)
                    {
                        semana_atual = semanaativa;
                        isemana++;
                    }

                    // The closing for the day is looked up by flow and date; the date goes through
                    // ToShortDateString and back, which uses the current culture and yields
                    // midnight of that day.
                    FechamentosDiarios fechamentodiarios = new FechamentosDiarios(this.brabevexPb);
                    fechamentodiarios.FilterByFluxoCaixaFechamento(fluxo);
                    fechamentodiarios.FilterByDataFechamento(Convert.ToDateTime(dataInicial.ToShortDateString()));
                    fechamentodiarios.LoadSet();
                    // se na data selecionada existir o fechamento por dia, caso contrario, cria um fechamento apenas 
                    // para fazer com que as linhas de creditos e debitos por naturza aparecam com valor zero
                    if (!fechamentodiarios.IsAfterLast)
                    {
                        // Order matters: the balance row is written first; then the empty credit
                        // and debit handling and CriarTodasNaturezas create the week's nature
                        // rows; only then does CriaCreditosDebitosNatureza find those rows and
                        // edit them with the day's amounts. Every helper reads the set's current
                        // closing.
                        this.CriaSaldoAnterior(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.TrataCreditosVazios(dataInicial, isemana);
                        this.TrataDebitosVazios(dataInicial, isemana);
                        this.CriarTodasNaturezas(fluxo, dataInicial, isemana);
                        this.CriaCreditosDebitosNatureza(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaSaldoDia(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaSaldoParcial(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaSaldoFinal(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaVencidosReceber(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaVencidosPagar(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaPrevisaoReceber(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaPrevisaoPagar(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaCreditosDuvidosos(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaEmDesconto(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        this.CriaEmJuridico(fechamentodiarios.CurrentObject, dataInicial, isemana);
                        // dataInicial advances in both branches; without this the next pass would
                        // process the same date again.
                        dataInicial = dataInicial.AddDays(1);
                    }
                    else
                    {
                        this.CriaLinhaSemValor(fluxo, linhafluxo, dataInicial, isemana);
                        dataInicial = dataInicial.AddDays(1);
                    }

                 }// fim do geração por dia
            }
            catch(Exception  e)
            {
                throw new Exception("Erro ao Gerar Relatório. Erro: " + e.Message);
            }
        }

        #region Gerar Creditos por Natureza

        /// <summary>
        /// Loads every daily closing of the flow, not only the one for pData. For each nature total
        /// found in them, it makes sure a row exists for that nature under pData's year, month and
        /// week. Type C natures become Creditos rows and every other type becomes Debitos. Rows
        /// that already exist are left as they are.
        /// </summary>
        public void CriarTodasNaturezas(FluxoDeCaixa fluxo, DateTime pData, int isemana)
        {

            FechamentosDiarios fechamentosNatureza = new FechamentosDiarios(this.brabevexPb);
            fechamentosNatureza.FilterByFluxoCaixaFechamento(fluxo);
            fechamentosNatureza.LoadSet();

            foreach (FechamentoDiario fdiario in fechamentosNatureza)
            {
                TotaisNaturezas totaisNatureza = new TotaisNaturezas(this.brabevexPb);
                totaisNatureza.FilterByFechamentoDiarioTotal(fdiario);
                totaisNatureza.LoadSet();
                if (totaisNatureza.HasObjects)
                {
                    foreach (TotalNatureza natureza in totaisNatureza)
                    {
                        LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);

                        if (natureza.NaturezaTotalNatureza.Tipo.Equals("C"))
                        {
                            linha.DescricaoCampo = "Creditos";
                            linha.TipoNatureza = "C";
                        }
                        else
                        {
                            linha.DescricaoCampo = "Debitos";
                            linha.TipoNatureza = "D";
                        }

                        linha.DescricaoNatureza = natureza.NaturezaTotalNatureza.Apelido;
                        linha.Ano = Convert.ToInt16(pData.Year);
                        linha.Mes = Convert.ToInt16(pData.Month);
                        linha.Semana = Convert.ToInt16(isemana);

                        // Fields are set before Exists for the lookup and set again after
                        // CreateNew, so the saved row carries them.
                        if (!linha.Exists())
                        {
                            linha.CreateNew();
                            if (natureza.NaturezaTotalNatureza.Tipo.Equals("C"))
                            {
                                linha.DescricaoCampo = "Creditos";
                                linha.TipoNatureza = "C";
                            }
                            else
                            {
                                linha.DescricaoCampo = "Debitos";
                                linha.TipoNatureza = "D";
                            }

                            linha.DescricaoNatureza = natureza.NaturezaTotalNatureza.Apelido;
                            linha.Ano = Convert.ToInt16(pData.Year);
                            linha.Mes = Convert.ToInt16(pData.Month);
                            linha.Semana = Convert.ToInt16(isemana);
                            linha.Update();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the day's total per nature to that nature's weekly row: type C natures go to
        /// Creditos rows, all others to Debitos. An existing row is edited and a missing one is
        /// created, and each total is also added to TotalSemana.
        /// </summary>
        private void CriaCreditosDebitosNatureza(FechamentoDiario fechamento, DateTime pData, int isemana)
        {
            TotaisNaturezas totaisNatureza = new TotaisNaturezas(this.brabevexPb);
            totaisNatureza.FilterByFechamentoDiarioTotal(fechamento);
            totaisNatureza.LoadSet();
            // When the closing has nature totals, each one is written; when it has none, both
            // empty-handling helpers run for the day instead.
            if (!totaisNatureza.IsAfterLast)
            {
                foreach (TotalNatureza natureza in totaisNatureza)
                {
                    LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);

                    if (natureza.NaturezaTotalNatureza.Tipo.Equals("C"))
                    {
                        linha.DescricaoCampo = "Creditos";
                        linha.TipoNatureza = "C";
                    }
                    else
                    {
                        linha.DescricaoCampo = "Debitos";
                        linha.TipoNatureza = "D";
                    }

                    // Weekend amounts belong to the row of the following week, so the key is
                    // chosen before the lookup and the current week's row is left untouched.
                    DateTime dataChave = pData;
                    int semanaChave = isemana;
                    if (pData.DayOfWeek == DayOfWeek.Saturday || pData.DayOfWeek == DayOfWeek.Sunday)
                    {
                        dataChave = pData.AddDays(pData.DayOfWeek == DayOfWeek.Saturday ? 2 : 1);
                        semanaChave = isemana + 1;
                    }

                    linha.DescricaoNatureza = natureza.NaturezaTotalNatureza.Apelido;
                    linha.Ano = Convert.ToInt16(dataChave.Year);
                    linha.Mes = Convert.ToInt16(dataChave.Month);
                    linha.Semana = Convert.ToInt16(semanaChave);

                    // An existing row is put in edit mode, so Segunda and TotalSemana add to what
                    // earlier days stored; a new row gets its label and type again after
                    // CreateNew.
                    if (!linha.Exists())
                    {
                        linha.CreateNew();
                        if (natureza.NaturezaTotalNatureza.Tipo.Equals("C"))
                        {
                            linha.DescricaoCampo = "Creditos";
                            linha.TipoNatureza = "C";
                        }
                        else
                        {
                            linha.DescricaoCampo = "Debitos";
                            linha.TipoNatureza = "D";
                        }
                    }
                    else
                    {
                        linha.Edit();
                    }

                    linha.DescricaoNatureza = natureza.NaturezaTotalNatureza.Apelido;
                    linha.Ano = Convert.ToInt16(dataChave.Year);
                    linha.Mes = Convert.ToInt16(dataChave.Month);
                    linha.Semana = Convert.ToInt16(semanaChave);

                    // The weekday column is chosen from pData itself, while the row key comes from
                    // dataChave. Example: Tuesday 9 with a total of 50 sets Terca to 50 and
                    // DiaTerca to 9 on the row for week isemana.
                    switch (pData.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            linha.Segunda += natureza.Valor;
                            linha.DiaSegunda = Convert.ToInt16(pData.Day);
                            break;
                        case DayOfWeek.Tuesday:
                            linha.Terca = natureza.Valor;
                            linha.DiaTerca = Convert.ToInt16(pData.Day);
                            break;
                        case DayOfWeek.Wednesday:
                            linha.Quarta = natureza.Valor;
                            linha.DiaQuarta = Convert.ToInt16(pData.Day);
                            break;
                        case DayOfWeek.Thursday:
                            linha.Quinta = natureza.Valor;
                            linha.DiaQuinta = Convert.ToInt16(pData.Day);
                            break;
                        case DayOfWeek.Friday:
                            linha.Sexta = natureza.Valor;
                            linha.DiaSexta = Convert.ToInt16(pData.Day);
                            break;
                        case DayOfWeek.Saturday:

                            // Saturday's value is not stored in Sabado. It is added to the row of
                            // the following week (isemana + 1), keyed above by the year and month of
                            // the Monday two days later, in the Segunda column. For example,
                            // Saturday 30 May lands on the row of the week holding Monday 1 June.
                            // DiaSegunda is not set here.
                            linha.Segunda += natureza.Valor;
                            break;
                        case DayOfWeek.Sunday:

                            // Sunday's Monday is one day later; it also goes to week isemana + 1
                            // in the Segunda column.
                            linha.Segunda += natureza.Valor;
                            break;
                        default:
                            break;
                    }

                    // TotalSemana accumulates over every update of the row, so weekend totals also
                    // raise the following week's total.
                    linha.TotalSemana += natureza.Valor;
                    linha.Update(true);

                    // After a credit, the debit side of the day goes through TrataDebitosVazios;
                    // after a debit, the credit side goes through TrataCreditosVazios. Both use
                    // the unshifted pData and isemana.
                    if (linha.TipoNatureza.Equals("C"))
                        this.TrataDebitosVazios(pData, isemana);
                    else
                        this.TrataCreditosVazios(pData, isemana);
                }// fim do foreach de naturezas por data de fechamento
            } // fim fazendo apenas para naturezas que tem valor naquela data
            else
            {
                this.TrataDebitosVazios(pData, isemana);
                this.TrataCreditosVazios(pData, isemana);
            }
        }

        /// <summary>
        /// Copies each Creditos row of the previous day's week into a new zero-valued row dated
        /// pData.
        /// </summary>
        private void CriaCreditosNatureza(DateTime pData)
        {
            // The filter uses the day before pData. Example: pData Monday 1 June gives dta Sunday
            // 31 May, so Creditos rows of May in the week CalcularSemana gives for 31 May are
            // read. The new rows get June's Ano and Mes but that same week number.
            DateTime dta = pData.Subtract(new TimeSpan(24, 0, 0));
            int isemana = this.CalcularSemana(dta);

            LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);
            LinhasFluxos linhas = new LinhasFluxos(this.brabevexPb);
            linhas.FilterByDescricaoCampo("Creditos");
            linhas.FilterByTipoNatureza("C");
            linhas.FilterByAno(Convert.ToInt16(dta.Year));
            linhas.FilterByMes(Convert.ToInt16(dta.Month));
            linhas.FilterBySemana(Convert.ToInt16(isemana));
            linhas.LoadSet();

            foreach (LinhaFluxo l in linhas)
            {
                // One LinhaFluxo object serves every pass; CreateNew is called on it each time
                // before its fields are set, and only DescricaoNatureza is copied from the source
                // row.
                linha.CreateNew();
                linha.DescricaoNatureza = l.DescricaoNatureza;
                linha.Ano = Convert.ToInt16(pData.Year);
                linha.Mes = Convert.ToInt16(pData.Month);
                linha.Semana = Convert.ToInt16(isemana);

                // Unlike CriaCreditosDebitosNatureza, Saturday and Sunday go to their own Sabado
                // and Domingo columns here. The weekday column gets zero and its Dia* column gets
                // the day of month.
                switch (pData.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        linha.Segunda = 0;
                        linha.DiaSegunda = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Tuesday:
                        linha.Terca = 0;
                        linha.DiaTerca = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Wednesday:
                        linha.Quarta = 0;
                        linha.DiaQuarta = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Thursday:
                        linha.Quinta = 0;
                        linha.DiaQuinta = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Friday:
                        linha.Sexta = 0;
                        linha.DiaSexta = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Saturday:
                        linha.Sabado = 0;
                        linha.DiaSabado = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Sunday:
                        linha.Domingo = 0;
                        linha.DiaDomingo = Convert.ToInt16(pData.Day);
                        break;
                    default:
                        break;
                }

                // Adding zero leaves TotalSemana as it was.
                linha.TotalSemana += 0;
                linha.Update(true);
            }
        }

        /// <summary>
        /// Same steps as CriaCreditosNatureza but for Debitos rows of type D. Each Debitos row of
        /// the week holding the previous day is copied, with its nature, into a zero-valued row
        /// under pData's year and month and the previous day's week number.
        /// </summary>
        private void CriaDebitosNatureza(DateTime pData)
        {
            DateTime dta = pData.Subtract(new TimeSpan(24, 0, 0));
            int isemana = this.CalcularSemana(dta);

            LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);
            LinhasFluxos linhas = new LinhasFluxos(this.brabevexPb);
            linhas.FilterByDescricaoCampo("Debitos");
            linhas.FilterByTipoNatureza("D");
            linhas.FilterByAno(Convert.ToInt16(dta.Year));
            linhas.FilterByMes(Convert.ToInt16(dta.Month));
            linhas.FilterBySemana(Convert.ToInt16(isemana));
            linhas.LoadSet();

            foreach (LinhaFluxo l in linhas)
            {
                linha.CreateNew();
                linha.DescricaoNatureza = l.DescricaoNatureza;
                linha.Ano = Convert.ToInt16(pData.Year);
                linha.Mes = Convert.ToInt16(pData.Month);
                linha.Semana = Convert.ToInt16(isemana);

                switch (pData.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        linha.Segunda = 0;
                        linha.DiaSegunda = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Tuesday:
                        linha.Terca = 0;
                        linha.DiaTerca = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Wednesday:
                        linha.Quarta = 0;
                        linha.DiaQuarta = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Thursday:
                        linha.Quinta = 0;
                        linha.DiaQuinta = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Friday:
                        linha.Sexta = 0;
                        linha.DiaSexta = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Saturday:
                        linha.Sabado = 0;
                        linha.DiaSabado = Convert.ToInt16(pData.Day);
                        break;
                    case DayOfWeek.Sunday:
                        linha.Domingo = 0;
                        linha.DiaDomingo = Convert.ToInt16(pData.Day);
                        break;
                    default:
                        break;
                }

                linha.TotalSemana += 0;
                linha.Update(true);
            }
        }

        #endregion

        #region Gerar Saldos

        /// <summary>
        /// Stores the closing's SaldoAnterior in the Saldo Anterior row of the given week, month
        /// and year, in the column for Dia's weekday, with the day of month in the matching Dia*
        /// column. Example: Wednesday 12 sets Quarta to SaldoAnterior and DiaQuarta to 12.
        /// </summary>
        private void CriaSaldoAnterior(FechamentoDiario fechamento, DateTime Dia, int semana)
        {
            LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);
            linha.DescricaoCampo = "Saldo Anterior";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);
            // Exists is checked after the label and keys are set; the existing row is edited,
            // otherwise a new one is made, and the keys are assigned again after the branch so the
            // saved row carries them in both cases.
            if (linha.Exists())
                linha.Edit();
            else
                linha.CreateNew();
            linha.DescricaoCampo = "Saldo Anterior";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);

            // Saturday and Sunday go to Sabado and Domingo here, unlike the nature amounts, which
            // move to the next week's Monday column.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    linha.Segunda = fechamento.SaldoAnterior;
                    linha.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    linha.Terca = fechamento.SaldoAnterior;
                    linha.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    linha.Quarta = fechamento.SaldoAnterior;
                    linha.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    linha.Quinta = fechamento.SaldoAnterior;
                    linha.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    linha.Sexta = fechamento.SaldoAnterior;
                    linha.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    linha.Sabado = fechamento.SaldoAnterior;
                    linha.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    linha.Domingo = fechamento.SaldoAnterior;
                    linha.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
                default:
                    break;
            }
            // The balance rows are saved with Update(), whereas the nature rows use Update(true).
            linha.Update();
        }

        /// <summary>
        /// Same find-or-create pattern with the Saldo Dia label and the closing's SaldoDia. One row
        /// per week, month and year holds the whole week's daily balances, one per weekday column.
        /// A later call for the same weekday in that week overwrites the earlier value.
        /// </summary>
        private void CriaSaldoDia(FechamentoDiario fechamento, DateTime Dia, int semana)
        {
            LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);
            linha.DescricaoCampo = "Saldo Dia";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);
            if (linha.Exists())
                linha.Edit();
            else
                linha.CreateNew();
            linha.DescricaoCampo = "Saldo Dia";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);

            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    linha.Segunda = fechamento.SaldoDia;
                    linha.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    linha.Terca = fechamento.SaldoDia;
                    linha.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    linha.Quarta = fechamento.SaldoDia;
                    linha.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    linha.Quinta = fechamento.SaldoDia;
                    linha.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    linha.Sexta = fechamento.SaldoDia;
                    linha.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    linha.Sabado = fechamento.SaldoDia;
                    linha.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    linha.Domingo = fechamento.SaldoDia;
                    linha.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
                default:
                    break;
            }
            linha.Update();
        }

        /// <summary>
        /// Same pattern with the Saldo Parcial label and the closing's SaldoParcial. It is called
        /// right after CriaSaldoDia for the same day and week, so both rows fill the same weekday
        /// column.
        /// </summary>
        private void CriaSaldoParcial(FechamentoDiario fechamento, DateTime Dia, int semana)
        {
            LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);
            linha.DescricaoCampo = "Saldo Parcial";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);
            if (linha.Exists())
                linha.Edit();
            else
                linha.CreateNew();
            linha.DescricaoCampo = "Saldo Parcial";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);

            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    linha.Segunda = fechamento.SaldoParcial;
                    linha.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    linha.Terca = fechamento.SaldoParcial;
                    linha.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    linha.Quarta = fechamento.SaldoParcial;
                    linha.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    linha.Quinta = fechamento.SaldoParcial;
                    linha.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    linha.Sexta = fechamento.SaldoParcial;
                    linha.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    linha.Sabado = fechamento.SaldoParcial;
                    linha.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    linha.Domingo = fechamento.SaldoParcial;
                    linha.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
                default:
                    break;
            }
            linha.Update();
        }

        /// <summary>
        /// Same pattern with the Resg Apl Disponivel label, storing the closing's
        /// ResgateAplicacaoDisponivel in the weekday column and the day of month in the matching
        /// Dia* column.
        /// </summary>
        private void CriaResgAplDisp(FechamentoDiario fechamento, DateTime Dia, int semana)
        {
            LinhaFluxo linha = new LinhaFluxo(this.brabevexPb);
            linha.DescricaoCampo = "Resg Apl Disponivel";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);
            if (linha.Exists())
                linha.Edit();
            else
                linha.CreateNew();
            linha.DescricaoCampo = "Resg Apl Disponivel";
            linha.Semana = Convert.ToInt16(semana);
            linha.Mes = Convert.ToInt16(Dia.Month);
            linha.Ano = Convert.ToInt16(Dia.Year);

            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    linha.Segunda = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    linha.Terca = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    linha.Quarta = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    linha.Quinta = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    linha.Sexta = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    linha.Sabado = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    linha.Domingo = fechamento.ResgateAplicacaoDisponivel;
                    linha.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
                default:
                    break;
            }
            linha.Update();
        }
        #endregion

    }
} 
