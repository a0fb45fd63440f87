/*
 * Builds a remittance file's closing record, setting only the record identifier "9".
 */
namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
    public class TraillerRemessaCobrancaEscritural : ComponenteArquivoRemessa
    {
        public TraillerRemessaCobrancaEscritural(int sequencialRegistro) : base(sequencialRegistro)
        {
            identificacaoRegistro = "9";
        }
    }
}
