/*
 * Writes the block 1 closing record 1990, whose only data field is the parent Bloco1's
 * QuantidadeLinhasBloco, read when ToString runs. A null parent makes ToString throw.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System.Text;
    using Brabevex.Server.EventHandlers;

    /// <summary>
    /// Registro 1990 - Encerramento do Bloco 1
    /// </summary>
    public class Registro1990: ModeloRegistro {

        private Bloco1 _paiBloco1;

        public override ModeloRegistro[] Filhos {
            get {
                return null;
            }
        }

        public Bloco1 PaiBloco1 {
            get { return _paiBloco1; }
        }

        public Registro1990(Bloco1 paiBloco1): base("1990") {
            _paiBloco1=paiBloco1;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, PaiBloco1.QuantidadeLinhasBloco);
            PreencherFim(sb);

            return sb.ToString();
        }
    }
}
