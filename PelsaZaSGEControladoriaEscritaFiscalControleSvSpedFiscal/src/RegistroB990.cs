/*
 * Closing record of block B. Its only data field is the parent block's QuantidadeLinhasBloco, read
 * when ToString runs, so it shows B001 plus B990, or 0 when the version check fails.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroB990 : ModeloRegistro
    {
        private BlocoB _paiBlocoB = null;

        public override ModeloRegistro[] Filhos { get { return new ModeloRegistro[0]; } }
        public BlocoB PaiBlocoB { get { return _paiBlocoB; } }

        public RegistroB990(BlocoB paiBlocoB)
            : base("B990")
        {
            _paiBlocoB = paiBlocoB;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, PaiBlocoB.QuantidadeLinhasBloco);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
