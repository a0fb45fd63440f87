/*
 * Writes record 0990, the closing line of block 0, whose single data field is the parent block's
 * QuantidadeLinhasBloco, read at the moment ToString runs so that it matches the block's content
 * at that time.
 */
using System.Text;
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro0990 : ModeloRegistro
    {
        private Bloco0 _paiBloco0;

        public override ModeloRegistro[] Filhos { get { return null; } }
        public Bloco0 PaiBloco0 { get { return _paiBloco0; } }

        public Registro0990(Bloco0 paiBloco0)
            : base("0990")
        {
            _paiBloco0 = paiBloco0;
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, PaiBloco0.QuantidadeLinhasBloco);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
