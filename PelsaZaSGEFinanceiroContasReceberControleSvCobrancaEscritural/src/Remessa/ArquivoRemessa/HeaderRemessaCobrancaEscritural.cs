/*
 * Holds the header record of a collection remittance file: constants naming the operation and the
 * service, plus read-only values taken from the account, company and portfolio passed to
 * AlimentarHeader. AlimentarHeader must run before any of those properties is read, because they
 * dereference the stored objects without a null check.
 */
using System;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
    public class HeaderRemessaCobrancaEscritural : ComponenteArquivoRemessa
    {
        public const int TIPO_OPERACAO_REMESSA = 1;
        public const string TIPO_OPERACAO_REMESSA_EXTENSO = "REMESSA";
        public const int TIPO_SERVICO = 1;
        public const string TIPO_SERVICO_EXTENSO = "COBRANCA";

        private ContaCaixa _contaAgente;
        private Empresa _empresaBordero;
        private Carteira _carteiraFornecida;

        /// <summary>
        /// The new modifier hides a base member of the same name, so this value is seen only
        /// through a reference typed as this class.
        /// </summary>
        public new string NumeroConta
        {
            get
            {
                return _contaAgente.Numero; 
            }
        }
        private Agencia agenciaCedente
        {
            get
            {
                return _contaAgente.AgenciaConta; 
            }
        }
        public string NumeroAgencia
        {
            get
            {
                return agenciaCedente.Numero; 
            }
        }
        public new string NomeCedente
        {
            get
            {
                return _empresaBordero.Pessoa.Nome; 
            }
        }
        /// <summary>
        /// The date is taken on every read, so two reads on either side of midnight return
        /// different days.
        /// </summary>
        public DateTime DataGravacaoArquivo
        {
            get
            {
                return DateTime.Today; 
            }
        }

        public int SequencialRemessa
        {
            get
            {
                // An empty sequence counts as 0, and any other non-numeric text makes
                // Convert.ToInt32 throw.
                if (_carteiraFornecida.SequencialRemessa == string.Empty) return 0;
                else return Convert.ToInt32(_carteiraFornecida.SequencialRemessa);
            }
        }
        public new string NumeroConvenioLider
        {
            get
            {
                return _carteiraFornecida.NumeroConvenienteLider;
            }
        }

        public HeaderRemessaCobrancaEscritural(int sequencialRegistro) : base(sequencialRegistro)
        {
            // Sets the inherited record identification to "0" for the header line.
            identificacaoRegistro = "0";
        }

        public void AlimentarHeader(ContaCaixa contaAgente, Empresa empresaBordero, Carteira carteiraFornecida)
        {
            _contaAgente = contaAgente;
            _empresaBordero = empresaBordero;
            _carteiraFornecida = carteiraFornecida;
        }
    }
}
