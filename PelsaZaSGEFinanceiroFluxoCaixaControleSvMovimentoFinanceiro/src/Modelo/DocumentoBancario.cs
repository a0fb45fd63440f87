/*
 * Describes a bank document as a movement origin. Its date, value, number, type, company filter
 * and natureza sit in private fields behind plain settable properties. The public fields carry
 * flags and the account the document belongs to.
 */
using System;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class DocumentoBancario : OrigemMovimento
    {
        #region Campos

        public int AutoId;
        public short Operacao;
        public bool TemContrapartida;
        public bool EhContrapartida;
        public bool EhAplicacao;
        public bool EhCredito;
        public ContaCaixa ContaCaixaDocumento;
        public int IdTipoDocumentoBancario;

        private string _filtroEmpresa;
        private string _tipo;
        private string _numero;
        private DateTime _data;
        private decimal _valor;
        private Natureza _naturezaMovimento; 

        #endregion
        #region Propriedades

        /// <summary>
        /// A fixed label for this kind of origin, the same for every instance.
        /// </summary>
        public string DescricaoOrigem
        {
            get { return "Documento Bancário"; }
        }

        /// <summary>
        /// Yields the linked account's Codigo, or an empty string when ContaCaixaDocumento is null,
        /// so this never returns null. Pagamento returns "N/D" instead in the same case.
        /// </summary>
        public string CaracterizacaoExtra
        {
            get { return ContaCaixaDocumento != null ? ContaCaixaDocumento.Codigo : string.Empty; }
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
