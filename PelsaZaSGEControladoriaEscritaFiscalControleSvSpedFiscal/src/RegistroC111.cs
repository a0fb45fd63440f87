/*
 * Child of a C110 that writes one line with its code, NumeroProcesso and OrigemProcesso, in that
 * order. Both fields start as null and are set directly by the code that builds the record.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC111 : ModeloRegistro
    {
        private RegistroC110 _paiC110 = null;
        public string NumeroProcesso = null;
        public string OrigemProcesso = null;

        /// <summary>
        /// Returns null rather than an empty array, and ToString never reads it.
        /// </summary>
        public override ModeloRegistro[] Filhos { get { return null; } }
        public RegistroC110 PaiC110 { get { return _paiC110; } }

        public RegistroC111(RegistroC110 pai)
            : base("C111")
        {
            _paiC110 = pai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, NumeroProcesso);
            PreencherCampo(sb, OrigemProcesso);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
