using System;
using Brabevex.PersistenciaV2;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Representa um período de tempo marcado por um intervalo de datas;
    /// </summary>
    public class Periodo : IComparable<Periodo>
    {
        #region Propriedades

        /// <summary>
        /// Stored without its time of day, so Contem and Equals compare whole days only.
        /// </summary>
        private DateTime _dataInicial;
        public DateTime DataInicial
        {
            get { return _dataInicial; }
            set { _dataInicial = value.Date; }
        }

        /// <summary>
        /// Stored without its time of day, so a period ending on a date includes that whole day.
        /// </summary>
        private DateTime _dataFinal;
        public DateTime DataFinal
        {
            get { return _dataFinal; }
            set { _dataFinal = value.Date; }
        }

        /// <summary>
        /// A display label only. It is not persisted and is left out of equality.
        /// </summary>
        private string _apresentacao;
        [NaoPersistente]
        public string Apresentacao
        {
            get { return _apresentacao; }
            set { _apresentacao = value; }
        }

        #endregion

        /// <summary>
        /// Leaves both dates at DateTime.MinValue and skips the start-not-after-end check. The
        /// persistence layer is expected to fill the properties.
        /// </summary>
        public Periodo() { }
        public Periodo(DateTime dataInicial, DateTime dataFinal)
        {
            // A period must have its start no later than its end. A one-day period, with equal
            // dates, is allowed.
            if (dataInicial > dataFinal)
                throw new ArgumentException();
            DataInicial = dataInicial.Date;
            DataFinal = dataFinal.Date;

            // This sets the default label. SegmentacaoPeriodo replaces it with a label that
            // depends on the periodicity.
            Apresentacao = ToString();
        }

        /// <summary>
        /// Construir um período de um dia;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <param name="mes">O mês;</param>
        /// <param name="dia">O dia;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirDia(int ano, int mes, int dia)
        {
            // Throws ArgumentOutOfRangeException for a day that does not exist, such as 30
            // February.
            DateTime data = new DateTime(ano, mes, dia);
            Periodo periodo = new Periodo(data, data);
            return periodo;
        }
        /// <summary>
        /// Construir um período desde o dia primeiro dia de um mês até o último
        /// dia desse mesmo mês;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <param name="mes">O mês;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirMes(int ano, int mes)
        {
            DateTime inicio = new DateTime(ano, mes, 1);
            // Stepping back one day from the first of the next month gives the month's last day.
            // For example, 2024 month 2 gives 01/02 to 29/02.
            DateTime fim = inicio.AddMonths(1).AddDays(-1);
            Periodo periodo = new Periodo(inicio, fim);
            return periodo;
        }
        /// <summary>
        /// Construir um período desde o primeiro dia de um mês até um determinado
        /// dia desse mesmo mês;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <param name="mes">O mês;</param>
        /// <param name="dia">O dia;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirMesAteDia(int ano, int mes, int dia)
        {
            DateTime inicio = new DateTime(ano, mes, 1);
            // Throws ArgumentException from the constructor if the day is earlier than the 1st,
            // which cannot happen for a valid date.
            DateTime fim = new DateTime(ano, mes, dia);
            Periodo periodo = new Periodo(inicio, fim);
            return periodo;
        }
        /// <summary>
        /// Construir um período desde o dia informado até o último dia desse mês;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <param name="mes">O mês;</param>
        /// <param name="dia">O dia;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirMesDesdeDia(int ano, int mes, int dia)
        {
            DateTime inicio = new DateTime(ano, mes, dia);
            // Uses DaysInMonth so that February in leap years ends on the 29th.
            DateTime fim = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
            Periodo periodo = new Periodo(inicio, fim);
            return periodo;
        }
        /// <summary>
        /// Construir um período desde o primeiro dia de um ano até o último
        /// dia desse mesmo ano;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirAno(int ano)
        {
            DateTime inicio = new DateTime(ano, 1, 1);
            // For example, 2023 gives 01/01/2023 to 31/12/2023.
            DateTime fim = inicio.AddYears(1).AddDays(-1);
            Periodo periodo = new Periodo(inicio, fim);
            return periodo;
        }
        /// <summary>
        /// Construir um período desde o primeiro dia de um ano até um determinado
        /// dia do mês;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <param name="mes">O mês;</param>
        /// <param name="dia">O dia;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirAnoAteDia(int ano, int mes, int dia)
        {
            DateTime inicio = new DateTime(ano, 1, 1);
            // The end must be a valid date in the same year. It is always on or after 1 January.
            DateTime fim = new DateTime(ano, mes, dia);
            Periodo periodo = new Periodo(inicio, fim);
            return periodo;
        }
        /// <summary>
        /// Construir um período desde o dia informado até o último dia desse ano;
        /// </summary>
        /// <param name="ano">O ano;</param>
        /// <param name="mes">O mês;</param>
        /// <param name="dia">O dia;</param>
        /// <returns>O período;</returns>
        public static Periodo ConstruirAnoDesdeDia(int ano, int mes, int dia)
        {
            DateTime inicio = new DateTime(ano, mes, dia);
            DateTime fim = new DateTime(ano, 12, 31);
            Periodo periodo = new Periodo(inicio, fim);
            return periodo;
        }

        /// <summary>
        /// Verificar se um período contém um determinado dia;
        /// </summary>
        /// <param name="data">A data a verificar;</param>
        /// <returns>True caso o período contenha o dia informado;</returns>
        public Boolean Contem(DateTime data)
        {
            // Both ends are inclusive. The argument's time of day is dropped, so the final day
            // counts whole.
            return DataInicial <= data.Date && DataFinal >= data.Date;
        }

        #region IComparable<Periodo> Members

        /// <summary>
        /// Orders periods by start date only. Two periods with the same start and different ends
        /// compare as 0. A null other sorts first.
        /// </summary>
        public int CompareTo(Periodo other)
        {
            if (other == null)
                return 1;
            return DataInicial.CompareTo(other.DataInicial);
        }

        #endregion
        #region Overrides

        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(obj, this))
                return true;
            if (obj == null)
                return false;
            // Requires the exact same runtime type, so a subclass instance never equals a Periodo.
            if (obj.GetType() != GetType())
                return false;

            Periodo outro = (Periodo)obj;
            return DataInicial == outro.DataInicial
                && DataFinal == outro.DataFinal;
        }
        public override int GetHashCode()
        {
            // Hashes only the start. This agrees with Equals, because equal periods share a start.
            return DataInicial.GetHashCode();
        }
        public override string ToString()
        {
            // Uses the current culture's short date pattern, so the label changes with locale.
            return String.Format("{0:d} a {1:d}", DataInicial, DataFinal);
        }

        #endregion

    }
}
