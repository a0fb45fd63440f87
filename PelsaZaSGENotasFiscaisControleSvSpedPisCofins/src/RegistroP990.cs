/*
 * Models the P990 closing record of block P, which writes only its record code and the line count
 * reported by its BlocoP owner.
 */
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroP990: ModeloRegistro
    {
        private BlocoP _paiBlocoP;

        public override ModeloRegistro[] Filhos
        {
                get
                {
                        return null;
                }
        }

        public BlocoP PaiBlocoP
        {
                get
                {
                        return _paiBlocoP;
                }
        }

        public RegistroP990(BlocoP paiBlocoP): base("P990")
        {
                _paiBlocoP = paiBlocoP;
        }

        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, base.CodigoRegistro);
                // The count is read from the parent each time ToString runs rather than stored
                // here, and a null parent throws.
                base.PreencherCampo(conteudo, this.PaiBlocoP.QuantidadeLinhasBloco);
                base.PreencherFim(conteudo);
                return conteudo.ToString();
        }
    }
}
