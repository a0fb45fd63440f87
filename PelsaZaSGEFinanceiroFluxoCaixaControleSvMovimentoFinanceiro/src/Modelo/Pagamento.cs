/*
 * Describes a payment as a movement origin. Its date, value, number, type, company filter and
 * natureza sit in private fields behind settable properties. It also carries flags for advances
 * and offsets, the paying account and the creditor's description.
 */
using System;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class Pagamento : OrigemMovimento
    {
        #region Campos

        public int AutoId;
        public bool ComAdiantamento;
        public ContaCaixa ContaCaixa;
        public bool TipoDocumentoGeraFluxoCaixa;
        public bool EhEncontroContas;
        public bool EhEncontroContasDevolucao;
        public string DescricaoCredor;

        private string _filtroEmpresa;
        private string _tipo;
        private string _numero;
        private DateTime _data;
        private decimal _valor;
        private Natureza _naturezaMovimento;
        #endregion
        
        #region Propriedades

        /// <summary>
        /// A fixed label, identical for every payment.
        /// </summary>
        public string DescricaoOrigem
        {
            get { return "Pagamento"; }
        }

        public string CaracterizacaoExtra
        {
            // Shows the account's Codigo, or the literal "N/D" when no account is linked.
            // DocumentoBancario yields an empty string in that case instead.
            get { return this.ContaCaixa != null ? this.ContaCaixa.Codigo : "N/D"; }
        }

        public string FiltroEmpresa
        {
            get { return _filtroEmpresa; }
            set { _filtroEmpresa = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public Natureza NaturezaMovimento
        {
            get { return _naturezaMovimento; }
            set { _naturezaMovimento = value; }
        } 
        #endregion
    }
}
