/*
 * Computes the IPI summary for the period from sibling records under the parent E500. E510 values
 * are split into debits and credits by the first digit of the CFOP, E530 adjustments are split by
 * Tipo, and the prior-period credit balance comes from the builder's previous PeriodoFiscal. Every
 * property is recomputed on each get, with no caching, so results track later changes to the
 * siblings. ToString writes the seven values in a fixed order.
 */
using System;
using System.Text;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro E520: Apuração do IPI
    /// </summary>
    public class RegistroE520 : ModeloRegistro
    {
        #region Atributos
        RegistroE500 _paiE500 = null;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public RegistroE500 PaiE500
        {
            get
            {
                return _paiE500;
            }
        }

        public decimal SaldoCredorPeriodoAnterior
        {
            get
            {
                // This walks E500, then E001, then Bloco E, then the builder's period, so every
                // link in that chain must be set. A null previous period yields zero.
                PeriodoFiscal periodo = this.PaiE500.PaiE001.PaiBlocoE.Builder.Periodo.PeriodoAnterior;
                if (periodo == null)
                    return 0;
                else
                    return periodo.SaldoCredorIPI;
            }
        }

        public decimal ValorTotalDebitos
        {
            get
            {
                decimal valorDebito = 0;
                foreach (RegistroE510 registroE510 in PaiE500.RegistrosE510)
                {
                    // Only CFOPs starting with 5 or 6 count as debits; any other first digit, such
                    // as 7, is left out of both totals.
                    if (registroE510.CFOP.StartsWith("5") ||registroE510.CFOP.StartsWith("6"))
                        valorDebito += registroE510.Valor;
                }
                return valorDebito;
            }
        }

        public decimal ValorTotalCreditos
        {
            get
            {
                decimal valorCredito = 0;
                foreach (RegistroE510 registroE510 in PaiE500.RegistrosE510)
                {
                    // CFOPs starting with 1, 2 or 3 count as credits, so a CFOP is never counted
                    // both as a debit and as a credit.
                    if (registroE510.CFOP.StartsWith("1") || registroE510.CFOP.StartsWith("2") || registroE510.CFOP.StartsWith("3"))
                        valorCredito += registroE510.Valor;
                }
                return valorCredito;
            }
        }

        public decimal ValorOutrosDebitos
        {
            get
            {
                decimal valorOutrosDebitos = 0;
                foreach (RegistroE530 registro in PaiE500.RegistrosE530)
                {
                    // Tipo "0" adds to other debits and Tipo "1" adds to other credits; any other
                    // Tipo counts toward neither, and the comparison is an exact string match.
                    if (registro.Tipo == "0")
                        valorOutrosDebitos += registro.Valor;
                }
                return valorOutrosDebitos;
            }
        }

        public decimal ValorOutrosCreditos
        {
            get
            {
                decimal valorOutrosCreditos = 0;
                foreach (RegistroE530 registro in PaiE500.RegistrosE530)
                {
                    if (registro.Tipo == "1")
                        valorOutrosCreditos += registro.Valor;
                }
                return valorOutrosCreditos;
            }
        }

        public decimal SaldoCredorTransportar
        {
            get
            {
                // With debits 1000, other debits 50, prior credit 200, credits 1000 and other
                // credits 30, the total is -180, so 180 is carried forward and
                // SaldoDevedorRecolher returns 0.
                decimal total = ValorTotalDebitos + ValorOutrosDebitos - SaldoCredorPeriodoAnterior - ValorTotalCreditos - ValorOutrosCreditos;
                if (total < 0)
                    return Math.Abs(total);
                return 0;
            }
        }

        public decimal SaldoDevedorRecolher
        {
            get
            {
                // This uses the same formula as SaldoCredorTransportar, so at most one of the two
                // is non-zero. For example, debits 1000, other debits 50, prior credit 200,
                // credits 700 and other credits 30 give a total of 120 to pay; a total of zero
                // makes both zero.
                decimal total = ValorTotalDebitos + ValorOutrosDebitos - SaldoCredorPeriodoAnterior - ValorTotalCreditos - ValorOutrosCreditos;
                if (total > 0)
                    return total;
                return 0;
            }
        }
        #endregion

        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        public RegistroE520(RegistroE500 pai)
            : base("E520")
        {
            _paiE500 = pai;
        }
        #endregion

        #region INTERFACES: Object
        ///<summary>
        ///Formatar valores do registro
        ///</summary>
        ///<returns>Registro formatado</returns>
        public override String ToString()
        {
            StringBuilder builder = new StringBuilder();
            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            PreencherCampo(builder, SaldoCredorPeriodoAnterior);
            PreencherCampo(builder, ValorTotalDebitos);
            PreencherCampo(builder, ValorTotalCreditos);
            PreencherCampo(builder, ValorOutrosDebitos);
            PreencherCampo(builder, ValorOutrosCreditos);
            PreencherCampo(builder, SaldoCredorTransportar);
            PreencherCampo(builder, SaldoDevedorRecolher);

            PreencherFim(builder);
            return builder.ToString();
        }
        #endregion
    }
}
