/*
 * Builds the rows of a weekly cash-flow grid from daily closing figures and provides the
 * week-number helpers and table-clearing calls used around it. Each Cria* method finds or creates
 * one LinhaFluxo row identified by a fixed label, the week number it is given, and the month and
 * year of Dia. It writes one FechamentoDiario value into that row's weekday column, records the
 * day of the month beside it, and saves the row. Calling a method once per day of a week fills
 * that row's seven columns one at a time. The four methods for forecasts, discounts and legal
 * collections also add their value to TotalSemana, while the balance and overdue rows leave it
 * alone.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv
{

	public partial class ControleRelatorio : BrabevexControlSv 
	{

        #region Metodos Privados
        /// <summary>
        /// Upserts the "Resg Apl Bloqueada" row for the week and puts
        /// fechamento.ResgateAplicacaoBloqueada in Dia's weekday column. Every Cria* method below
        /// follows the same steps and differs only in the label, the source value and whether
        /// TotalSemana is touched. Because Mes and Ano come from Dia, a week that runs past a month
        /// end puts its later days in a different row. For example, Wednesday the 31st and Thursday
        /// the 1st with the same semana go to two rows.
        /// </summary>
        private void CriaResgAplBloq(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            // A fresh entity bound to the class's brabevexPb is built on every call, so no row
            // state carries over between calls or between methods.
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);            
            // The label, week, month and year are assigned before Exists() so the existence check
            // is made against the row for this label and period.
            LinhaFluxo.DescricaoCampo = "Resg Apl Bloqueada";
            // Convert.ToInt16 throws OverflowException if semana lies outside the range of a
            // short. Week numbers from CalcularSemana (0 to 52) or CalcularDia (1 to 6) always
            // fit.
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // If a matching row exists it is opened for editing and its other day columns are
            // kept. Otherwise a new row is started. A second call for the same label, week and day
            // overwrites that day's column instead of adding a second row.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            // The identifying fields are assigned again after Edit() or CreateNew(), so the row
            // that gets saved carries them whatever those calls did to the fields set earlier.
            LinhaFluxo.DescricaoCampo = "Resg Apl Bloqueada";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year); 

            // DayOfWeek has exactly seven values and each has a case, so every date writes exactly
            // one column pair.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.ResgateAplicacaoBloqueada;
                    // The day of the month (1 to 31) is stored next to the amount so the report
                    // can show the calendar date for each column. For example, a Monday the 14th
                    // sets DiaSegunda to 14.
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.ResgateAplicacaoBloqueada;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.ResgateAplicacaoBloqueada;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.ResgateAplicacaoBloqueada;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.ResgateAplicacaoBloqueada;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.ResgateAplicacaoBloqueada;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.ResgateAplicacaoBloqueada;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Persists the row. The new value and day number are written only after both the
            // upsert choice and the column assignment have been made.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Same upsert as above for the "Aplicação Disponivel" row, taking its daily value from
        /// fechamento.AplicacaoDisponivel and leaving TotalSemana unchanged.
        /// </summary>
        private void CriaAplicacaoDisp(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);
            
            LinhaFluxo.DescricaoCampo = "Aplicação Disponivel";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // Existing rows keep the amounts stored for other weekdays. Only the column for Dia's
            // weekday is replaced below.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Aplicação Disponivel";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            // For example, a Friday the 9th sets Sexta to AplicacaoDisponivel and DiaSexta to 9,
            // and leaves the other six pairs as they were.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.AplicacaoDisponivel;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Saves the row. A new row therefore holds data only in the single weekday set on this
            // call until later days are processed.
            LinhaFluxo.Update();
        }
        
        
        /// <summary>
        /// Upserts the "Aplicação Bloqueada" row and writes fechamento.AplicacaoBloqueada into the
        /// weekday column of Dia. The row's TotalSemana is not changed here.
        /// </summary>
        private void CriaAplicacaoBloq(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);

            LinhaFluxo.DescricaoCampo = "Aplicação Bloqueada";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // The choice between Edit and CreateNew rests entirely on the four fields set just
            // above, so a change to the label text here would start a separate series of rows.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Aplicação Bloqueada";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.AplicacaoBloqueada;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // One Update per call. Processing seven consecutive days of one week in one month
            // issues seven saves to the same row.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Upserts the "Saldo Final" row from fechamento.SaldoFinal. As a balance, it is stored per
        /// day only, and TotalSemana is left as is rather than summed.
        /// </summary>
        private void CriaSaldoFinal(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);            
            LinhaFluxo.DescricaoCampo = "Saldo Final";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // The label must match the text used in earlier runs exactly, including capitalization
            // and accents, for Exists() to find the row already built for this week.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Saldo Final";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            // Each weekday keeps its own closing balance. For example, a Tuesday balance does not
            // change when Wednesday is written later, because only Quarta and DiaQuarta are
            // assigned then.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.SaldoFinal;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);                    
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.SaldoFinal;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);                    
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.SaldoFinal;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);                    
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.SaldoFinal;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);                    
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.SaldoFinal;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);                    
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.SaldoFinal;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);                    
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.SaldoFinal;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);                    
                    break;
            }
            // Saves the balance row. Because values are assigned and not added, re-running the
            // same day simply rewrites the same amount.
            LinhaFluxo.Update();
        }
        
        
        /// <summary>
        /// Upserts the "Saldo Apl Disponivel" row with fechamento.SaldoAplicDisponivel in Dia's
        /// weekday column. No weekly total is accumulated.
        /// </summary>
        private void CriaSaldoAplDisp(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);            
            LinhaFluxo.DescricaoCampo = "Saldo Apl Disponivel";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // A missing row is created, so the first day processed for a given week and month
            // always produces a row.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Saldo Apl Disponivel";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.SaldoAplicDisponivel;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Writes the row back with the updated column for this weekday.
            LinhaFluxo.Update();
        }
        
        
        /// <summary>
        /// Upserts the "Saldo Apl Bloqueada" row with fechamento.SaldoAplicBloqueada for Dia's
        /// weekday. TotalSemana is not touched.
        /// </summary>
        private void CriaSaldoAplBloq(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);            
            LinhaFluxo.DescricaoCampo = "Saldo Apl Bloqueada";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // The row is found again by label, week, month and year. The week number must be
            // computed the same way on every call, or days of one week end up in different rows.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Saldo Apl Bloqueada";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.SaldoAplicBloqueada;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Saves the blocked-investment balance for the day.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Upserts the "Creditos Duvidosos" row from fechamento.TotalCobrancaDuvidosa. The label
        /// differs from the source field's name, so searches by label and by field name lead to
        /// different words.
        /// </summary>
        private void CriaCreditosDuvidosos(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);            
            LinhaFluxo.DescricaoCampo = "Creditos Duvidosos";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // As in every method here, nothing is deleted first. Stale amounts in other weekday
            // columns stay unless those days are processed again or the table is cleared with
            // ApagarLinhasFluxo.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Creditos Duvidosos";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.TotalCobrancaDuvidosa;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Saves the doubtful-credit amount for Dia.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Upserts the "Vencidos A Receber" row from fechamento.TotalVencidosReceber, one weekday
        /// column per call, with no weekly total.
        /// </summary>
        private void CriaVencidosReceber(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);            
            LinhaFluxo.DescricaoCampo = "Vencidos A Receber";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // An existing row is edited in place, so only the column pair for Dia's weekday
            // changes.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Vencidos A Receber";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.TotalVencidosReceber;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Persists the overdue-receivables value for the day.
            LinhaFluxo.Update();
        }
        
        
        /// <summary>
        /// Upserts the "Vencidos A Pagar" row from fechamento.TotalVencidosPagar, written into the
        /// weekday column of Dia. TotalSemana is not updated.
        /// </summary>
        private void CriaVencidosPagar(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);
            
            LinhaFluxo.DescricaoCampo = "Vencidos A Pagar";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // Create or edit is decided here, and the key fields are set again on the next lines
            // before the amount is assigned.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Vencidos A Pagar";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.TotalVencidosPagar;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Saves the overdue-payables value.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Upserts the "Previsão A Receber" row from fechamento.PrevisaoReceber and, unlike the
        /// balance rows above, also adds the day's amount to the row's TotalSemana.
        /// </summary>
        private void CriaPrevisaoReceber(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);
           
            LinhaFluxo.DescricaoCampo = "Previsão A Receber";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // On an existing row Edit keeps the TotalSemana already accumulated from earlier days,
            // which the addition below builds on.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Previsão A Receber";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            // The weekday column is overwritten, but the running total further down is increased.
            // Processing the same day twice therefore keeps the column correct and counts the
            // amount twice in TotalSemana.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.PrevisaoReceber;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Accumulates instead of recomputing from the seven columns. For example, a
            // TotalSemana of 100 with a PrevisaoReceber of 40 becomes 140. Running Monday again
            // with 40 makes it 180 while Segunda still shows 40.
            LinhaFluxo.TotalSemana += fechamento.PrevisaoReceber;
            // Saves both the day column and the updated weekly total in one write.
            LinhaFluxo.Update();
        }
        
        
        /// <summary>
        /// Upserts the "Previsão A Pagar" row from fechamento.PrevisaoPagar and adds that amount to
        /// TotalSemana, in the same way as the receivables forecast.
        /// </summary>
        private void CriaPrevisaoPagar(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);

            LinhaFluxo.DescricaoCampo = "Previsão A Pagar";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // The key fields are checked before the row is opened, so the weekly total always
            // continues from the row for this label, week, month and year.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Previsão A Pagar";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // Only one of the seven column pairs is written per call. The others keep what earlier
            // calls stored.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.PrevisaoPagar;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Sums the day's payable forecast into the weekly total as given, so any sign carried
            // in PrevisaoPagar carries into the total. For example, 0 plus 25 plus 30 over two
            // days gives 55.
            LinhaFluxo.TotalSemana += fechamento.PrevisaoPagar;
            // Saves the row with its new column value and total.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Upserts the "Em Desconto" row from fechamento.TotalDesconto and adds the amount to
        /// TotalSemana.
        /// </summary>
        private void CriaEmDesconto(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);

            LinhaFluxo.DescricaoCampo = "Em Desconto";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // A new row starts its total from whatever CreateNew leaves in TotalSemana, and the
            // addition below builds on that value.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Em Desconto";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            // For example, a Thursday the 3rd sets Quinta to TotalDesconto and DiaQuinta to 3.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.TotalDesconto;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.TotalDesconto;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.TotalDesconto;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.TotalDesconto;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.TotalDesconto;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.TotalDesconto;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.TotalDesconto;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Adds the day's discount total to the weekly total. Re-running a day adds its amount
            // again.
            LinhaFluxo.TotalSemana += fechamento.TotalDesconto;
            // Persists the discount row.
            LinhaFluxo.Update();
        }
       
        
        /// <summary>
        /// Upserts the row labelled "Cb Juridica" from fechamento.TotalJuridico and adds the amount
        /// to TotalSemana.
        /// </summary>
        private void CriaEmJuridico(FechamentoDiario fechamento, DateTime Dia, int semana) 
        {
            LinhaFluxo LinhaFluxo = new LinhaFluxo(brabevexPb);
            
            LinhaFluxo.DescricaoCampo = "Cb Juridica";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);
            // The stored label is "Cb Juridica", so lookups and earlier rows must use that exact
            // text, not the method's name.
            if (LinhaFluxo.Exists()) LinhaFluxo.Edit(); else LinhaFluxo.CreateNew();
            LinhaFluxo.DescricaoCampo = "Cb Juridica";
            LinhaFluxo.Semana = Convert.ToInt16(semana);
            LinhaFluxo.Mes = Convert.ToInt16(Dia.Month);
            LinhaFluxo.Ano = Convert.ToInt16(Dia.Year);            
            // Dia's weekday selects the column, and the same amount is then added to the weekly
            // total below.
            switch (Dia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    LinhaFluxo.Segunda = fechamento.TotalJuridico;
                    LinhaFluxo.DiaSegunda = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Tuesday:
                    LinhaFluxo.Terca = fechamento.TotalJuridico;
                    LinhaFluxo.DiaTerca = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Wednesday:
                    LinhaFluxo.Quarta = fechamento.TotalJuridico;
                    LinhaFluxo.DiaQuarta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Thursday:
                    LinhaFluxo.Quinta = fechamento.TotalJuridico;
                    LinhaFluxo.DiaQuinta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Friday:
                    LinhaFluxo.Sexta = fechamento.TotalJuridico;
                    LinhaFluxo.DiaSexta = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Saturday:
                    LinhaFluxo.Sabado = fechamento.TotalJuridico;
                    LinhaFluxo.DiaSabado = Convert.ToInt16(Dia.Day);
                    break;
                case DayOfWeek.Sunday:
                    LinhaFluxo.Domingo = fechamento.TotalJuridico;
                    LinhaFluxo.DiaDomingo = Convert.ToInt16(Dia.Day);
                    break;
            }
            // Accumulates the legal-collection amount into TotalSemana on every call, including
            // repeated calls for a day already stored.
            LinhaFluxo.TotalSemana += fechamento.TotalJuridico;
            // Saves the row.
            LinhaFluxo.Update();
        }

        /// <summary>
        /// Numbers weeks of the year by integer division of the day of the year by 7, regardless of
        /// weekday. Days 1 to 6 give 0, days 7 to 13 give 1, and day 365 or 366 gives 52, so
        /// results run from 0 to 52. A result can change in the middle of a calendar week. For
        /// example, if the 7th of January is a Wednesday, Monday the 5th gives 0 and Wednesday the
        /// 7th gives 1.
        /// </summary>
        public int CalcularSemana(DateTime pData)
        {
            int Dias = Convert.ToInt32(pData.DayOfYear);
            return Dias / 7;
        }

        /// <summary>
        /// Returns the week of the month, from 1 to 6, with weeks running Monday to Sunday. The
        /// month's first day is turned into an offset from Monday, added to the day number, and the
        /// sum is divided by 7 and rounded up.
        /// </summary>
        public int CalcularDia(DateTime dia)
        {
            // This value is simply dia.Month.
            int mes = Convert.ToInt32(dia.Month.ToString());
            DateTime PrimeiraDataMes = new DateTime(dia.Year, mes, 1);
            int diaSemana;
            // DayOfWeek numbers Sunday as 0 and Monday as 1, so subtracting 1 gives Monday 0
            // through Saturday 5. Sunday is handled separately as 6, which makes it the last day
            // of the first week.
            if (PrimeiraDataMes.DayOfWeek == DayOfWeek.Sunday)
                diaSemana = 6;
            else
                diaSemana = Convert.ToInt32(PrimeiraDataMes.DayOfWeek) - 1;
            // For example, if a month starts on a Wednesday (offset 2), the 5th, a Sunday, gives
            // 7, and the 6th, a Monday, gives 8.
            int diaSomado = Convert.ToInt32(dia.Day) + diaSemana;
            // With those sums, 7 gives week 1 with remainder 0, and 8 gives week 1 with remainder
            // 1, which is then raised to week 2.
            int semana = diaSomado / 7;
            int resto = diaSomado % 7;
            // Rounding up means any partial week counts as a new week. A month starting on a
            // Sunday puts the 1st alone in week 1 (0 plus 6 is 6, which gives 0 with remainder 6,
            // so week 1).
            if (resto != 0)
                semana++;
            return semana;
        }

        
        /// <summary>
        /// Removes stored LinhaFluxo rows through a new LinhasFluxos collection bound to
        /// brabevexPb. Calling it before the Cria* methods stops their Exists() checks from finding
        /// rows and totals left by earlier runs.
        /// </summary>
        private void ApagarLinhasFluxo()
        {
            LinhasFluxos LinhasFluxo = new LinhasFluxos(brabevexPb);
            // The argument true is passed through to DeleteSet. What it controls depends on that
            // method.
            LinhasFluxo.DeleteSet(true);
        }
        
        
        /// <summary>
        /// Does the same for the nature rows held in LinhasFluxosNatuezas, through that
        /// collection's DeleteSet with true. It does not touch the LinhaFluxo rows cleared by
        /// ApagarLinhasFluxo.
        /// </summary>
        private void ApagarLinhasFluxoNatureza()
        {
            LinhasFluxosNatuezas LinhasFluxoNatureza = new LinhasFluxosNatuezas(brabevexPb);
            LinhasFluxoNatureza.DeleteSet(true);
        }
        #endregion

	}

}
