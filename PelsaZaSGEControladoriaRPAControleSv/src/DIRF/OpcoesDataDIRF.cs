/*
 * Enumerates the two dates a DIRF option can be based on: receipt date or payment date.
 */
namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public enum OpcoesDataDIRF
    {
        DATA_RECEBIMENTO,
        DATA_PAGAMENTO
    }
}
