/*
 * Computes installment due dates and amounts for a payment condition. The shared private method
 * first moves the reference date according to the condition's Fora code. It goes to the last day
 * of the current ten-day block, half-month or month, or to the next Sunday. It then adds each
 * installment's day count to that date. The public overloads differ only in the total they pass:
 * -1 yields dates with zero amounts. A positive total is split by each installment's percentage,
 * and the last installment absorbs rounding.
 */
using System;
using System.Collections;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleCondicaoPagamento : BrabevexControlSv
    {
        public ControleCondicaoPagamento(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {

        }

        /// <summary>
        /// Passing -1 fails the valorTotal &gt; 0 test, so every date maps to 0.
        /// </summary>
        public Hashtable ObterDiasParcelasComPercentuais(Entidade.CondicaoPagamento condicaoPgto, DateTime dataReferencia)
        {

            return ObterDiasParcelas(condicaoPgto, dataReferencia, -1);
        }

        public Hashtable ObterDiasParcelasComValores(PelsaZa.SGE.Entidade.CondicaoPagamento condicaoPgto, DateTime dataReferencia, decimal valor)
        {
            return ObterDiasParcelas(condicaoPgto, dataReferencia, valor);
        }

        /// <summary>
        /// Retorna hastable com as datas (chave) e seus valores (value) de cada parcela
        /// </summary>
        /// <param name="condicaoPgto"></param>
        /// <param name="dataReferencia"></param>
        /// <param name="valorTotal"></param>
        /// <returns></returns>
        private Hashtable ObterDiasParcelas(PelsaZa.SGE.Entidade.CondicaoPagamento condicaoPgto, DateTime dataReferencia, decimal valorTotal)
        {

            // Worked case for "D": on the 15th, ProximaDezena gives the 21st and AddDays(-1) gives
            // the 20th. "S" takes the next Sunday with no day subtracted. Any other code leaves
            // the date unchanged.
            switch (condicaoPgto.Fora)
            {
                case "D":
                    dataReferencia = ProximaDezena(dataReferencia).AddDays(-1);
                    break;
                case "M":
                    dataReferencia = ProximoMes(dataReferencia).AddDays(-1);
                    break;
                case "Q":
                    dataReferencia = ProximaQuinzena(dataReferencia).AddDays(-1);
                    break;
                case "S":
                    dataReferencia = ProximaSemana(dataReferencia);
                    break;
            }

            Hashtable valores = new Hashtable();
            decimal totalAcumulado = 0;

            // Resets the list cursor to its start only when there is something to move to.
            if (condicaoPgto.ListaPacelas.HasObjects)
                condicaoPgto.ListaPacelas.MoveFirst();

            int totalParcelas = condicaoPgto.ListaPacelas.ObjectsCount;
            for (int i = 1; i <= totalParcelas; i++)
            {
                PelsaZa.SGE.Entidade.ParcelaCondicaoPagamento parcelaPgto = condicaoPgto.ListaPacelas[i - 1];
                // Every installment counts its days from the same adjusted reference date, not
                // from the previous installment.
                DateTime dataParcela = dataReferencia.AddDays(parcelaPgto.NumeroDias);

                // Caso esteja sendo calculado com valores(!= -1)
                decimal valorParcela = 0;
                // Percentual is multiplied directly, so it works as a fraction. With a total of
                // 100 and three installments of 0.3333, the amounts are 33.33, 33.33 and 100 -
                // 66.66 = 33.34.
                if (valorTotal > 0)
                {
                    if (i == totalParcelas) // Última parcela recebe o arredondamento
                        valorParcela = valorTotal - totalAcumulado;
                    else
                        valorParcela = System.Math.Round((valorTotal * parcelaPgto.Percentual), 2);
                }

                // Hashtable.Add throws ArgumentException if two installments fall on the same
                // date, since the date is the key.
                valores.Add(dataParcela, valorParcela);

                totalAcumulado += valorParcela;
            }

            return valores;
        }

        /// <summary>
        /// Days 1–10 go to the 11th and days 11–20 go to the 21st. Later days go to the 1st of the
        /// next month, so 25 January gives 1 February.
        /// </summary>
        private DateTime ProximaDezena(DateTime dataReferencia)
        {
            int dia = dataReferencia.Day;

            if (dia <= 10)
                dia = 11;
            else if (dia <= 20)
                dia = 21;
            else
            {
                dia = 1;
                // AddMonths is safe here because the day is then replaced with 1.
                dataReferencia = dataReferencia.AddMonths(1);
            }

            return new DateTime(dataReferencia.Year, dataReferencia.Month, dia);
        }

        /// <summary>
        /// Days 1–15 go to the 16th. Any later day goes to the 1st of the next month.
        /// </summary>
        private DateTime ProximaQuinzena(DateTime dataReferencia)
        {
            int dia = dataReferencia.Day;

            if (dia <= 15)
                dia = 16;
            else
            {
                dia = 1;
                dataReferencia = dataReferencia.AddMonths(1);
            }

            return new DateTime(dataReferencia.Year, dataReferencia.Month, dia);
        }


        private DateTime ProximaSemana(DateTime dataReferencia)
        {
            DateTime dataTemp = dataReferencia;

            // The equality test forces at least one step, so a Sunday start yields the following
            // Sunday. The result is always 1 to 7 days later.
            while (dataTemp.DayOfWeek != DayOfWeek.Sunday || dataTemp == dataReferencia)
                dataTemp = dataTemp.AddDays(1);

            return dataTemp;
        }


        /// <summary>
        /// Adds a month and then steps back to day 1. For 31 January, AddMonths gives the last day
        /// of February, and subtracting (day - 1) gives 1 February.
        /// </summary>
        private DateTime ProximoMes(DateTime dataReferencia)
        {
            DateTime proxMes = dataReferencia.AddMonths(1);
            return proxMes.AddDays(1 - proxMes.Day);
        }

    }
}
