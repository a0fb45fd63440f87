/*
 * Accumulates balances per account in a dictionary keyed by ContaCaixa, whose equality is by
 * Codigo. Different instances with the same Codigo therefore share one balance.
 */
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class SaldosContasCaixas
    {
        #region Campos

        private Dictionary<ContaCaixa, SaldoContaCaixa> _saldos;

        #endregion

        #region Propriedades

        /// <summary>
        /// Returns a fresh list on each call, but its items are the live SaldoContaCaixa objects.
        /// Changing a Saldo through the list changes the stored total.
        /// </summary>
        public List<SaldoContaCaixa> Saldos { get { return new List<SaldoContaCaixa>(_saldos.Values); } }

        #endregion 

        #region Construtor

        public SaldosContasCaixas()
        {
            _saldos = new Dictionary<ContaCaixa, SaldoContaCaixa>();
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// The first call for an account creates its entry, and later calls add to it. Example: 100
        /// then -30 gives 70. A null account throws from the dictionary.
        /// </summary>
        public void Adicionar(ContaCaixa contaCaixa, decimal valor)
        {
            if (!_saldos.ContainsKey(contaCaixa))
            {
                _saldos.Add(contaCaixa,new SaldoContaCaixa(contaCaixa,valor));
            }
            else
            {
                _saldos[contaCaixa].Saldo += valor;
            }
        }

        #endregion
         
    }
}
