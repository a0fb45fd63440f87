/*
 * Provides an EscritorRemessa whose header, detail, optional fine, optional e-mail and trailer
 * hooks all have empty bodies. Using it writes none of those records.
 */
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.EscritoresArquivoRemessa
{
    /// <summary>
    /// Overrides every hook shown here with an empty body. A bank-specific writer is needed to
    /// produce the record contents.
    /// </summary>
    public class EscritorRemessaPadrao : EscritorRemessa
    {
        protected override void EscreverHeader(HeaderRemessaCobrancaEscritural header)
        {
        }

        protected override void EscreverDetalhe(DetalheRemessaCobrancaEscritural detalhe)
        {
        }

        protected override void EscreverDetalheOpcionalMulta(DetalheOpcionalMultaRemessaCobrancaEscritural detalheOpcionalMulta)
        {
        }

        protected override void EscreverDetalheOpcionalEnvioEmail(DetalheOpcionalEnvioEmailCobrancaEscritural detalheOpcionalEnvioEmail)
        {
        }

        protected override void EscreverTrailler(TraillerRemessaCobrancaEscritural trailler)
        {
        }
    }
}
