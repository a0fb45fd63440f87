/*
 * Holds one installment of a financing plan: its number, due date and a set of independent decimal
 * amounts, split into the installment's own principal, interest and correction, the late interest
 * and penalty, complementary credits and debits, and the amounts carried over from a plan change.
 * Every stored value is a plain get/set field with no validation, so callers fill it in any order.
 * Two read-only properties compute sums of these fields on each read.
 */
using System;
using System.Data.OleDb;



using Brabevex.Server;





using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento {
    /// <summary>
    /// Unset decimal amounts default to zero, so the sums below count any field that was never
    /// assigned as 0.
    /// </summary>
    public class ParcelaPlanoFinanciamento {
        private int _numero;
        public int Numero {
            get { return _numero; }
            set { _numero = value; }
        }

        private DateTime _data;
        public DateTime Data {
            get { return _data; }
            set { _data = value; }
        }

        private decimal _valorPrincipal;
        public decimal ValorPrincipal {
            get { return _valorPrincipal; }
            set { _valorPrincipal = value; }
        }

        private decimal _valorJuros;
        public decimal ValorJuros {
            get { return _valorJuros; }
            set { _valorJuros = value; }
        }

        private decimal _valorCorrecao;
        public decimal ValorCorrecao {
            get { return _valorCorrecao; }
            set { _valorCorrecao = value; }
        }

        /// <summary>
        /// The four fields whose names end in AlteracaoPlano form the amount carried over from a
        /// plan change; only these feed TotalLegadoAlteracaoPlano.
        /// </summary>
        private decimal _valorJurosAlteracaoPlano;
        public decimal ValorJurosAlteracaoPlano {
            get { return _valorJurosAlteracaoPlano; }
            set { _valorJurosAlteracaoPlano = value; }
        }

        private decimal _valorCorrecaoAlteracaoPlano;
        public decimal ValorCorrecaoAlteracaoPlano {
            get { return _valorCorrecaoAlteracaoPlano; }
            set { _valorCorrecaoAlteracaoPlano = value; }
        }

        private decimal _valorJurosAtraso;
        public decimal ValorJurosAtraso {
            get { return _valorJurosAtraso; }
            set { _valorJurosAtraso = value; }
        }

        private decimal _valorMultaAtraso;
        public decimal ValorMultaAtraso {
            get { return _valorMultaAtraso; }
            set { _valorMultaAtraso = value; }
        }

        private decimal _valorJurosAtrasoAlteracaoPlano;
        public decimal ValorJurosAtrasoAlteracaoPlano {
            get { return _valorJurosAtrasoAlteracaoPlano; }
            set { _valorJurosAtrasoAlteracaoPlano = value; }
        }

        private decimal _valorMultaAtrasoAlteracaoPlano;
        public decimal ValorMultaAtrasoAlteracaoPlano {
            get { return _valorMultaAtrasoAlteracaoPlano; }
            set { _valorMultaAtrasoAlteracaoPlano = value; }
        }

        private decimal _valorOutrosCreditosComplementares;
        public decimal ValorOutrosCreditosComplementares {
            get { return _valorOutrosCreditosComplementares; }
            set { _valorOutrosCreditosComplementares = value; }
        }

        private decimal _valorOutrosDebitosComplementares;
        public decimal ValorOutrosDebitosComplementares {
            get { return _valorOutrosDebitosComplementares; }
            set { _valorOutrosDebitosComplementares = value; }
        }

        /// <summary>
        /// Equals ValorPrincipal + ValorJuros + ValorCorrecao + TotalLegadoAlteracaoPlano.
        /// ValorJurosAtraso, ValorMultaAtraso and both complementary credit and debit fields are
        /// not included. Example: principal 1000, interest 50, correction 10, carried-over parts 5,
        /// 2, 3 and 1 give 1071.
        /// </summary>
        public decimal ValorParcelaComLegadoAlteracaoPlano {
            get {
                return ValorPrincipal + ValorJuros + ValorCorrecao
                + ValorJurosAtrasoAlteracaoPlano + ValorMultaAtrasoAlteracaoPlano
                + ValorJurosAlteracaoPlano + ValorCorrecaoAlteracaoPlano;
            }
        }

        /// <summary>
        /// Sum of only the four carried-over fields; with the values above it is 5 + 2 + 3 + 1 =
        /// 11.
        /// </summary>
        public decimal TotalLegadoAlteracaoPlano {
            get {
                return ValorJurosAtrasoAlteracaoPlano + ValorMultaAtrasoAlteracaoPlano
                + ValorJurosAlteracaoPlano + ValorCorrecaoAlteracaoPlano;
            }
        }
    }
}
