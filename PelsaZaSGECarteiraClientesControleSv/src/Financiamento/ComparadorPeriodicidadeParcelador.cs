/*
 * Provides a non-generic IComparer that orders Parcelador objects by PeriodicidadeParcelasEmMeses,
 * largest period first. Nulls sort before any instance, and any object that is not a Parcelador
 * makes the comparison throw.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
    public class ComparadorPeriodicidadeParcelador : System.Collections.IComparer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ComparadorPeriodicidadeParcelador() { }

        #region IComparer Members

        /// <summary>
        /// Compara as periodicidades
        /// </summary>
        public int Compare(object x, object y)
        {
            // Reference equality also covers both arguments being null; otherwise a null sorts
            // before a non-null.
            if (x == y)
                return 0;
            else if (x == null)
                return -1;
            else if (y == null)
                return 1;
            else
            {
                // Throws ArgumentException if either argument is not a Parcelador, including mixed
                // pairs.
                if (!(x is PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento.Parcelador && y is PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento.Parcelador))
                    throw new ArgumentException();
                PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento.Parcelador p1 = (PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento.Parcelador)x;
                PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento.Parcelador p2 = (PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento.Parcelador)y;
                // Comparing p2 to p1 reverses the natural order: for periods 12 and 1,
                // Compare(p12, p1) = 1.CompareTo(12) = -1, so the 12-month one comes first.
                return p2.PeriodicidadeParcelasEmMeses.CompareTo(p1.PeriodicidadeParcelasEmMeses);
            }
        }

        #endregion
    }
}
