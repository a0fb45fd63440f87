using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Representa uma segmentação de um determinado periodo em sub períodos:
    ///     Exemplos:
    ///     Períodos com periodicidade Mensal;
    ///     Períodos com periodicidade Anual;
    /// </summary>
    public class SegmentacaoPeriodo
    {
        /// <summary>
        /// This list is rebuilt by every call to Segmentar.
        /// </summary>
        private List<Periodo> _segmentos = new List<Periodo>();
        public List<Periodo> Segmentos 
        { 
            get
            {
                return _segmentos;
            }
        }

        private Periodo _periodo;
        public Periodo Periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }

        /// <summary>
        /// The default is monthly segments.
        /// </summary>
        private Periodicidade _periodicidade = Periodicidade.MENSAL;
        public Periodicidade Periodicidade
        {
            get { return _periodicidade; }
            set { _periodicidade = value; }
        }

        /// <summary>
        /// Realiza a segmentação do período de acordo com os critérios estabelecidos em periodicidade;
        /// </summary>
        public void Segmentar()
        {
            // Earlier segments are discarded, so repeated calls do not accumulate.
            Segmentos.Clear();
            if (this.Periodicidade == Periodicidade.NENHUMA)
            {
                // With no periodicity, the whole period becomes the single segment, keeping its
                // default label. Periodo must be set, or a null segment is added.
                Segmentos.Add(this.Periodo);
                return;
            }
            DateTime inicio;
            DateTime fim;
            int quantidadeMeses = 0;
            int quantidadeDias = 0;

            switch (this.Periodicidade)
            {
                // The start is widened to the start of its calendar block and the end to the end
                // of its block. This makes every step begin on a block boundary.
                case Periodicidade.MENSAL:      quantidadeMeses = 1; inicio = PrimeiroDiaMes(this.Periodo.DataInicial); fim = UltimoDiaMes(this.Periodo.DataFinal); break;
                case Periodicidade.BIMESTRAL:   quantidadeMeses = 2; inicio = PrimeiroDiaBimestre(this.Periodo.DataInicial); fim = UltimoDiaBimestre(this.Periodo.DataFinal); break;
                case Periodicidade.TRIMESTRAL:  quantidadeMeses = 3; inicio = PrimeiroDiaTrimestre(this.Periodo.DataInicial); fim = UltimoDiaTrimestre(this.Periodo.DataFinal); break;
                case Periodicidade.QUADRIMESTRAL:  quantidadeMeses = 4; inicio = PrimeiroDiaQuadrimestre(this.Periodo.DataInicial); fim = UltimoDiaQuadrimestre(this.Periodo.DataFinal); break;
                case Periodicidade.SEMESTRAL:   quantidadeMeses = 6; inicio = PrimeiroDiaSemestre(this.Periodo.DataInicial); fim = UltimoDiaSemestre(this.Periodo.DataFinal); break;
                case Periodicidade.ANUAL:       quantidadeMeses = 12; inicio = PrimeiroDiaAno(this.Periodo.DataInicial); fim = UltimoDiaAno(this.Periodo.DataFinal); break;
                // Any other enum value is rejected here rather than producing no segments.
                default: throw new InvalidOperationException(this.Periodicidade.ToString());
            }
            bool primeiroDia = true;
            for (DateTime di = inicio; di <= fim; )
            {
                DateTime diaInicio = di;
                // Each step starts on the 1st of a month, so adding the months and stepping back
                // one day gives the block's last day. quantidadeDias is always 0 here.
                DateTime diaFim = ((di.AddDays(quantidadeDias)).AddMonths(quantidadeMeses)).AddDays(-1);
                di = diaFim.AddDays(1);
                // The first and last segments are trimmed back to the requested dates. For a
                // quarterly split of 15/02 to 10/08 the segments are 15/02–31/03, 01/04–30/06 and
                // 01/07–10/08.
                if (primeiroDia)
                    diaInicio = this.Periodo.DataInicial;
                // The cursor has passed the widened end, so this is the final block.
                bool ultimoDia = di > fim;
                if (ultimoDia)
                    diaFim = this.Periodo.DataFinal;

                Periodo sub = new Periodo(diaInicio, diaFim);
                sub.Apresentacao = this.ObterApresentacao(sub);
                this.Segmentos.Add(sub);

                primeiroDia = false;
            }
        }
        /// <summary>
        /// Obtem o primeiro dia do ano
        /// </summary>
        private DateTime PrimeiroDiaAno(DateTime data)
        {
            return new DateTime(data.Year, 1, 1);
        }
        /// <summary>
        /// Obtem o último dia do ano
        /// </summary>
        private DateTime UltimoDiaAno(DateTime data)
        {
            return new DateTime(data.Year, 12, 31);
        }
        /// <summary>
        /// Obtem o primeira dia do Semestre
        /// </summary>
        private DateTime PrimeiroDiaSemestre(DateTime data)
        {
            // The semester starts five months before its last month. For example, May gives 6 - 5
            // = 1, so January.
            return PrimeiroDiaMes(data.Year, UltimoMesNmestre(data,6) - 5);
        }
        /// <summary>
        /// Obtem o último dia do Semestre
        /// </summary>
        private DateTime UltimoDiaSemestre(DateTime data)
        {
            return UltimoDiaMes(data.Year, UltimoMesNmestre(data, 6));
        }
        /// <summary>
        /// Obtem o primeiro dia do Quadrimestre do ano
        /// </summary>
        private DateTime PrimeiroDiaQuadrimestre(DateTime data)
        {
            // The four-month block starts three months before its last month. For example, May
            // gives 8 - 3 = 5.
            return PrimeiroDiaMes(data.Year, UltimoMesNmestre(data, 4) - 3);
        }
        /// <summary>
        /// Obtem o último dia do Quadrimestre do ano
        /// </summary>
        private DateTime UltimoDiaQuadrimestre(DateTime data)
        {
            return UltimoDiaMes(data.Year, UltimoMesNmestre(data, 4));
        }
        /// <summary>
        /// Obtem o primeiro dia do Trimestre do ano
        /// </summary>
        private DateTime PrimeiroDiaTrimestre(DateTime data)
        {
            int mes = UltimoMesTrimestre(data) - 2;
            return PrimeiroDiaMes(data.Year, mes);
        }
        /// <summary>
        /// Obtem o último dia do Trimestre do ano
        /// </summary>
        private DateTime UltimoDiaTrimestre(DateTime data)
        {
            return UltimoDiaMes(data.Year, UltimoMesTrimestre(data));
        }
        /// <summary>
        /// Obtem o último mês do Trimestre do ano
        /// </summary>
        private int UltimoMesTrimestre(DateTime data)
        {
            return UltimoMesNmestre(data, 3);
        }
        /// <summary>
        /// Obtem o primeiro dia do Bimestre do ano
        /// </summary>
        private DateTime PrimeiroDiaBimestre(DateTime data)
        {
            int mes = UltimoMesBimestre(data) - 1;
            return PrimeiroDiaMes(data.Year, mes);
        }
        /// <summary>
        /// Obtem o último dia do Bimestre do ano
        /// </summary>
        private DateTime UltimoDiaBimestre(DateTime data)
        {
            return UltimoDiaMes(data.Year, UltimoMesBimestre(data));
        }
        /// <summary>
        /// Obtem o último mês do Bimestre do ano
        /// </summary>
        private int UltimoMesBimestre(DateTime data)
        {
            return UltimoMesNmestre(data, 2);
        }
        /// <summary>
        /// Obtem o último mês do Enemenstre do ano
        /// </summary>
        private int UltimoMesNmestre(DateTime data, int n)
        {
            // Only divisors of 12 are allowed, so blocks tile the year without crossing into the
            // next one.
            if ((n != 1 && n != 2 && n != 3 && n != 4 && n != 6))
                throw new ArgumentException();
            // Rounds the month up to the next multiple of n. For example, with n = 4: May is (4 /
            // 4 + 1) × 4 = 8, and August stays 8.
            int mes = ((((data.Month - 1) / n) + 1) * n);
            return mes;
        }
        /// <summary>
        /// Obtem o primeiro dia do mês
        /// </summary>
        private DateTime PrimeiroDiaMes(DateTime data)
        {
            return PrimeiroDiaMes(data.Year, data.Month);
        }
        /// <summary>
        /// Obtem o primeiro dia do mês
        /// </summary>
        private DateTime PrimeiroDiaMes(int ano, int mes)
        {
            return new DateTime(ano, mes, 1);
        }
        /// <summary>
        /// Obtem o último dia do mês
        /// </summary>
        private DateTime UltimoDiaMes(DateTime data)
        {
            return UltimoDiaMes(data.Year, data.Month);
        }
        /// <summary>
        /// Obtem o último dia do mês
        /// </summary>
        private DateTime UltimoDiaMes(int ano, int mes)
        {
            return new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
        }

        /// <summary>
        /// Labels use the segment's start month. Because the first segment starts inside its block,
        /// it still gets the number of the block it falls in.
        /// </summary>
        public string ObterApresentacao(Periodo p)
        {
            string ap = p.ToString();
            switch (this.Periodicidade)
            {
                case Periodicidade.ANUAL:
                    ap = p.DataInicial.Year.ToString();
                    break;
                case Periodicidade.BIMESTRAL:
                    ap = string.Format("{0}º bim. {1}", (p.DataInicial.Month - 1) / 2 + 1, p.DataInicial.Year);
                    break;
                case Periodicidade.MENSAL:
                    // The month abbreviation follows the current culture.
                    ap = p.DataInicial.ToString("MMM/yy");
                    break;
                case Periodicidade.QUADRIMESTRAL:
                    ap = string.Format("{0}º quad. {1}", (p.DataInicial.Month - 1) / 4 + 1, p.DataInicial.Year);
                    break;
                case Periodicidade.SEMESTRAL:
                    ap = string.Format("{0}º sem. {1}", (p.DataInicial.Month - 1) / 6 + 1, p.DataInicial.Year);
                    break;
                case Periodicidade.TRIMESTRAL:
                    ap = string.Format("{0}º trim. {1}", (p.DataInicial.Month - 1) / 3 + 1, p.DataInicial.Year);
                    break;
            }
            return ap;
        }
    }
}
