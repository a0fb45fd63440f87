/*
 * Subclasses RegistroTransacaoBancoBrasil and overrides two accessors to read other positions of
 * the record through Ler. The constructor only hands the content and line number to the base
 * class.
 */
using PelsaZa;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RegistroTransacaoBancoBrasilConvenio7 : RegistroTransacaoBancoBrasil
    {
        public override ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            // Every read of the property builds a new ComposicaoNumeroDocumentoRetorno.
            get { return new ComposicaoNumeroDocumentoRetorno(Ler(38, 25)); }
        }

        public override string NumeroTituloBanco
        {
            get { return Ler(63, 18); }
        }               

        public RegistroTransacaoBancoBrasilConvenio7(string conteudo, int numeroLinha)
            : base(conteudo, numeroLinha)
        {

        }
    }
}
