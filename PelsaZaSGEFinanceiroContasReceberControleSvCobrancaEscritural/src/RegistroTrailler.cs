/*
 * Holds a trailer line of a return file, tagged TRAILLER on the base record.
 */
namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RegistroTrailler : Registro
    {
        public RegistroTrailler(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRAILLER) { }
    }
}
