/*
 * Declares two enumerations of options and an interface whose implementations take two settable
 * properties and return lists of entries, apportionments and active detail accounts.
 */
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// No member has an explicit value, so they are numbered from zero in order: CONTA is 0 and
    /// TIPOCENTRO_CONTA is 9.
    /// </summary>
    public enum OpcoesTotalizacao
    {
        CONTA,
        CONTA_CENTRO,
        CENTRO,
        CENTRO_CONTA,
        CENTRO_NATUREZA,
        NATUREZA,
        NATUREZA_CENTRO,
        PROJETO_CONTA,
        TIPOCENTRO,
        TIPOCENTRO_CONTA
    }

    /// <summary>
    /// NENHUMA is 0, the default value of an unset Periodicidade field.
    /// </summary>
    public enum Periodicidade
    {
        NENHUMA,
        MENSAL,
        BIMESTRAL,
        TRIMESTRAL,
        QUADRIMESTRAL,
        SEMESTRAL,
        ANUAL
    }

    public interface LoaderLancamentosApuracao
    {
        ParametrizacaoLoaderLancamentosApuracao Parametrizacao { get; set; }
        bool InclusaoDetalhesOrigens { get; set; }

        List<PseudoLancamento> Load();
        List<RateioApuracao> ObterRateios();
        List<PseudoContaApuracao> ObterContasDetalhesAtivas();
    }
}
