/*
 * Describes a receipt against a receivable document. Type, number, date and value are its own.
 * Company filter and natureza come from DocumentoRecebido, so that field must be set before those
 * getters are read, or they throw NullReferenceException.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class Recebimento : OrigemMovimento
    {
        #region Campos

        public DocumentoReceber DocumentoRecebido;
        public int AutoId;
        /// <summary>
        /// The principal portion that DocumentoReceber sums when computing amounts received before
        /// a date. Valor is a separate figure and is not used there.
        /// </summary>
        public decimal ValorPrincRecebidoRecebimento;
        public ContaCaixa ContaCaixa;
        public bool ComAdiantamento;
        public bool EhEncontroContas;
        public bool EhEncontroContasDevolucao;
        public string DescricaoCliente;
        /// <summary>
        /// Starts as an empty list in the constructor. Entries added here are not linked back: each
        /// LancamentoComplementar reads its data through its own RecebimentoComplementado field.
        /// </summary>
        public IList<LancamentoComplementar> LancamentosComplementares;

        private string _tipo;
        private string _numero;
        private DateTime _data;
        private decimal _valor;
        #endregion

        #region Propriedades

        public string DescricaoOrigem
        {
            get { return "Recebimento"; }
        }

        public string CaracterizacaoExtra
        {
            get { return string.Empty; }
        }

        public string FiltroEmpresa
        {
            get { return DocumentoRecebido.FiltroEmpresa; }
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
            get { return DocumentoRecebido.NaturezaMovimento; }
        } 
        #endregion

        #region Construtores

        public Recebimento()
        {
            LancamentosComplementares = new List<LancamentoComplementar>();
        }
        #endregion

    }
}
