/*
 * Holds the data read from one bank return record for an electronic payment, as plain get/set
 * properties with no validation. Elsewhere in this program, IdPagamento and CnpjFavorecido serve
 * to look payments up, while NomeCredor, DataVencimento, Valor and Agrupado are used to compose
 * log messages.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico
{
    public class RetornoPagamento
    {
        private string _idPagamento;
        /// <summary>
        /// Null until a caller assigns it, and shared with any copy made by Clone.
        /// </summary>
        private List<string> _codigosOcorrencias;
        private string _autenticacaoBancaria;
        private bool _agrupado;
        private string _cnpjFavorecido;
        private DateTime _dataPagamento;
        private DateTime _dataVencimento;
        private string _numeroDocumentoFavorecido;
        private string _nomeCredor;
        private decimal _valor;

        public string IdPagamento
        {
            get { return _idPagamento; }
            set { _idPagamento = value; }
        }

        public List<string> CodigosOcorrencias
        {
            get { return _codigosOcorrencias; }
            set { _codigosOcorrencias = value; }
        }

        public string AutenticacaoBancaria
        {
            get { return _autenticacaoBancaria; }
            set { _autenticacaoBancaria = value; }
        }

        /// <summary>
        /// When true, the logger's not-found message reads "pagamento agrupado".
        /// </summary>
        public bool Agrupado
        {
            get { return _agrupado; }
            set { _agrupado = value; }
        }

        public string CnpjFavorecido
        {
            get { return _cnpjFavorecido; }
            set { _cnpjFavorecido = value; }
        }

        public DateTime DataPagamento
        {
            get { return _dataPagamento; }
            set { _dataPagamento = value; }
        }

        public DateTime DataVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }

        public string NumeroDocumentoFavorecido
        {
            get { return _numeroDocumentoFavorecido; }
            set { _numeroDocumentoFavorecido = value; }
        }
        public string NomeCredor
        {
            get { return _nomeCredor; }
            set { _nomeCredor = value; }
        }

        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value and string fields are duplicated, but the
        /// clone and the original refer to the same CodigosOcorrencias list, so adding a code
        /// through one shows in the other.
        /// </summary>
        public RetornoPagamento Clone()
        {
            return (RetornoPagamento)MemberwiseClone();
        }
    }
}
