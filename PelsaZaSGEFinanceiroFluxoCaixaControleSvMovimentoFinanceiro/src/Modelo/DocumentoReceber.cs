/*
 * Models a receivable document and the receipts posted against it. Data and Valor are read-only
 * views of DataEmissao and TotalAReceber, so setting those fields is the only way to change them.
 * The calculation methods walk Recebimentos, which the constructor starts empty. They find how
 * much was received or is still open before a cutoff date, and whether any receipt was a returns
 * offset.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class DocumentoReceber : OrigemMovimento
    {
        #region Campos

        public int AutoId;
        public DateTime DataEmissao;
        public string Situacao;
        public decimal TotalAReceber;
        public bool EhAdiantamento;
        public bool GeraFluxoCaixa;
        public string DescricaoCliente;
        /// <summary>
        /// Filled by callers. Every method below iterates this list, so setting it to null makes
        /// them throw.
        /// </summary>
        public IList<Recebimento> Recebimentos;

        private string _filtroEmpresa;
        private string _tipo;
        private string _numero;
        private Natureza _naturezaMovimento; 

        #endregion

        #region Propriedades
        public string DescricaoOrigem
        {
            get { return "Documento a Receber"; }
        }

        public string CaracterizacaoExtra
        {
            get { return string.Empty; }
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
            get { return DataEmissao; }
        }

        public decimal Valor
        {
            get { return TotalAReceber; }
        }

        public Natureza NaturezaMovimento
        {
            get { return _naturezaMovimento; }
            set { _naturezaMovimento = value; }
        } 

        #endregion

        #region Construtores

        public DocumentoReceber()
        {
            Recebimentos = new List<Recebimento>();
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Calcula o valor recebido de uma duplicata antes de uma data específica. 
        /// Para calcular o valor recebido antes do início do mês, deve-se informar o início do mês.
        /// </summary>
        /// <param name="dataReferencia">Data de referência</param>
        /// <returns>Valor recebido</returns>
        public decimal CalcularValorRecebidoAntesDe(DateTime dataReferencia)
        {
            decimal valorRecebidoDocumento = 0;
            foreach (Recebimento recebimento in Recebimentos)
            {
                // The comparison is strict and includes the time of day: with a cutoff at midnight
                // on the 1st, a receipt dated midnight on the 1st is excluded. Only
                // ValorPrincRecebidoRecebimento is summed, not Recebimento.Valor.
                if (recebimento.Data < dataReferencia)
                {
                    valorRecebidoDocumento += recebimento.ValorPrincRecebidoRecebimento;
                }
            }
            return valorRecebidoDocumento;
        }

        public decimal CalcularValorPendenteAntesDe(DateTime dataReferencia)
        {
            // Example: TotalAReceber is 1000, with receipts of 300 in the previous month and 200
            // on the cutoff day. That gives 1000 - 300 = 700. With no receipts, the whole Valor is
            // pending.
            return Valor - CalcularValorRecebidoAntesDe(dataReferencia);
        }

        /// <summary>
        /// Returns true at the first receipt flagged EhEncontroContasDevolucao. An empty list
        /// returns false.
        /// </summary>
        public bool TemBaixaComEncontroContasDevolucao()
        {
            foreach (Recebimento recebimento in Recebimentos)
            {
                if (recebimento.EhEncontroContasDevolucao)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
