/*
 * Builds the weekly cash-flow rows for one day, and fills three in-memory report tables. Each row
 * is found by description, month, year and week. For that row the code stamps the day of month
 * into the matching weekday column, and for balance rows it adds the most recent prior daily
 * closing balance. CriarTabelasRealizado must run once before the Montar methods, because they
 * load rows as positional value arrays. The three tables share the idFluxoRealizado column so
 * their rows can be related to the same cash flow.
 */
using System;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv
{
    public partial class ControleRelatorio:BrabevexControlSv
    {
        /// <summary>
        /// Upserts a fixed set of named rows for the week containing idiasemana. The keys are set
        /// before Exists so the lookup uses them, and set again after Edit or CreateNew so the
        /// saved record carries them whichever branch ran. The order is fixed: Saldo Anterior
        /// first, then the Creditos and Debitos rows and all natures, then the remaining summary
        /// rows. Rows named Saldo take the prior closing balance; the rest only get the day number.
        /// Because the single linha object is reused for every description, each block rewrites its
        /// keys before touching it.
        /// </summary>
        private void CriaLinhaSemValor(FluxoDeCaixa fluxo, LinhaFluxo linha, DateTime idiasemana, int semana)
        {
            /* "Saldo Anterior" */
            this.Recuperacao(linha,idiasemana, "Saldo Anterior", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Saldo Anterior", semana);
            this.InsercaoDiaComSaldo(fluxo, linha,idiasemana);
            linha.Update();
            this.TrataCreditosVazios(idiasemana, semana);
            this.TrataDebitosVazios(idiasemana, semana);
            this.CriarTodasNaturezas(fluxo, idiasemana, semana);

            /* "Saldo Dia" */
            this.Recuperacao(linha,idiasemana, "Saldo Dia", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Saldo Dia", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Saldo Parcial" */
            this.Recuperacao(linha,idiasemana, "Saldo Parcial", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Saldo Parcial", semana);
            this.InsercaoDiaComSaldo(fluxo, linha,idiasemana);
            linha.Update();

            /* "Saldo Final" */
            this.Recuperacao(linha,idiasemana, "Saldo Final", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Saldo Final", semana);
            this.InsercaoDiaComSaldo(fluxo, linha,idiasemana);
            linha.Update();

            /* "Vencidos A Receber" */
            this.Recuperacao(linha,idiasemana, "Vencidos A Receber", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Vencidos A Receber", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Vencidos A Pagar" */
            this.Recuperacao(linha,idiasemana, "Vencidos A Pagar", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Vencidos A Pagar", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Previsão A Receber" */
            this.Recuperacao(linha,idiasemana, "Previsão A Receber", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Previsão A Receber", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Previsão A Pagar" */
            this.Recuperacao(linha,idiasemana, "Previsão A Pagar", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Previsão A Pagar", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Creditos Duvidosos" */
            this.Recuperacao(linha,idiasemana, "Creditos Duvidosos", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha,idiasemana, "Creditos Duvidosos", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Em Desconto" */
            this.Recuperacao(linha, idiasemana, "Em Desconto", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha, idiasemana, "Em Desconto", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();

            /* "Cb Juridica" */
            this.Recuperacao(linha, idiasemana, "Cb Juridica", semana);
            if (linha.Exists()) linha.Edit(); else linha.CreateNew();
            this.Recuperacao(linha, idiasemana, "Cb Juridica", semana);
            this.InsercaoDia(linha, idiasemana);
            linha.Update();
        }

        /// <summary>
        /// Ensures at least one Creditos row exists for the month, year and week of Dia. Every
        /// matching row gets Dia's day number in its weekday column, with its amounts left as they
        /// were.
        /// </summary>
        private void TrataCreditosVazios(DateTime Dia,int semana)
        {
            LinhaFluxo ij = new LinhaFluxo(brabevexPb);
            LinhasFluxos linhas = new LinhasFluxos(brabevexPb);
            linhas.FilterByDescricaoCampo("Creditos");
            linhas.FilterByMes((short)Dia.Month);
            linhas.FilterByAno((short)Dia.Year);
            linhas.FilterBySemana((short)semana);
            // Right after LoadSet, IsAfterLast means the filter matched nothing.
            linhas.LoadSet();
            if (linhas.IsAfterLast)
            {
                // No row matched, so a single new row is created and saved with the keys and the
                // day.
                ij.CreateNew();
                this.Recuperacao(ij, Dia, "Creditos", semana);
                this.InsercaoDia(ij, Dia);
                ij.Update();
            }
            else
            {
                // With several matches, each one is edited and saved separately.
                foreach (LinhaFluxo item in linhas)
                {
                    item.Edit();
                    this.Recuperacao(item, Dia, "Creditos", semana);
                    this.InsercaoDia(item, Dia);
                    item.Update();
                }
            }
        }

        /// <summary>
        /// Mirrors TrataCreditosVazios for the Debitos description, with the same create-if-empty
        /// and edit-all-matches behavior.
        /// </summary>
        private void TrataDebitosVazios(DateTime Dia,int semana)
        {
            LinhaFluxo ij = new LinhaFluxo(brabevexPb);
            LinhasFluxos linhas = new LinhasFluxos(brabevexPb);
            linhas.FilterByDescricaoCampo("Debitos");
            linhas.FilterByMes((short)Dia.Month);
            linhas.FilterByAno((short)Dia.Year);
            linhas.FilterBySemana((short)semana);
            linhas.LoadSet();
            if (linhas.IsAfterLast)
            {
                ij.CreateNew();
                this.Recuperacao(ij, Dia, "Debitos", semana);
                this.InsercaoDia(ij, Dia);
                ij.Update();
            }
            else
            {
                foreach (LinhaFluxo item in linhas)
                {
                    item.Edit();
                    this.Recuperacao(item, Dia, "Debitos", semana);
                    this.InsercaoDia(item, Dia);
                    item.Update();
                }
            }
        }

        /// <summary>
        /// Writes the four key fields that identify a row. Month and year come from Dia and are
        /// narrowed to short. The week number is passed in rather than computed from Dia, so the
        /// caller decides which week a day belongs to.
        /// </summary>
        public void Recuperacao(LinhaFluxo linha, DateTime Dia, string Campo, int semana)
        {
                linha.DescricaoCampo = Campo;
                linha.Mes = (short)Dia.Month;
                linha.Ano = (short)Dia.Year;
                linha.Semana = (short)semana;
        }

        /// <summary>
        /// Records Dia's day of month in the column for its weekday. The amount added is always
        /// zero, so existing amounts are kept. Example: if Dia is a Wednesday and its day of month
        /// is 15, DiaQuarta becomes 15 and Quarta is unchanged.
        /// </summary>
        public void InsercaoDia(LinhaFluxo linha, DateTime Dia)
        {
            Decimal valor = 0;
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        linha.DiaSegunda = (short)Dia.Day;
                        linha.Segunda += valor;
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        linha.DiaTerca = (short)Dia.Day;
                        linha.Terca += valor;
                        break;
                    }

                case DayOfWeek.Wednesday:
                    {
                        linha.DiaQuarta = (short)Dia.Day;
                        linha.Quarta += valor;
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        linha.DiaQuinta = (short)Dia.Day;
                        linha.Quinta += valor;
                        break;
                    }

                case DayOfWeek.Friday:
                    {
                        linha.DiaSexta = (short)Dia.Day;
                        linha.Sexta += valor;
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        linha.DiaSabado = (short)Dia.Day;
                        linha.Sabado += valor;
                        break;
                    }

                case DayOfWeek.Sunday:
                    {
                        linha.DiaDomingo = (short)Dia.Day;
                        linha.Domingo += valor;
                        break;
                    }
            }
        }

        /// <summary>
        /// Defines the schemas of tbFluxo, tbRealizado and tbSaldo. Adding a column name that
        /// already exists throws in a DataTable, so this should run only once per table instance.
        /// The column order here is the array order the Montar methods rely on.
        /// </summary>
        public void CriarTabelasRealizado()
        {
            tbFluxo.Columns.Add("idFluxoRealizado", Type.GetType("System.Int32"));
            tbFluxo.Columns.Add("Descricao", Type.GetType("System.String"));

            tbRealizado.Columns.Add("idFluxoRealizado", Type.GetType("System.Int32"));
            tbRealizado.Columns.Add("Natureza", Type.GetType("System.String"));
            tbRealizado.Columns.Add("DataFechamento", Type.GetType("System.DateTime"));
            tbRealizado.Columns.Add("ValorNaturezaCredito", Type.GetType("System.Decimal"));
            tbRealizado.Columns.Add("ValorNaturezaDebito", Type.GetType("System.Decimal"));
            tbRealizado.Columns.Add("TipoNatureza", Type.GetType("System.String"));

            tbSaldo.Columns.Add("idFluxoRealizado", Type.GetType("System.Int32"));
            tbSaldo.Columns.Add("ContaCaixa", Type.GetType("System.String"));
            tbSaldo.Columns.Add("SaldoInicial", Type.GetType("System.Decimal"));
            tbSaldo.Columns.Add("SaldoFinal", Type.GetType("System.Decimal"));
        }

        /// <summary>
        /// Adds one tbFluxo row holding the cash flow's AutoId and description. LoadDataRow is
        /// called with false, so the row's changes are not accepted.
        /// </summary>
        private void MontarFluxo(FluxoDeCaixa fluxo)
        {
            Object[] valores = new Object[2];
            valores[0] = fluxo.AutoId;
            valores[1] = fluxo.DescricaoFluxo;
            tbFluxo.LoadDataRow(valores, false);
        }

        /// <summary>
        /// Copies each realized entry, from the cursor's current position to its end, into
        /// tbRealizado. It does not rewind first. The value array is reused because LoadDataRow
        /// copies its contents into the new row.
        /// </summary>
        private void MontarRealizado(RealizadosPorNaturezas realizados)
        {
            Object[] valores = new Object[6];
            while (!realizados.IsAfterLast)
            {
                valores[0] = realizados.CurrentObject.FluxoCaixaRealizado.AutoId;
                valores[1] = realizados.CurrentObject.NaturezaRealizado.PsFormat();
                valores[2] = realizados.CurrentObject.DataFechamentoRealizado;
                // The amount is split by nature type. Type C fills only the credit column and type
                // D fills only the debit column. Example: a D entry of 150 yields credit 0 and
                // debit 150. Any other type yields zero in both columns.
                if (realizados.CurrentObject.NaturezaRealizado.Tipo.Equals("C"))
                    valores[3] = realizados.CurrentObject.ValorRealizado;
                else valores[3] = 0m;
                if (realizados.CurrentObject.NaturezaRealizado.Tipo.Equals("D"))
                    valores[4] = realizados.CurrentObject.ValorRealizado;
                else valores[4] = 0m;
                valores[5] = realizados.CurrentObject.NaturezaRealizado.Tipo;
                tbRealizado.LoadDataRow(valores, false);
                realizados.MoveNext();
            }
        }

        /// <summary>
        /// Copies each account balance into tbSaldo, reading from the cursor's current position
        /// until IsAfterLast. The account text is its Numero, a space, and its PsFormat text.
        /// </summary>
        private void MontarSaldos(SaldosdeContas saldos)
        {
            Object[] valores = new Object[4];
            while (!saldos.IsAfterLast)
            {
                valores[0] = saldos.CurrentObject.FluxodeCaixaSaldos.AutoId;
                valores[1] = saldos.CurrentObject.ContaCaixaSaldos.Numero + " " + saldos.CurrentObject.ContaCaixaSaldos.PsFormat();
                valores[2] = saldos.CurrentObject.SaldoInicial;
                valores[3] = saldos.CurrentObject.SaldoFinal;
                tbSaldo.LoadDataRow(valores, false);
                saldos.MoveNext();
            }
        }

        /// <summary>
        /// Produces one tbSaldo row per account, but only when saldos has objects. An account with
        /// a matching balance gets that balance's values. An account without one gets zero initial
        /// and final balances.
        /// </summary>
        private void MontarSaldos(SaldosdeContas saldos, ContasCaixas contas)
        {
            Object[] valores = new Object[4];
            Boolean controle = false;
            foreach (ContaCaixa conta in contas)
            {
                // The account is matched to its balance by AutoId. Only the first match is used,
                // and controle records that a row was written.
                foreach (SaldodeConta saldo in saldos)
                {
                    if (conta.AutoId == saldo.ContaCaixaSaldos.AutoId)
                    {
                        valores[0] = saldo.FluxodeCaixaSaldos.AutoId;
                        valores[1] = conta.Numero + " " + conta.PsFormat();
                        valores[2] = saldo.SaldoInicial;
                        valores[3] = saldo.SaldoFinal;
                        tbSaldo.LoadDataRow(valores, false);
                        controle = true;
                        break;
                    }
                }
                // When saldos is empty, no row is written for this account at all.
                if (saldos.HasObjects)
                {
                    // The cursor is moved back to the first balance, whose cash-flow id is used
                    // for the zero row.
                    saldos.MoveFirst();
                    if (!controle)
                    {
                        // An unmatched account borrows the first balance's cash-flow AutoId, so
                        // its zero row still links to a cash flow in the report. Example: with
                        // accounts A and B and a balance only for A, B gets a row with 0 and 0.
                        valores[0] = saldos.CurrentObject.FluxodeCaixaSaldos.AutoId;
                        valores[1] = conta.Numero + " " + conta.PsFormat();
                        valores[2] = 0m;
                        valores[3] = 0m;
                        tbSaldo.LoadDataRow(valores, false);
                    }
                    else
                        controle = false;
                }
            }
        }

        /// <summary>
        /// Works like InsercaoDia, but also adds a closing balance to the weekday column. The
        /// balance comes from the current object of the daily closings for this cash flow dated up
        /// to 24 hours before idiasemana.
        /// </summary>
        private void InsercaoDiaComSaldo(FluxoDeCaixa fluxo, LinhaFluxo linha, DateTime idiasemana)
        {
            FechamentosDiarios fd = new FechamentosDiarios(brabevexPb);
            fd.FilterByFluxoCaixaFechamento(fluxo);
            // Subtracting a full 24-hour span moves the cutoff back one day at the same time of
            // day. A closing on idiasemana itself is therefore excluded, unless its timestamp is
            // at least a full day earlier.
            fd.FilterByDataFechamento("<=", idiasemana.Subtract(new TimeSpan(24, 0, 0)));
            fd.SortByDataFechamento(true);
            fd.LoadSet();
            switch (idiasemana.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        linha.DiaSegunda = (short)idiasemana.Day;
                        // If no earlier closing exists, only the day number is written and the
                        // amount stays unchanged.
                        if (fd.HasObjects)
                            linha.Segunda += fd.CurrentObject.SaldoFinal;
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        linha.DiaTerca = (short)idiasemana.Day;
                        if (fd.HasObjects)
                            linha.Terca += fd.CurrentObject.SaldoFinal;
                        break;
                    }

                case DayOfWeek.Wednesday:
                    {
                        linha.DiaQuarta = (short)idiasemana.Day;
                        if (fd.HasObjects)
                            linha.Quarta += fd.CurrentObject.SaldoFinal;
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        linha.DiaQuinta = (short)idiasemana.Day;
                        if (fd.HasObjects)
                            linha.Quinta += fd.CurrentObject.SaldoFinal;
                        break;
                    }

                case DayOfWeek.Friday:
                    {
                        linha.DiaSexta = (short)idiasemana.Day;
                        if (fd.HasObjects)
                            linha.Sexta += fd.CurrentObject.SaldoFinal;
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        linha.DiaSabado = (short)idiasemana.Day;
                        if (fd.HasObjects)
                            linha.Sabado += fd.CurrentObject.SaldoFinal;
                        break;
                    }

                case DayOfWeek.Sunday:
                    {
                        linha.DiaDomingo = (short)idiasemana.Day;
                        if (fd.HasObjects)
                            linha.Domingo += fd.CurrentObject.SaldoFinal;
                        break;
                    }
            }
        }


    }
}
