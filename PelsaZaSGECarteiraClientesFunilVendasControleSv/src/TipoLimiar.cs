/*
 * Internal enum with two values, Primeiro as zero and Ultimo as one.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    internal enum TipoLimiar
    {
        Primeiro = 0,
        Ultimo = 1
    }
}
