/*
 * A result-centre node that adds nothing to PseudoEntidadeApuracao. Its constructors only pass the
 * structure code, description and parent centre on to the base class.
 */
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    public class PseudoCentroResultado : PseudoEntidadeApuracao
    {
        public PseudoCentroResultado()
        {

        }
        public PseudoCentroResultado(string estrutura, string descricao, PseudoCentroResultado superior) : base(estrutura, descricao, superior) { }        
    }
}
