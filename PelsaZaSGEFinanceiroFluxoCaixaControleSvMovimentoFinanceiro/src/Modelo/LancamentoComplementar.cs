/*
 * Represents a complementary entry tied to a receipt. It keeps its own type, value and credit
 * flag. It takes company filter, number, date and natureza from RecebimentoComplementado, which in
 * turn reads filter and natureza from its DocumentoRecebido.
 */
using System;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class LancamentoComplementar : OrigemMovimento
    {
        #region Campos

        public int AutoId;
        public Recebimento RecebimentoComplementado;
        public bool EhCredito;

        private string _tipo;
        private decimal _valor;
        #endregion

        #region Propriedades

        public string DescricaoOrigem
        {
            get { return "Lançamento Complementar"; }
        }

        public string CaracterizacaoExtra
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// These delegating getters throw NullReferenceException while RecebimentoComplementado is
        /// null, so it must be set before the entry is read as an origin.
        /// </summary>
        public string FiltroEmpresa
        {
            get { return RecebimentoComplementado.FiltroEmpresa; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public string Numero
        {
            get { return RecebimentoComplementado.Numero; }
        }

        public DateTime Data
        {
            get { return RecebimentoComplementado.Data; }
        }

        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public Natureza NaturezaMovimento
        {
            get { return RecebimentoComplementado.NaturezaMovimento; }
        } 
        #endregion
    }
}
