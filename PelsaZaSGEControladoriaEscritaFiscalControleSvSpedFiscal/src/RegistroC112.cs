/*
 * Child of a C110 that writes one line holding its code followed by seven fields in declaration
 * order: document model, UF, number, bank authentication, Valor and the two dates. Fields the
 * caller leaves unset keep their defaults (null for text, 0 for Valor and DateTime.MinValue for
 * dates) and are passed to PreencherCampo as they are.
 */
using System.Text;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC112 : ModeloRegistro
    {
        private RegistroC110 _paiC110 = null;
        public string ModeloDocumentoArrecadacao = null;
        public string UF = null;
        public string NumeroDocumentoArrecadacao = null;
        public string AutenticacaoBancaria = null;
        public decimal Valor = 0;
        public System.DateTime DataVencimento = System.DateTime.MinValue;
        public System.DateTime DataPagamento = System.DateTime.MinValue;

        /// <summary>
        /// Returns null, not an empty array; ToString does not iterate it.
        /// </summary>
        public override ModeloRegistro[] Filhos { get { return null; } }
        public RegistroC110 PaiC110 { get { return _paiC110; } }

        public RegistroC112(RegistroC110 pai)
            : base("C112")
        {
            _paiC110 = pai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, ModeloDocumentoArrecadacao);
            PreencherCampo(sb, UF);
            PreencherCampo(sb, NumeroDocumentoArrecadacao);
            PreencherCampo(sb, AutenticacaoBancaria);
            PreencherCampo(sb, Valor);
            PreencherCampo(sb, DataVencimento);
            PreencherCampo(sb, DataPagamento);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
